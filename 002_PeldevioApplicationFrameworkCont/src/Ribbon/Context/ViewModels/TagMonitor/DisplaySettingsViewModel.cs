/*
 * Backs a contextual ribbon group for display settings: a column-header visibility toggle and a
 * command that opens a column setup dialog. Values are stored through the base class's GetValue
 * and UpdateValue, which UpdateContent reads back. Dialog results are written the same way, but
 * only when the user applied them.
 */
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TagMonitor
{
    public class DisplaySettingsViewModel : ContextualRibbonGroupViewModel
    {
        #region Fields
        private ICommand configureColumnsCommand;
        /// <summary>
        /// Setup control of the most recent dialog; it is kept so OnSettingsClosed can read its
        /// result and the next opening can dispose it.
        /// </summary>
        private ViewerColumnsSetup viewerColumnsSetup;
        private RibbonContentSettingFormManager settingFormManager;

        private bool columnHeadersVisible;

        #endregion Fields

        #region Construction and Destruction
        public DisplaySettingsViewModel()
        {
            Title = CommandTextsIde.DisplaySettingsGroupTitle;
            LargeImage = new System.Uri("pack://application:,,,/ObjectBrowserIde;component/Resources/Images/objectBrowser_DisplaySettings_32.png");
            FontIcon = "\ue8d4";
        }
        #endregion Construction and Destruction

        #region Properties
        public bool ColumnHeadersVisible
        {
            get
            {
                return columnHeadersVisible;
            }
            set
            {
                // Equal values return early, so re-reading the stored value in UpdateContent does
                // not raise PropertyChanged or write the value back.
                if (columnHeadersVisible == value)
                {
                    return;
                }
                columnHeadersVisible = value;
                FirePropertyChanged(() => ColumnHeadersVisible);
                UpdateValue(() => ColumnHeadersVisible, value, CommandTextsIde.ShowColumnHeaders);
            }
        }

        public ICommand ConfigureColumnsCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return configureColumnsCommand ??
                       (configureColumnsCommand = new LocalDelegateCommand<object>(this, ShowConfigureColumns) { FontIcon = "\ue583" });
            }
        }

        #endregion Properties

        #region Methods

        protected override void UpdateContent()
        {
            // Restores the stored visibility, defaulting to true when nothing is stored yet.
            ColumnHeadersVisible = GetValue(() => ColumnHeadersVisible, true);
            base.UpdateContent();
        }

        /// <summary>
        /// One form manager is created lazily and shared by every dialog opening.
        /// </summary>
        private RibbonContentSettingFormManager SettingFormManager => settingFormManager ?? (settingFormManager = new RibbonContentSettingFormManager());

        private void ShowConfigureColumns(object owner)
        {
            // Any setup from a previous opening is disposed before a fresh one replaces it.
            if (viewerColumnsSetup != null)
                viewerColumnsSetup.Dispose();

            viewerColumnsSetup = new ViewerColumnsSetup();

            SettingFormManager.StartPosition = FormStartPosition.CenterParent;
            SettingFormManager.DropDownStyle = DropDownStyle.None;

            SettingFormManager.CreateSettingsForm(owner, viewerColumnsSetup);
            // Subscribed for each opening and removed in OnSettingsClosed, so repeated openings
            // keep a single handler on the shared manager.
            SettingFormManager.Closed += OnSettingsClosed;
            SettingFormManager.ShowDialog();
        }

        private void OnSettingsClosed(object sender, FormClosedEventArgs e)
        {
            SettingFormManager.Closed -= OnSettingsClosed;

            // Closing without pressing Apply changes nothing.
            if (viewerColumnsSetup is null || !viewerColumnsSetup.IsAppliedPressed)
                return;

            var value = viewerColumnsSetup.VisibleColumns;

            UpdateValue(() => viewerColumnsSetup.VisibleColumns, value, CommandTextsIde.ConfigureColumns);
        }

        #endregion
    }
}
