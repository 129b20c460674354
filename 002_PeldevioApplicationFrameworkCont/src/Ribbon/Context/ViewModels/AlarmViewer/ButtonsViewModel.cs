/*
 * Backs a contextual ribbon group holding the alarm viewer button settings: button position, one
 * visibility flag per button, context-menu enabling and a server address. Each setter except
 * ServerAddress skips unchanged values, stores the new one, passes it to UpdateValue with a
 * caption text, and then raises a change notification. UpdateContent reloads every setting through
 * GetValue with a default and sends each through those setters before calling the base. Two
 * "supported" flags depend on the key-panel state and on the server addresses of the selected
 * alarm viewer components.
 */
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AlarmViewer
{
    public class ButtonsViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Starts at the enum's default value until UpdateContent assigns the stored value or
        /// Position.Left.
        /// </summary>
        private Position m_buttonPosition;
        private bool m_acknowledgeSelectedButtonIsVisible;
        private bool m_acknowledgeAllButtonIsVisible;
        private bool m_acknowledgeVisibleButtonIsVisible;
        private bool m_clearButtonIsVisible;
        private bool m_clearVisibleButtonIsVisible;
        private bool m_filterButtonIsVisible;
        private bool m_infoButtonIsVisible;
        private bool m_pauseButtonIsVisible;
        private bool m_toggleIsEnabledButtonIsVisible;
        private bool m_manageButtonIsVisible;
        /// <summary>
        /// Starts false, but UpdateContent defaults it to true, so the first reload with no stored
        /// value changes it and triggers UpdateValue and a notification.
        /// </summary>
        private bool m_contextMenusEnabled;
        /// <summary>
        /// Starts null; UpdateContent defaults it to an empty string, so the first reload counts as
        /// a change even when no address is stored.
        /// </summary>
        private string m_serverAddress;

        /// <summary>
        /// Sets only the group's display data (title, icon glyph and large image); the setting
        /// values stay at field defaults until UpdateContent runs.
        /// </summary>
        public ButtonsViewModel()
        {
            Title = CommandTextsIde.ButtonsGroupTitle;
            // Builds a one-character string from the code point, for display in an icon font.
            FontIcon = ((char)0xe18b).ToString();
            // Relative URI in WPF pack form, naming a resource image inside the Controls assembly.
            LargeImage = new Uri(@"/Peldevio.ApplicationFramework.Controls;component/Ribbon/Dialog/Alarms/Resources/Alarm_Buttons_empty.png", UriKind.Relative);        
        }

        public string ServerAddress
        {
            get { return m_serverAddress; }
            set
            {
                // Equal values return early, so neither notification below is raised when the
                // address is unchanged.
                if(m_serverAddress == value) return;

                // Asks bindings to re-read both supported flags. Those flags are computed from
                // IsKeyPanel and the selected components' own ServerAddress values, not from
                // m_serverAddress.
                FirePropertyChanged(() => IsManageButtonSupported);
                FirePropertyChanged(() => IsToggleIsEnabledButtonSupported);

                // Unlike the other setters, this one calls no UpdateValue and raises no
                // notification for ServerAddress itself, and it stores the field after the
                // notifications.
                m_serverAddress = value;
            }
        }

        /// <summary>
        /// The position of the buttons.
        /// </summary>
        public Position ButtonPosition
        {
            get { return m_buttonPosition; }
            set
            {
                // The equality check also stops UpdateContent from re-sending values that did not
                // change.
                if (m_buttonPosition == value) return;

                // The field is stored before UpdateValue and the notification, so anything they
                // trigger reads the new value through the getter.
                m_buttonPosition = value;

                // The caption text travels with the value, so each button setting carries its own
                // label alongside the new value.
                UpdateValue(() => ButtonPosition, value, CommandTextsIde.Position);
                FirePropertyChanged(() => ButtonPosition);
            }
        }

        /// <summary>
        /// Indicated if the "Acknowledge selected" button should be displayed.
        /// </summary>
        public bool AcknowledgeSelectedButtonIsVisible
        {
            get { return m_acknowledgeSelectedButtonIsVisible; }
            set
            {
                if (m_acknowledgeSelectedButtonIsVisible == value) return;

                m_acknowledgeSelectedButtonIsVisible = value;

                UpdateValue(() => AcknowledgeSelectedButtonIsVisible, value, CommandTextsIde.AcknowledgeSelected);
                FirePropertyChanged(() => AcknowledgeSelectedButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicated if the "Acknowledge all" button should be displayed.
        /// </summary>
        public bool AcknowledgeAllButtonIsVisible
        {
            get { return m_acknowledgeAllButtonIsVisible; }
            set
            {
                if (m_acknowledgeAllButtonIsVisible == value) return;

                m_acknowledgeAllButtonIsVisible = value;

                UpdateValue(() => AcknowledgeAllButtonIsVisible, value, CommandTextsIde.AcknowledgeAll);
                FirePropertyChanged(() => AcknowledgeAllButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicated if the "Acknowledge visible" button should be displayed.
        /// </summary>
        public bool AcknowledgeVisibleButtonIsVisible
        {
            get { return m_acknowledgeVisibleButtonIsVisible; }
            set
            {
                if (m_acknowledgeVisibleButtonIsVisible == value) return;

                m_acknowledgeVisibleButtonIsVisible = value;

                UpdateValue(() => AcknowledgeVisibleButtonIsVisible, value, CommandTextsIde.AcknowledgeVisible);
                FirePropertyChanged(() => AcknowledgeVisibleButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Clear" button should be displayed.
        /// </summary>
        public bool ClearButtonIsVisible
        {
            get { return m_clearButtonIsVisible; }
            set
            {
                if (m_clearButtonIsVisible == value) return;

                m_clearButtonIsVisible = value;

                UpdateValue(() => ClearButtonIsVisible, value, CommandTextsIde.Clear);
                FirePropertyChanged(() => ClearButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Clear visible" button should be displayed.
        /// </summary>
        public bool ClearVisibleButtonIsVisible
        {
            get { return m_clearVisibleButtonIsVisible; }
            set
            {
                if (m_clearVisibleButtonIsVisible == value) return;

                m_clearVisibleButtonIsVisible = value;

                UpdateValue(() => ClearVisibleButtonIsVisible, value, CommandTextsIde.ClearVisible);
                FirePropertyChanged(() => ClearVisibleButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Filter" button should be displayed.
        /// </summary>
        public bool FilterButtonIsVisible
        {
            get { return m_filterButtonIsVisible; }
            set
            {
                if (m_filterButtonIsVisible == value) return;

                m_filterButtonIsVisible = value;

                UpdateValue(() => FilterButtonIsVisible, value, CommandTextsIde.Filter);
                FirePropertyChanged(() => FilterButtonIsVisible);
            }
        }

        /// <summary>
        /// Not tied to any visibility flag: the filter button counts as supported exactly when the
        /// group is not on a key panel.
        /// </summary>
        public bool IsFilterButtonSupported => IsKeyPanel == false;

        /// <summary>
        /// Indicates if the "Info" button should be displayed.
        /// </summary>
        public bool InfoButtonIsVisible
        {
            get { return m_infoButtonIsVisible; }
            set
            {
                if (m_infoButtonIsVisible == value) return;

                m_infoButtonIsVisible = value;

                UpdateValue(() => InfoButtonIsVisible, value, CommandTextsIde.Info);
                FirePropertyChanged(() => InfoButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Pause" button should be displayed.
        /// </summary>
        public bool PauseButtonIsVisible
        {
            get { return m_pauseButtonIsVisible; }
            set
            {
                if (m_pauseButtonIsVisible == value) return;

                m_pauseButtonIsVisible = value;

                // This flag's caption is CommandTextsIde.PlayPause, not a text named after Pause
                // alone.
                UpdateValue(() => PauseButtonIsVisible, value, CommandTextsIde.PlayPause);
                FirePropertyChanged(() => PauseButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Toggle is enabled" button should be displayed.
        /// </summary>
        public bool ToggleIsEnabledButtonIsVisible
        {
            get { return m_toggleIsEnabledButtonIsVisible; }
            set
            {
                if (m_toggleIsEnabledButtonIsVisible == value) return;

                m_toggleIsEnabledButtonIsVisible = value;

                // Whether this button can be offered is decided separately by
                // IsToggleIsEnabledButtonSupported below.
                UpdateValue(() => ToggleIsEnabledButtonIsVisible, value, CommandTextsIde.EnableDisable);
                FirePropertyChanged(() => ToggleIsEnabledButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Toggle is enabled" button is supported.
        /// </summary>
        public bool IsToggleIsEnabledButtonSupported => IncludeRemoteContentInAlarmsViewModels();

        /// <summary>
        /// Indicates if the "Manage" button should be displayed.
        /// </summary>
        public bool ManageButtonIsVisible
        {
            get { return m_manageButtonIsVisible; }
            set
            {
                if (m_manageButtonIsVisible == value) return;

                m_manageButtonIsVisible = value;

                UpdateValue(() => ManageButtonIsVisible, value, CommandTextsIde.Manage);
                FirePropertyChanged(() => ManageButtonIsVisible);
            }
        }

        /// <summary>
        /// Indicates if the "Manage" button is supported.
        /// </summary>
        public bool IsManageButtonSupported => IncludeRemoteContentInAlarmsViewModels();

        /// <summary>
        /// Indicates wheter the context menus should be enabled or not.
        /// </summary>
        public bool ContextMenusEnabled
        {
            get { return m_contextMenusEnabled; }
            set
            {
                if (m_contextMenusEnabled == value) return;

                m_contextMenusEnabled = value;

                // Uses the same skip, store, UpdateValue and notify sequence as the button flags,
                // although this setting concerns context menus, not a button.
                UpdateValue(() => ContextMenusEnabled, value, CommandTextsIde.EnableContextMenu);
                FirePropertyChanged(() => ContextMenusEnabled);
            }
        }

        /// <summary>
        /// Reloads all settings, passing each lambda to GetValue together with a default. Assigning
        /// through the setters means only values that differ from the current fields reach
        /// UpdateValue and raise notifications. For example, with nothing stored,
        /// PauseButtonIsVisible goes from false to the default true and notifies, while
        /// ManageButtonIsVisible stays false and does nothing.
        /// </summary>
        protected override void UpdateContent()
        {
            ButtonPosition = GetValue(() => ButtonPosition, Position.Left);
            ClearVisibleButtonIsVisible = GetValue(() => ClearVisibleButtonIsVisible, false);
            ContextMenusEnabled = GetValue(() => ContextMenusEnabled, true);
            // ServerAddress is assigned before the Manage and Toggle flags, so its supported-flag
            // notifications are raised first in the reload.
            ServerAddress = GetValue(() => ServerAddress, "");
            ManageButtonIsVisible = GetValue(() => ManageButtonIsVisible, false);
            PauseButtonIsVisible = GetValue(() => PauseButtonIsVisible, true);
            ClearButtonIsVisible = GetValue(() => ClearButtonIsVisible, true);
            AcknowledgeVisibleButtonIsVisible = GetValue(() => AcknowledgeVisibleButtonIsVisible, false);
            AcknowledgeSelectedButtonIsVisible = GetValue(() => AcknowledgeSelectedButtonIsVisible, true);
            ToggleIsEnabledButtonIsVisible = GetValue(() => ToggleIsEnabledButtonIsVisible, false);
            AcknowledgeAllButtonIsVisible = GetValue(() => AcknowledgeAllButtonIsVisible, true);
            InfoButtonIsVisible = GetValue(() => InfoButtonIsVisible, true);
            FilterButtonIsVisible = GetValue(() => FilterButtonIsVisible, true);
            // The base reload runs only after every setting in this group has been assigned.
            base.UpdateContent();
        }

        /// <summary>
        /// Only Alarm Buttons having server with empty address can set RemoteContent property of alarms viewmodel
        /// </summary>
        private bool IncludeRemoteContentInAlarmsViewModels()
        {
            // Returns false on a key panel. Otherwise it returns true only if every selected
            // IAlarmViewerGUI has a null or empty ServerAddress. All is true on an empty sequence,
            // so a selection with no alarm viewer components yields true. Example: two selected
            // viewers with addresses "" and "x" yield false, because the second fails
            // IsNullOrEmpty.
            return IsKeyPanel == false && SelectedComponents.OfType<IAlarmViewerGUI>().All(alarmViewerGUI => string.IsNullOrEmpty(alarmViewerGUI.ServerAddress));
        }
    }
}
