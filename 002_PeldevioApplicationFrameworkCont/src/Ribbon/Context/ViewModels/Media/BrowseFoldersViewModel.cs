/*
 * Holds the state of a ribbon group that chooses where media folders are browsed from: project
 * files or an external CF card. The two source flags act as a radio pair, because each setter
 * clears the other when it becomes true. Each change to a source flag is passed to UpdateValue
 * with a display text before the property change is raised. The target service and terminal are
 * resolved from the service container on each access.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Media
{
    using System;
    using System.Linq.Expressions;

    using Core.Api.ProjectTarget;
    using Core.Api.Service;

    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// Browse folders view model.
    /// </summary>
    public class BrowseFoldersViewModel : ContextualRibbonGroupViewModel
    {
        #region Fields

        private bool useProjectFilesAsSource;
        private bool useExternalCFcardAsSource;
        private bool isProjectFilesEditable;
        private bool isExternalCFcardSupported;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowseFoldersViewModel"/> class.
        /// </summary>
        public BrowseFoldersViewModel()
        {
            // The constructor sets the group caption from the localized texts and the large icon
            // from a pack URI resource.
            this.Title = CommandTextsIde.BrowseFoldersGroupTitle;
            this.LargeImage = new Uri("pack://application:,,,/ResourcesIde;component/Images/Commands/cml_5.png");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether use project files as source.
        /// </summary>
        public bool UseProjectFilesAsSource
        {
            get
            {
                return this.useProjectFilesAsSource;
            }

            set
            {
                // The equality guard keeps the mutual clearing from looping. Setting this flag
                // true sets UseExternalCFcardAsSource false, and that setter clears nothing
                // further because its value is false.
                if (this.useProjectFilesAsSource == value)
                {
                    return;
                }

                this.useProjectFilesAsSource = value;
                // UpdateValue gets the new value with this source's display text before the other
                // flag is cleared. It runs a second time from the other setter only if that flag
                // was true.
                this.UpdateValue(() => this.UseProjectFilesAsSource, this.useProjectFilesAsSource, CommandTextsIde.ProjectFilesAsSource);

                // Only a true value clears the other source. Setting false leaves the other flag
                // as it is, so through these setters both can be false but never both true.
                if (value)
                {
                    this.UseExternalCFcardAsSource = false;
                }

                this.FirePropertyChanged(() => this.UseProjectFilesAsSource);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether use external CFcard as source.
        /// </summary>
        public bool UseExternalCFcardAsSource
        {
            get
            {
                return this.useExternalCFcardAsSource;
            }

            set
            {
                if (this.useExternalCFcardAsSource == value)
                {
                    return;
                }

                this.useExternalCFcardAsSource = value;
                // The same ordering as UseProjectFilesAsSource applies here, with the roles of the
                // two flags swapped.
                this.UpdateValue(() => this.UseExternalCFcardAsSource, this.useExternalCFcardAsSource, CommandTextsIde.ExternalCFCardAsSource);

                if (value)
                {
                    this.UseProjectFilesAsSource = false;
                }

                this.FirePropertyChanged(() => this.UseExternalCFcardAsSource);
            }
        }

        /// <summary>
        /// Gets a value indicating whether is project files editable.
        /// </summary>
        public bool IsProjectFilesEditable
        {
            get
            {
                return this.isProjectFilesEditable;
            }

            private set
            {
                // A change notification is raised only when the value actually differs.
                if (this.isProjectFilesEditable == value)
                {
                    return;
                }

                this.isProjectFilesEditable = value;
                this.FirePropertyChanged(() => this.IsProjectFilesEditable);
            }
        }

        /// <summary>
        /// Gets a value indicating whether is external CF card supported.
        /// </summary>
        public bool IsExternalCFcardSupported
        {
            get
            {
                return this.isExternalCFcardSupported;
            }

            private set
            {
                // The same guard applies here, so an unchanged value raises no notification.
                if (this.isExternalCFcardSupported == value)
                {
                    return;
                }

                this.isExternalCFcardSupported = value;
                this.FirePropertyChanged(() => this.IsExternalCFcardSupported);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The service is looked up from the service container on every access rather than cached.
        /// </summary>
        private ITargetService TargetService => ServiceContainerCF.GetServiceSafe<ITargetService>();

        /// <summary>
        /// This yields null when there is no target service or no current target, and otherwise the
        /// current target's terminal description cast to ITerminal. For example, with a service
        /// present but CurrentTargetInfo null, the result is null and TerminalDescription is never
        /// read.
        /// </summary>
        private ITerminal Terminal => this.TargetService == null || this.TargetService.CurrentTargetInfo == null ? null : this.TargetService.CurrentTargetInfo.TerminalDescription.CastTo<ITerminal>();
        #endregion
    }
}
