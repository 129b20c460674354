/*
 * Lets a property grid user pick a PDF for a component's property that is reached through a
 * PropertyDescriptor. UpdateFiles lists the PDFs in the active project's files folder, behind a
 * "no item selected" entry. UpdateComponent subscribes to value changes so that the stored name
 * and the selection follow the property. The private FileName setter is the hub: it picks the
 * matching list entry and writes the value back through the descriptor. The SelectedFile setter in
 * turn sets FileName, and equality guards stop that loop. Browse imports a chosen PDF into the
 * project folder and selects it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   /// <summary>
   /// ViewModel for the PdfFileBrowseEditor PdfFileBrowseEditorControl.
   /// </summary>
   public class PdfFileBrowseEditorViewModel : NotifyPropertyChanged
   {
      /// <summary>
      /// Compared without case after the leading dot is trimmed, so ".Pdf" and ".PDF" both match.
      /// </summary>
      private const string PdfExtension = "PDF";

      /// <summary>
      /// Inject dependencies.
      /// </summary>
      public PdfFileBrowseEditorViewModel()
         : this(ServiceContainerCF.GetService<IProjectManager>(), ServiceContainerCF.GetService<IMessageBoxServiceIde>())
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="projectManager">Project manager.</param>
      /// <param name="messageBoxService">Message box service.</param>
      public PdfFileBrowseEditorViewModel(IProjectManager projectManager, IMessageBoxServiceIde messageBoxService)
      {
         Assert.IsNotNull(projectManager, "No project manager to inject.");
         Assert.IsNotNull(messageBoxService, "No message box service to inject.");

         m_ProjectManager = projectManager;
         m_MessageBoxService = messageBoxService;
         // Starts empty rather than null, so FileName checks and the dialog setup work before any
         // component is attached.
         m_Text = string.Empty;
         m_BrowseCommand = new AutoDelegateCommand(Browse);
      }

      #region Properties
      /// <summary>
      /// Browse command.
      /// </summary>
      public ICommand BrowseCommand
      {
         get { return m_BrowseCommand; }
      }

      /// <summary>
      /// Currently selected PDF file.
      /// </summary>
      public TextItemInfo SelectedFile
      {
         get { return m_SelectedFile; }
         set
         {
            // Runs only when the selection really changes. Clearing the selection sets FileName to
            // an empty string.
            if (SetAndFirePropertyChanged(() => SelectedFile, ref m_SelectedFile, value))
            {
               FileName = value != null ? value.Name : string.Empty;
            }
         }
      }

      /// <summary>
      /// PDF files in the active project.
      /// </summary>
      public ObservableCollection<TextItemInfo> Files
      {
         get { return m_Files; }
         set { SetAndFirePropertyChanged(() => Files, ref m_Files, value); }
      }
      #endregion

      /// <summary>
      /// Updates PDF files from project.
      /// </summary>
      public void UpdateFiles()
      {
         // The placeholder entry always comes first, so the list has at least one item even
         // without a project.
         IEnumerable<TextItemInfo> pdfFiles = new[] { new TextItemInfo(TextsIde.NoItemSelectedText) };
         // With no active project only the placeholder is listed. Otherwise the list holds the
         // names, without folders, of the files matching "*.pdf" in the project files folder.
         IEnumerable<TextItemInfo> allFiles = string.IsNullOrEmpty(ProjectFilesFolderPath)
            ? Enumerable.Empty<TextItemInfo>()
            : Directory.GetFiles(ProjectFilesFolderPath, "*.pdf").Select(file => new TextItemInfo(Path.GetFileName(file)));
         // A new collection replaces the old one, which raises a change notification for Files.
         Files = new ObservableCollection<TextItemInfo>(pdfFiles.Concat(allFiles));
      }

      /// <summary>
      /// Updates components the editor is working on.
      /// </summary>
      /// <param name="component">Component the editor is working on.</param>
      /// <param name="propertyDescriptor">Property descriptor of the editor.</param>
      public void UpdateComponent(object component, PropertyDescriptor propertyDescriptor)
      {
         // Detaches from the previous component before replacing it; otherwise value changes on
         // the old component would keep updating this view model.
         if (m_PropertyDescriptor != null)
         {
            m_PropertyDescriptor.RemoveValueChanged(m_Component, OnPropertyDescriptorValueChanged);
         }

         m_Component = component;
         m_PropertyDescriptor = propertyDescriptor;

         if (m_PropertyDescriptor != null)
         {
            // The current value is read before subscribing, so the first change notification is
            // not needed to show it.
            UpdateFileName();
            m_PropertyDescriptor.AddValueChanged(m_Component, OnPropertyDescriptorValueChanged);
         }
      }

      #region Private properties

      private string FileName
      {
         get { return m_Text; }
         set
         {
            // This guard ends the SelectedFile-to-FileName-to-SelectedFile loop once the text is
            // unchanged.
            if (m_Text == value)
            {
               return;
            }

            m_Text = value;

            // Matching uses only the name part, so a value of "C:\docs\a.pdf" selects the entry
            // "a.pdf", while m_Text keeps the full value.
            string fileName = Path.GetFileName(value);
            SelectedFile = Files.SingleOrDefault(file => string.Compare(file.Name, fileName, StringComparison.CurrentCulture) == 0);
            // Writes back only once UpdateComponent has supplied both a component and a
            // descriptor.
            if (m_PropertyDescriptor != null && m_Component != null)
            {
               m_PropertyDescriptor.SetValue(m_Component, value);
            }
         }
      }

      /// <summary>
      /// Null when there is no project manager or active project, which makes UpdateFiles list only
      /// the placeholder.
      /// </summary>
      private string ProjectFilesFolderPath
      {
         get
         {
            return m_ProjectManager == null || m_ProjectManager.Project == null
               ? null
               : Path.Combine(m_ProjectManager.Project.FolderPath, ProjectManagerPaths.ProjectFilesFolderName);
         }
      }
      #endregion

      #region Private helpers

      private void Browse()
      {
         using (var openFileDialog = CreateOpenFileDialog())
         {
            //If user canceled the dialog don't continue.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
               return;
            }

            //Only .pdf file can be imported.
            if (CheckSelectedFileExtension(openFileDialog.FileName))
            {
               CopyFileToProjectFolderAndUpdateCollection(openFileDialog.FileName);
            }
         }
      }

      private OpenFileDialog CreateOpenFileDialog()
      {
         // The dialog opens at the folder and name of the current value, or at My Computer when no
         // value is set.
         string fileName = !string.IsNullOrEmpty(FileName) ? Path.GetFileName(FileName) : string.Empty;
         string initialDirectory = !string.IsNullOrEmpty(FileName)
            ? Path.GetDirectoryName(FileName)
            : Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);

         // Joins the PDF filter and the all-files filter with "|", so the dialog offers both.
         string fileFilter = string.Format("{0}|{1}", FileDialogFilters.PdfFiles.Value, FileDialogFilters.AllFiles.Value);

         var theDialog = new OpenFileDialog
         {
            FileName = fileName,
            InitialDirectory = initialDirectory,
            Filter = fileFilter
         };

         return theDialog;
      }

      private bool CheckSelectedFileExtension(string fileName)
      {
         // For any extension other than pdf, an error box naming the file is shown and false is
         // returned.
         var extension = Path.GetExtension(fileName);
         if (extension != null)
         {
            extension = extension.TrimStart('.');
            if (string.Compare(extension, PdfExtension, StringComparison.CurrentCultureIgnoreCase) == 0)
            {
               return true;
            }
         }

         m_MessageBoxService.Show(string.Format(TextsIde.FileNotSupportedPDFMsgBoxText, fileName, PdfExtension),
                                  TextsIde.FileNotSupportedPDFMsgBoxCaption, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
         return false;
      }

      private void CopyFileToProjectFolderAndUpdateCollection(string fileName)
      {
         // The copy goes into the project files folder under the same name. An existing file with
         // that name is kept and not overwritten.
         string projectFileName = Path.Combine(ProjectFilesFolderPath, Path.GetFileName(fileName));
         try
         {
            if (!File.Exists(projectFileName))
            {
               File.Copy(fileName, projectFileName);
            }

            // The list is refreshed first, so the copied file is in Files when FileName looks for
            // its entry.
            UpdateFiles();

            // Gets the full source path; the selection is matched by its name part only.
            FileName = fileName;
         }
         catch (IOException ex)
         {
            MessageBox.Show(ex.Message);
         }
         catch (UnauthorizedAccessException ex)
         {
            MessageBox.Show(ex.Message);
         }
         catch (NotSupportedException ex)
         {
            MessageBox.Show(ex.Message);
         }
      }

      /// <summary>
      /// Raised when the property changes elsewhere. The folder may have changed as well, so the
      /// list is rebuilt before the value is read again.
      /// </summary>
      private void OnPropertyDescriptorValueChanged(object sender, EventArgs eventArgs)
      {
         UpdateFiles();
         UpdateFileName();
      }

      private void UpdateFileName()
      {
         // Requires m_PropertyDescriptor to be set; callers only reach this after UpdateComponent
         // has assigned one.
         FileName = (string)m_PropertyDescriptor.GetValue(m_Component);
      }
      #endregion

      #region Private fields

      private readonly IProjectManager m_ProjectManager;
      private readonly IMessageBoxServiceCF m_MessageBoxService;
      private readonly AutoDelegateCommand m_BrowseCommand;
      private ObservableCollection<TextItemInfo> m_Files;
      private TextItemInfo m_SelectedFile;
      private string m_Text;
      private PropertyDescriptor m_PropertyDescriptor;
      private object m_Component;
      #endregion
   }
}
