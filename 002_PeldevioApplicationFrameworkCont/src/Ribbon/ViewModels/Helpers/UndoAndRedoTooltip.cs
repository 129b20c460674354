/*
 * Holds the bindable tooltip titles for the Undo and Redo ribbon buttons. Each title is built from
 * a localized prefix, the command text and the shortcut in parentheses. The constructor fills both
 * titles with defaults, so the Update methods can compare against a non-null current value.
 * Passing null or empty text restores the default title. A title is only reassigned when it
 * changes, which keeps PropertyChanged from firing for identical text.
 */
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers
{
    public class UndoAndRedoTooltip : NotifyPropertyChanged
    {
        readonly string _undoCommandPrefix;
        readonly string _redoCommandPrefix;
        readonly string _undoCommandShortcut;
        readonly string _redoCommandShortcut;

        string _currentUndoTooltipTitle;
        string _currentRedoTooltipTitle;

        public UndoAndRedoTooltip()
        {
            _redoCommandPrefix = CommandTextsIde.RedoCommandPrefix;
            _undoCommandPrefix = CommandTextsIde.UndoCommandPrefix;
            _undoCommandShortcut = CommandTextsIde.UndoCommandShortcut;
            _redoCommandShortcut = CommandTextsIde.RedoCommandShortcut;

            SetDefaultUndoTooltipTitle();
            SetDefaultRedoTooltipTitle();
        }

        public string CurrentUndoTooltipTitle
        {
            get
            {
                return _currentUndoTooltipTitle;
            }

            set
            {
                _currentUndoTooltipTitle = value;
                // The setter always raises the notification, so skipping unchanged values is done
                // by the callers.
                FirePropertyChanged(() => CurrentUndoTooltipTitle);
            }
        }

        public string CurrentRedoTooltipTitle
        {
            get
            {
                return _currentRedoTooltipTitle;
            }

            set
            {
                _currentRedoTooltipTitle = value;
                FirePropertyChanged(() => CurrentRedoTooltipTitle);
            }
        }

        public void UpdateUndoTooltipTitle(string commandText)
        {
            if (string.IsNullOrEmpty(commandText))
            {
                SetDefaultUndoTooltipTitle();
                return;
            }

            string targetString = string.Empty;
            // The prefix check is ordinal and case-sensitive. If the prefix were "Undo" and the
            // shortcut "Ctrl+Z", text "Delete" becomes "Undo Delete (Ctrl+Z)", while "Undo Delete"
            // becomes "Undo Delete (Ctrl+Z)" without a doubled prefix.
            if (StartsWithUndoPrefix(commandText))
            {
                targetString = $"{commandText} ({_undoCommandShortcut})";
            }
            else
            {
                targetString = $"{_undoCommandPrefix} {commandText} ({_undoCommandShortcut})";
            }                

            // Prevents redundant PropertyChanged events when the same command text arrives again.
            if (CurrentUndoTooltipTitle.Equals(targetString))
            {
                return;
            }

            CurrentUndoTooltipTitle = targetString;

        }

        public void UpdateRedoTooltipTitle(string commandText)
        {
            if (string.IsNullOrEmpty(commandText))
            {
                SetDefaultRedoTooltipTitle();
                return;
            }

            string targetString = string.Empty;
            // Same rule as for undo: text already starting with the redo prefix only gets the
            // shortcut appended.
            if (StartsWithRedoPrefix(commandText))
            {
                targetString = $"{commandText} ({_redoCommandShortcut})";    
            }
            else
            {
                targetString = $"{_redoCommandPrefix} {commandText} ({_redoCommandShortcut})";
            }

            if (CurrentRedoTooltipTitle.Equals(targetString))
            {
                return;
            }

            CurrentRedoTooltipTitle = targetString;
        }

        private bool StartsWithUndoPrefix(string value)
        {
            return value.StartsWith(_undoCommandPrefix, StringComparison.Ordinal);
        }

        /// <summary>
        /// Unlike the tooltip title, this wraps the command text in parentheses after the prefix
        /// and adds no shortcut. For example, "Delete" gives "Undo (Delete)" if the prefix were
        /// "Undo".
        /// </summary>
        public string FormatUndoText(string commandText)
        {
            if (StartsWithUndoPrefix(commandText))
            {
                return commandText;
            }
            else
            {
                return $"{_undoCommandPrefix} ({commandText})";
            }
        }

        /// <summary>
        /// The default undo title is the prefix followed by the shortcut in parentheses, with no
        /// command text. It is also used whenever UpdateUndoTooltipTitle receives empty text.
        /// </summary>
        public void SetDefaultUndoTooltipTitle()
        {
            CurrentUndoTooltipTitle = $"{_undoCommandPrefix} ({_undoCommandShortcut})";
        }

        public void SetDefaultRedoTooltipTitle()
        {
            CurrentRedoTooltipTitle = $"{_redoCommandPrefix} ({_redoCommandShortcut})"; ;
        }

        private bool StartsWithRedoPrefix(string value)
        {
            return value.StartsWith(_redoCommandPrefix, StringComparison.Ordinal);
        }
    }
}
