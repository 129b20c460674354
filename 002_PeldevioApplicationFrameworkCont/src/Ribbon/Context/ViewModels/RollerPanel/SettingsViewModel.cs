using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.DateTimeRoller;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.RollerPanel
{
    /// <summary>
    /// Ribbon-Gruppe für allg. Einstellungen eines Datum/Uhrzeit-Rollers.
    /// </summary>
    public class SettingsViewModel : TargetContextualRibbonGroupViewModel
    {
        #region fields (2)

        const string TitlePropertyName = "Title";
        const string IsEnabledPropertyName = "IsEnabled";

        #endregion fields

        #region c'tors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsViewModel"/> class.
        /// </summary>
        public SettingsViewModel()
        {
            // The ribbon group caption, image and icon are fixed per group type.
            Title = CommandTextsIde.DateTimeRollerTitle;
            LargeImage = new System.Uri("pack://application:,,,/Images/RollerPanel/DatabaseViewer_64.png");
            FontIcon = CaptionContentIcons.DateTimeRoller;
        }

        #endregion c'tors

        #region properties (6)

        /// <summary>
        /// Ruft ab oder setzt einen Wert, der die Anzeige der Titelleiste steuert.
        /// </summary>
        public bool IsTitleVisible
        {
            get
            {
                return isTitleVisible;
            }
            set
            {
                // Returning early skips both the undo entry and the change notification for a
                // value that did not change.
                if (isTitleVisible == value)
                {
                    return;
                }
                isTitleVisible = value;
                this.UpdateValue(() => IsTitleVisible, isTitleVisible, CommandTextsIde.IsTitleVisible);
                FirePropertyChanged(() => IsTitleVisible);
                // The title stays editable only while it is shown. This flag is UI state only and
                // is never written to the target.
                IsTitleEnabled = isTitleVisible;
            }
        }

        /// <summary>
        /// Ruft ab oder setzt einen Wert, der anzeigt, ob die Titelleiste aktiv ist.
        /// </summary>
        public bool IsTitleEnabled
        {
            get
            {
                return isTitleEnabled;
            }
            set
            {
                if (isTitleEnabled == value)
                {
                    return;
                }
                isTitleEnabled = value;
                FirePropertyChanged(() => IsTitleEnabled);
            }
        }

        /// <summary>
        /// Ruft ab oder setzt einen Wert, der anzeigt, ob die Rolle kontinuierlich wiederholt werden kann.
        /// </summary>
        public bool IsLoopScrollEnabled
        {
            get
            {
                return isLoopScrollEnabled;
            }
            set
            {
                if (isLoopScrollEnabled == value)
                {
                    return;
                }
                isLoopScrollEnabled = value;
                this.UpdateValue(() => IsLoopScrollEnabled, isLoopScrollEnabled, CommandTextsIde.IsLoopScrollEnabled);
                FirePropertyChanged(() => IsLoopScrollEnabled);
            }
        }

        /// <summary>
        /// Ruft ab oder setzt einen Wert, der anzeigt, ob Eingaben an den Operator gesperrt sind.
        /// </summary>
        public bool IsOperatorInputDisabled
        {
            get
            {
                return isOperatorInputDisabled;
            }
            set
            {
                if (isOperatorInputDisabled == value)
                {
                    return;
                }
                isOperatorInputDisabled = value;
                // The comparison with true yields the same bool, so the stored value is exactly
                // the field.
                this.UpdateValue(() => IsOperatorInputDisabled, isOperatorInputDisabled == true, CommandTextsIde.DisableOperatorInputTooltipHeader);
                FirePropertyChanged(() => IsOperatorInputDisabled);
            }
        }

        /// <summary>
        /// Ruft ab oder setzt einen Wert zur Steuerung der Anzeige der Uhrzeit/des Datums.
        /// </summary>
        public DateTimeRollerFormat Format
        {
            get { return m_Format; }
            set
            {
                if (m_Format == value)
                {
                    return;
                }
                m_Format = value;
                this.UpdateValue(() => Format, m_Format, CommandTextsIde.DateTimeRollerFormat);
                FirePropertyChanged(() => Format);
            }
        }

        /// <summary>
        /// Ruft ab oder setzt den anzuzeigenden Titel.
        /// </summary>
        public string RollerTitle
        {
            get
            {
                return m_RollerTitle;
            }
            set
            {
                if (m_RollerTitle == value)
                {
                    return;
                }
                m_RollerTitle = value;
                this.UpdateValue(() => RollerTitle, m_RollerTitle, CommandTextsIde.Title);
                FirePropertyChanged(() => RollerTitle);
            }
        }

        #endregion properties

        #region Methods

        /// <summary>
        /// Aktualisiert die UI.
        /// </summary>
        protected override void UpdateContent()
        {
            // The stored title visibility is read before the base refresh, and it defaults to true
            // when the target has no value. Every setter used here ignores a value equal to the
            // current one, so reloading unchanged values records no undo step and raises no
            // notification.
            IsTitleVisible = this.GetValue(() => IsTitleVisible, true);
            base.UpdateContent();
            // Looping falls back to true and operator input to unlocked when the target has no
            // value.
            IsLoopScrollEnabled = this.GetValue(() => IsLoopScrollEnabled, true);
            IsOperatorInputDisabled = this.GetValue(() => IsOperatorInputDisabled, false);
            // A target without a stored format shows time only.
            Format = this.GetValue(() => Format, DateTimeRollerFormat.TimeOnly);
            // This sync is still needed after line 172. When visibility has not changed, the
            // IsTitleVisible setter returns early and never reaches its IsTitleEnabled assignment,
            // so the enabled state could otherwise stay out of step.
            IsTitleEnabled = IsTitleVisible;
            // A missing title becomes an empty string rather than null, so the comparison in the
            // setter always has a string to compare.
            RollerTitle = this.GetValue(() => RollerTitle, string.Empty);
        }

        #endregion Methods

        bool isTitleVisible;
        bool isLoopScrollEnabled;
        bool isOperatorInputDisabled;
        bool isTitleEnabled;
        DateTimeRollerFormat m_Format;
        string m_RollerTitle;
    }
}
