using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
    /// <summary>
    /// Viewmodel for the StructuredTagConfirmationDialogWindow
    /// </summary>
    public class StructuredTagConfirmationDialogViewModel : NotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The settable properties below do not raise change notifications, so they need to be set
        /// before the view binds to them.
        /// </summary>
        private string m_Title;
        private string m_ConfirmationText;
        private bool m_ShowProjectSaveMessage;
        private bool m_ShowStructuredTagLimitationsLink;
        private readonly ICommand m_OpenStructuredTagLimitationsFile;
        #endregion

        #region Construction

        /// <summary>
        /// Creates an instance of the viewmodel.
        /// </summary>
        public StructuredTagConfirmationDialogViewModel() : this(ServiceContainerCF.GetService<IFileLaunchService>())
        {          
        }

        /// <summary>
        /// Creates an instance of the viewmodel.
        /// </summary>
        /// <param name="fileLaunchService">The <see cref="IFileLaunchService"/> used to open files.</param>
        public StructuredTagConfirmationDialogViewModel(IFileLaunchService fileLaunchService)
        {
            // The parameterless constructor resolves the file launch service from the container.
            // If that gives null, this line throws, because the method group is bound right here.
            // The command is always executable.
            m_OpenStructuredTagLimitationsFile = new AutoDelegateCommand(fileLaunchService.ShowStructuredTagLimitations, ()=> true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Gets or sets the question text
        /// </summary>
        public string ConfirmationText
        {
            get { return m_ConfirmationText; }
            set { m_ConfirmationText = value; }
        }

        /// <summary>
        /// Gets the structured tag limitations file
        /// </summary>
        public string StructuredTagLimitationsFile
        {
            // Read-only text taken from the localized resources, not a stored path.
            get { return Peldevio.ApplicationFramework.Resources.Texts.TextsIde.StructuredTagLimitations; }
        }

        /// <summary>
        /// Gets or sets whether the project save message should be shown
        /// </summary>
        public bool ShowProjectSaveMessage
        {
            get { return m_ShowProjectSaveMessage; }
            set { m_ShowProjectSaveMessage = value; }
        }

        /// <summary>
        /// Gets or sets whether the structured tag limitations link should be displayed
        /// </summary>
        public bool ShowStructuredTagLimitationsLink
        {
            get { return m_ShowStructuredTagLimitationsLink; }
            set { m_ShowStructuredTagLimitationsLink = value; }
        }

        /// <summary>
        /// Gets the <see cref="ICommand"/> for opening the structured tag limitations file
        /// </summary>
        public ICommand OpenStructuredTagLimitationsFile
        {
            get { return m_OpenStructuredTagLimitationsFile; }
        }
        #endregion
    }
}
