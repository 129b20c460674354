/*
 * Holds the security settings shown in a contextual ribbon group for the current selection, and
 * owns a committing data-source selector view model that is created with it and disposed with it.
 * The required security groups and the visibility used when access is denied are each forwarded to
 * a SecurityGroupsVisibilityHelperIde before change notifications are raised, and setting an equal
 * value does nothing. Whether the access-denied visibility can be edited is derived from the
 * required groups and the type of the primary selection.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
    using Peldevio.ApplicationFramework.Controls.Security;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;
    using System;

    /// <summary>
    /// Provides a view model for the ribbon contextual tag editing group.
    /// </summary>
    public class DataSourceSelectorSecurityViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Receives each accepted change of the two security settings, so it mirrors the values
        /// held in the fields below.
        /// </summary>
        private readonly SecurityGroupsVisibilityHelperIde securityGroupsVisibilityHelper;

        private readonly CommittingDataSourceSelectorViewModel dataSourceSelectorVM;

        private bool isSecurityGroupsEnabled;
        private SecurityGroups securityGroupsRequired;
        private VisibilityModes visibilityOnAccessDenied;

        public DataSourceSelectorSecurityViewModel()
        {
            Title = CommandTextsIde.TagGroupTitle;
            FontIcon = "\ue07c";
            LargeImage = new Uri("pack://application:,,,/PeldevioConfigCF;component/Resources/Ribbon/Pages/Home/Editing/Tag.png");
            dataSourceSelectorVM = new CommittingDataSourceSelectorViewModel();
            securityGroupsVisibilityHelper = new SecurityGroupsVisibilityHelperIde();
        }

        public CommittingDataSourceSelectorViewModel DataSourceSelectorViewModel => dataSourceSelectorVM;

        public SecurityGroups SecurityGroupsRequired
        {
            get
            {
                return securityGroupsRequired;
            }
            set
            {
                // Equal values return early, so the helper is not updated and no notifications are
                // raised.
                if (securityGroupsRequired == value)
                {
                    return;
                }

                securityGroupsRequired = value;
                securityGroupsVisibilityHelper.SecurityGroupsRequired = value;
                // Raised here because the enabled state is derived from SecurityGroupsRequired and
                // changes with it.
                FirePropertyChanged(() => IsVisibilityOnAccessDeniedEnabled);
                FirePropertyChanged(() => SecurityGroupsRequired);
            }
        }

        public bool IsSecurityGroupsEnabled
        {
            get
            {
                return isSecurityGroupsEnabled;
            }
            set
            {
                SetAndFirePropertyChanged(() => IsSecurityGroupsEnabled, ref isSecurityGroupsEnabled, value);
            }
        }

        public VisibilityModes VisibilityOnAccessDenied
        {
            get
            {
                return visibilityOnAccessDenied;
            }
            set
            {
                if (visibilityOnAccessDenied == value)
                {
                    return;
                }

                visibilityOnAccessDenied = value;
                securityGroupsVisibilityHelper.VisibilityOnAccessDenied = value;
                FirePropertyChanged(() => VisibilityOnAccessDenied);
            }
        }

        public bool IsVisibilityOnAccessDeniedEnabled
        {
            get
            {
                // Example: with SecurityGroups.None this is false whatever is selected, and with
                // any other groups it is still false while the primary selection is an IScreen.
                return SecurityGroupsRequired != SecurityGroups.None && !(PrimarySelection is IScreen);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The selector view model is disposed only on the explicit dispose path, after the
            // base class has run its own disposal.
            base.Dispose(disposing);

            if (disposing)
            {
                DataSourceSelectorViewModel.Dispose();
            }
        }
    }
}
