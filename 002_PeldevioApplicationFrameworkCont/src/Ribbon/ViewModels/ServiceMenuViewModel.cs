using System;
using Peldevio.ApplicationFramework.Controls.Ribbon.Resources;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// The ViewModel for the ServiceMenuView.
    /// </summary>
    public class ServiceMenuViewModel : SystemBaseViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceMenuViewModel"/> class.
        /// </summary>
        public ServiceMenuViewModel()
        {
            Title = CommandTextsIde.ServiceMenuGroupTitle;
            LargeImage = ImageUris.ServiceMenu;
            FontIcon = "";

            // Availability is refreshed once at construction so the bindings reflect whichever
            // project state the panel is created in.
            if (IsProjectOpen)
            {
                OnProjectOpened();
            }
            else
            {
                OnProjectClosed();
            }
        }

        /// <summary>
        /// Gets or sets the pincode.
        /// </summary>
        public string Pincode
        {
            // Without a loaded project there is nothing to read, so the pincode shows as an empty
            // string.
            get { return IsProjectLoaded ? ProjectManager.Project.BeShellMenuPassword : string.Empty; }
            set
            {
                // Only accept changes when a project is loaded and the pincode is actually changed
                if (!IsProjectLoaded || object.Equals(ProjectManager.Project.BeShellMenuPassword, value))
                {
                    return;
                }
                // An empty or null value clears the pincode; any other value is stored only when
                // every character is a digit. A rejected value still raises the notifications
                // below, so a bound editor reverts to the stored pincode.
                if (string.IsNullOrEmpty(value) || value.AllDigits())
                {
                    ProjectManager.Project.BeShellMenuPassword = value;
                }

                FirePropertyChanged(() => Pincode);
                FireProjectChanged();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the pincode is editable.
        /// </summary>
        public bool IsPincodeEditable
        {
            get
            {
                return IsSystemTabAvailable ? SupportsPincode : false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a pincode is supported by the target.
        /// </summary>
        public bool SupportsPincode
        {
            get
            {
                // No target is treated as supporting a pincode here, so the pincode is never
                // editable.
                return false;
            }
        }

        private void OnAvailabilityChanged()
        {
            FirePropertiesChanged();
        }

        /// <summary>
        /// The pincode and whether it can be edited depend on the project and the target, so all
        /// of them are told as changed.
        /// </summary>
        private void FirePropertiesChanged()
        {
            FirePropertyChanged(() => Pincode);
            FirePropertyChanged(() => SupportsPincode);
            FirePropertyChanged(() => IsPincodeEditable);
        }

        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            OnProjectOpened();
        }

        protected override void OnProjectClosed(object sender, EventArgs e)
        {
            OnProjectClosed();
        }

        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            base.OnTargetChanged(obj);
            // A target change clears any stored pincode when the target lacks pincode support. The
            // setter ignores this when no project is loaded or the pincode is already empty.
            if (!SupportsPincode)
            {
                Pincode = string.Empty;
            }
            FirePropertiesChanged();
        }

        private void OnProjectOpened()
        {
            OnAvailabilityChanged();
        }

        private void OnProjectClosed()
        {
            OnAvailabilityChanged();
        }
    }
}
