/*
 * Exposes three backlight settings of the current project as bindable properties for a ribbon
 * group. Each setter ignores an unchanged value, stores the new one, writes it through to
 * ProjectManager.Project when a project is loaded, and then raises property-change notifications
 * and FireProjectChanged. When a project is opened, either before construction or later through
 * the base event, OnAvailabilityChanged pulls the project's values in through those same setters.
 * With no project loaded, it resets them to false and 0 instead.
 */
using Peldevio.ApplicationFramework.Controls.Ribbon.Resources;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// The ViewModel for the BacklightView.
    /// </summary>
    public class BacklightViewModel : SystemBaseViewModel
    {
        #region Fields

        /// <summary>
        /// Backing fields hold the values shown in the view; while no project is loaded the Set
        /// methods skip the write-through, so the value lives only here.
        /// </summary>
        private bool keepBacklightOnIfNotifierWindowIsVisible;
        private bool automaticallyTurnOffBacklight;
        private double backlightTimeout;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BacklightViewModel"/> class.
        /// </summary>
        public BacklightViewModel()
        {
            Title = CommandTextsIde.BacklightGroupTitle;
            LargeImage = ImageUris.BacklightSettings;
            FontIcon = "";

            // Loads the values at once when a project is already open at construction; later
            // openings arrive through the OnProjectOpened override.
            if (IsProjectOpen)
            {
                OnProjectOpened();
            }
        }

        /// <summary>
        /// Gets or sets the AutomaticallyTurnOffBacklight setting.
        /// </summary>
        public bool AutomaticallyTurnOffBacklight
        {
            get { return automaticallyTurnOffBacklight; }
            set
            {
                // The equality guard keeps the write-through, the notifications and
                // FireProjectChanged from running when a binding or OnAvailabilityChanged assigns
                // the value already held.
                if (automaticallyTurnOffBacklight == value)
                {
                    return;
                }

                automaticallyTurnOffBacklight = value;
                SetAutomaticallyTurnOffBacklight(value);
                FirePropertyChanged(() => AutomaticallyTurnOffBacklight);
                // IsBackLightTimeoutEditable is derived from this flag, so its binding is
                // refreshed as well; switching this to false makes it false whatever
                // IsSystemTabAvailable is.
                FirePropertyChanged(() => IsBackLightTimeoutEditable);
                FireProjectChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the backlight should always be on if the notifier window is visible.
        /// </summary>
        public bool KeepBacklightOnIfNotifierWindowIsVisible
        {
            get { return keepBacklightOnIfNotifierWindowIsVisible; }
            set
            {
                if (keepBacklightOnIfNotifierWindowIsVisible == value)
                {
                    return;
                }

                keepBacklightOnIfNotifierWindowIsVisible = value;
                SetKeepBacklightOnIfNotifierWindowIsVisible(value);
                FirePropertyChanged(() => KeepBacklightOnIfNotifierWindowIsVisible);
                FireProjectChanged();
            }
        }

        /// <summary>
        /// Gets or sets the backlight timeout.
        /// </summary>
        public double BacklightTimeout
        {
            get { return backlightTimeout; }
            set
            {
                // Exact double comparison: 30 and 30.0 count as equal and return early, while any
                // different value, even 30.0001, is stored and notified.
                if (backlightTimeout == value)
                {
                    return;
                }

                backlightTimeout = value;
                SetBacklightTimeout(value);
                FirePropertyChanged(() => BacklightTimeout);
                FireProjectChanged();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the BackLightTimout is editable.
        /// </summary>
        public bool IsBackLightTimeoutEditable => IsSystemTabAvailable ? AutomaticallyTurnOffBacklight : false;

        private void OnAvailabilityChanged()
        {
            // Values go through the public setters, so each one that differs from the current
            // field is also written back to the project and raises FireProjectChanged.
            if (IsProjectLoaded)
            {
                AutomaticallyTurnOffBacklight = ProjectManager.Project.AutomaticallyTurnOfBacklight;
                KeepBacklightOnIfNotifierWindowIsVisible = ProjectManager.Project.KeepBacklightOnIfNotifierWindowIsVisible;
                BacklightTimeout = ProjectManager.Project.BacklightTimeout;
            }
            else
            {
                // With no project loaded the Set methods return early, so these defaults change
                // only the fields and the bound view.
                AutomaticallyTurnOffBacklight = false;
                KeepBacklightOnIfNotifierWindowIsVisible = false;
                BacklightTimeout = 0;
            }
        }

        private void SetAutomaticallyTurnOffBacklight(bool value)
        {
            // Same guard in all three Set methods: without a loaded project the value is not
            // written to ProjectManager.Project.
            if (!IsProjectLoaded)
            {
                return;
            }

            ProjectManager.Project.AutomaticallyTurnOfBacklight = value;
        }

        private void SetKeepBacklightOnIfNotifierWindowIsVisible(bool value)
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            ProjectManager.Project.KeepBacklightOnIfNotifierWindowIsVisible = value;
        }

        private void SetBacklightTimeout(double value)
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            ProjectManager.Project.BacklightTimeout = value;
        }

        /// <summary>
        /// Base hook for a project being opened; forwards to the parameterless overload that the
        /// constructor also uses.
        /// </summary>
        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
           OnProjectOpened();
        }

        #region Event handler

        private void OnProjectOpened()
        {
            OnAvailabilityChanged();
        }

        #endregion Handler
    }
}
