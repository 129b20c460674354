/*
 * Ribbon group view model that offers three commands: visibility, blink and general dynamics. Each
 * command opens a dynamics editor dialog for the current selection. Commands are created on their
 * first read, and each is passed a list of property names and a caption through UpdateCommand at
 * three points: on creation, after its dialog returns true, and on every UpdateContent. The
 * visibility and blink name lists are fixed when the instance is built, while the general list is
 * computed from GeneralDynamicsEditorLogic and PrimarySelection on each read. Editors are disposed
 * after each dialog and again on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Blink;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Logic;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public class GeneralDynamicsViewModel : DynamicsViewModelBase
    {
        /// <summary>
        /// Set once by the static constructor, giving the value "BlinkProperties.IsBlinkEnabled".
        /// </summary>
        public static string IsBlinkEnabledPropertyName;

        /// <summary>
        /// Format prefixes the BlinkProperties type name, and nameof yields only the member name,
        /// so this becomes "BlinkProperties.VisibleDynamicsValue".
        /// </summary>
        private static readonly string s_VisibilityPropertyName;

        /// <summary>
        /// Built the same way, so it becomes "BlinkProperties.ReleasedInputEventDelayDynamic".
        /// </summary>
        private static readonly string s_DelayInputEventsPropertyName;

        private readonly List<string> _propertyNames;

        private readonly List<string> _blinkNames;

        private LocalDelegateCommand<object> _changeVisibilityDynamicsCommand;

        private LocalDelegateCommand<object> _changeBlinkDynamicsCommand;

        private LocalDelegateCommand<object> _changeGeneralDynamicsCommand;

        private BoolDynamicsEditor _visibilityDynamicsEditor;

        private BlinkDynamicsEditor _blinkDynamicsEditor;

        private GeneralDynamicsEditor _generalDynamicsEditor;

        /// <summary>
        /// Runs before the first instance is built, so the instance constructor always finds these
        /// names already assigned.
        /// </summary>
        static GeneralDynamicsViewModel()
        {
            IsBlinkEnabledPropertyName = Format(nameof(BlinkProperties.IsBlinkEnabled));
            s_VisibilityPropertyName = Format(nameof(EnabledProperties.VisibleDynamicsValue));
            s_DelayInputEventsPropertyName = Format(nameof(DelayInputEvents.ReleasedInputEventDelayDynamic));
        }

        public GeneralDynamicsViewModel()
        {
            Title = CommandTextsIde.GeneralDynamicsGroupTitle;
            LargeImage = new Uri("/Resources;component/Images/ControlsIde/Ribbon/GeneralDynamicsGroup.ico", UriKind.Relative);
            // Both lists copy the static names at construction and are never changed afterwards.
            _propertyNames = new List<string> { s_VisibilityPropertyName };
            _blinkNames = new List<string> { IsBlinkEnabledPropertyName, s_DelayInputEventsPropertyName };
        }

        private static string Format(string name)
        {
            return typeof(BlinkProperties).Name + "." + name;
        }

        /// <summary>
        /// Returns null when there is no logic or no primary selection. Otherwise it keeps only the
        /// entries whose value is non-null and maps each to a name. Because it is a computed
        /// property, every read queries the selection again.
        /// </summary>
        private List<string> PropertyNames =>
            GeneralDynamicsEditorLogic == null
            || PrimarySelection == null
                ? null
                : GeneralDynamicsEditorLogic.GetGeneralDynamicProperties(PrimarySelection)
                .Where(i => i.Value != null)
                .Select(i => GetDynamicPropertyName(i.Value))
                .ToList();

        /// <summary>
        /// Properties owned by EnabledProperties or DelayInputEvents are qualified as "Owner.Name",
        /// and any other owner gives the bare Name. For example, a property named Foo owned by
        /// DelayInputEvents yields "DelayInputEvents.Foo".
        /// </summary>
        private static string GetDynamicPropertyName(DependencyProperty dependencyProperty)
        {
            if (dependencyProperty.OwnerType != typeof(EnabledProperties) &&
                dependencyProperty.OwnerType != typeof(DelayInputEvents))
            {
                return dependencyProperty.Name;
            }
            return dependencyProperty.OwnerType.Name + "." + dependencyProperty.Name;
        }

        public LocalDelegateCommand<object> VisibilityDynamicsCommand
        {
            get
            {
                // Lazy creation; UpdateCommand runs here once so the command has its names and
                // caption before its first display.
                if (_changeVisibilityDynamicsCommand == null)
                {
                    _changeVisibilityDynamicsCommand = new LocalDelegateCommand<object>(this, ChangeVisibilityDynamicsExecute, ChangeVisibilityDynamicsCanExecute);
                    _changeVisibilityDynamicsCommand.SmallImageUri = new Uri("/RibbonControlsLibrary;component/LargeImages/Resources-16x16.png", UriKind.Relative);
                    _changeVisibilityDynamicsCommand.FontIcon = "\xEE8A";
                    UpdateCommand(_changeVisibilityDynamicsCommand, _propertyNames, CommandTextsIde.Visibility);
                }

                return _changeVisibilityDynamicsCommand;
            }
        }

        public LocalDelegateCommand<object> BlinkDynamicsCommand
        {
            get
            {
                if (_changeBlinkDynamicsCommand == null)
                {
                    _changeBlinkDynamicsCommand = new LocalDelegateCommand<object>(this, ChangeBlinkDynamicsExecute, ChangeBlinkDynamicsCanExecute);
                    _changeBlinkDynamicsCommand.SmallImageUri = new Uri("/RibbonControlsLibrary;component/LargeImages/Blink-16x16.png", UriKind.Relative);
                    _changeBlinkDynamicsCommand.FontIcon = "\xF361";
                    UpdateCommand(_changeBlinkDynamicsCommand, _blinkNames, CommandTextsIde.Blink);
                }

                return _changeBlinkDynamicsCommand;
            }
        }

        public LocalDelegateCommand<object> GeneralDynamicsCommand
        {
            get
            {
                if (_changeGeneralDynamicsCommand == null)
                {
                    _changeGeneralDynamicsCommand = new LocalDelegateCommand<object>(this, ChangeGeneralDynamicsExecute, ChangeGeneralDynamicsCanExecute);
                    _changeGeneralDynamicsCommand.SmallImageUri = new Uri("/RibbonControlsLibrary;component/LargeImages/Logic-16x16.png", UriKind.Relative);
                    _changeGeneralDynamicsCommand.FontIcon = "\xEF3B";
                    // PropertyNames is evaluated at this moment, so the list reflects the
                    // selection at the time of creation.
                    UpdateCommand(_changeGeneralDynamicsCommand, PropertyNames, CommandTextsIde.General);
                }

                return _changeGeneralDynamicsCommand;
            }
        }

        /// <summary>
        /// Refreshes all three commands with their current name lists before the base update runs.
        /// Only the general list can differ between calls.
        /// </summary>
        protected override void UpdateContent()
        {
            UpdateCommand(_changeVisibilityDynamicsCommand, _propertyNames, CommandTextsIde.Visibility);
            UpdateCommand(_changeBlinkDynamicsCommand, _blinkNames, CommandTextsIde.Blink);
            UpdateCommand(_changeGeneralDynamicsCommand, PropertyNames, CommandTextsIde.General);
            base.UpdateContent();
        }

        private void ChangeVisibilityDynamicsExecute(object parameter)
        {
            // A new editor is created for each execution, replacing the one kept in the field.
            _visibilityDynamicsEditor = new BoolDynamicsEditor();
            _visibilityDynamicsEditor.DependencyProperty = BlinkProperties.VisibleDynamicsValueProperty;
            _visibilityDynamicsEditor.SetupControls();
            _visibilityDynamicsEditor.Text = CommandTextsIde.VisibleDynamicsEditorText;
            // The command is refreshed only when ShowDynamicsEditor returns true.
            if (ShowDynamicsEditor(parameter, _visibilityDynamicsEditor))
            {
                UpdateCommand(_changeVisibilityDynamicsCommand, _propertyNames, CommandTextsIde.Visibility);
            }
            // The dialog is disposed whatever the result. The field still refers to it, so Dispose
            // passes it to DisposeDialog again.
            DisposeDialog(_visibilityDynamicsEditor);
        }

        /// <summary>
        /// The command is enabled only if the visibility property name is supported for dynamics.
        /// </summary>
        private bool ChangeVisibilityDynamicsCanExecute(object parameter)
        {
            return IsDynamicsSupported(s_VisibilityPropertyName);
        }

        private void ChangeBlinkDynamicsExecute(object parameter)
        {
            _blinkDynamicsEditor = new BlinkDynamicsEditor();
            // One editor covers two properties: blink enabled and blink interval.
            _blinkDynamicsEditor.InitializeWithDependencyProperties(
                BlinkProperties.IsBlinkEnabledProperty,
                BlinkProperties.BlinkIntervalProperty);
            _blinkDynamicsEditor.SetupControls();
            _blinkDynamicsEditor.Text = CommandTextsIde.BlinkDynamicsEditorText;
            if (ShowDynamicsEditor(parameter, _blinkDynamicsEditor))
            {
                UpdateCommand(_changeBlinkDynamicsCommand, _blinkNames, CommandTextsIde.Blink);
            }
            DisposeDialog(_blinkDynamicsEditor);
        }

        private bool ChangeBlinkDynamicsCanExecute(object parameter)
        {
            // Only the blink-enabled name is checked, not the delay name that is also in the blink
            // list.
            return IsDynamicsSupported(IsBlinkEnabledPropertyName);
        }

        private void ChangeGeneralDynamicsExecute(object parameter)
        {
            _generalDynamicsEditor = new GeneralDynamicsEditor();
            if (ShowDynamicsEditor(parameter, _generalDynamicsEditor))
            {
                UpdateCommand(_changeGeneralDynamicsCommand, PropertyNames, CommandTextsIde.General);
            }
            DisposeDialog(_generalDynamicsEditor);
        }

        private bool ChangeGeneralDynamicsCanExecute(object parameter)
        {
            return IsGeneralDynamicsSupported();
        }
        /// <summary>
        /// When disposing, each editor field is passed to DisposeDialog before the base class
        /// disposes. A field is still null if its command never executed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeDialog(_blinkDynamicsEditor);
                DisposeDialog(_visibilityDynamicsEditor);
                DisposeDialog(_generalDynamicsEditor);
            }

            base.Dispose(disposing);
        }
    }
}
