/*
 * Backs the ribbon settings group for a PDF viewer media item: which viewer buttons are available,
 * the chosen file, and bringing a picked PDF into the project. Every availability setter stores
 * its flag, raises change notification, and then passes the value with a display text to the
 * inherited UpdateValue, so the base class also holds it as a named value. FileName has no field;
 * it is read and written only through the base class's GetValue and UpdateValue, and SelectedFile
 * keeps it in step. BrowseCommand runs the inherited BrowseForFile, and InitDialog and
 * ChangeMediaSource override base hooks that prepare the open dialog and take in the chosen path.
 * ChangeMediaSource rejects non-PDF names, copies the file into ProjectFilesFolderPath, and stores
 * only its bare name in FileName.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Media
{
    public class PdfViewerSettingsViewModel : MediaViewModelBase
	{
		#region fields

		/// <summary>
		/// Extension without the dot; it is used only as text in the unsupported-file message.
		/// </summary>
		private const string _pdfExtension = @"pdf";
		/// <summary>
		/// Extension with the dot, because IsPdfFile compares it with Path.GetExtension output,
		/// which includes the dot.
		/// </summary>
		private const string _extensionName = @".pdf";

	    /// <summary>
	    /// The two filter entries are joined with a pipe, which OpenFileDialog uses to separate
	    /// entries in its Filter string.
	    /// </summary>
	    readonly string _filter = string.Format(
            @"{0}|{1}", 
            FileDialogFilters.PdfFiles.Value,
            FileDialogFilters.AllFiles.Value);

	    private ICommand _browseCommand;

	    private TextItemInfo _selectedFile;

	    private bool _isOpenAvailable;
	    private bool _isGoToFirstPageAvailable;
	    private bool _isGoToLastPageAvailable;
	    private bool _isGoToPreviousPageAvailable;
	    private bool _isGoToNextPageAvailable;
	    private bool _isZoomAvailable;
	    private bool _isGotoPageAvailable;
	    private bool _isFitToScreenAvailable;
	    private bool _isTableOfContentsAvailable;
	    private bool _isPrintAvailable;
	    private bool _isSearchAvailable;

		#endregion

		#region Constructors

		/// <summary>
		/// Sets the ribbon group title and a relative-URI icon for the settings group.
		/// </summary>
		public PdfViewerSettingsViewModel()
		{
			Title = CommandTextsIde.MediaSettingsGroupTitle;
			LargeImage = new Uri(@"images/ribbon/mediaTabGroupIconV1.png",UriKind.Relative);
		}

		#endregion

		#region Properties

        public ICommand BrowseCommand
        {
          get
          {
              // The command is created on the first read and the same instance is returned
              // afterwards, so bindings share one command.
              return _browseCommand ??
                     (_browseCommand = new LocalDelegateCommand(this, Browse)
                     {
                         Text = @"Image",
                         ToolTipDescription = CommandTextsIde.PdfViewerrBrowseButtonTooltip,
                         ToolTipTitle = CommandTextsIde.MediaPlayerBrowse
                     });
          }
        }

        /// <summary>
        /// Setting a new item also keeps FileName in step: null clears it to an empty string, and
        /// otherwise the item's Name is written only when it differs. This avoids a redundant
        /// UpdateValue call. Assigning the same reference returns before anything changes.
        /// </summary>
        public override TextItemInfo SelectedFile
        {
          get
          {
              return _selectedFile;
          }
          set
          {
              if (_selectedFile == value)
              {
                  return;
              }

              _selectedFile = value;

              if (value == null)
              {
                  FileName = string.Empty;
              }
              else if (FileName != value.Name)
              {
                  FileName = value.Name;
              }

              FirePropertyChanged(() => SelectedFile);
          } 
        }
                                                                        
        /// <summary>
        /// The same pattern holds for every availability flag: an unchanged value returns early, so
        /// neither notification nor UpdateValue runs. A change first notifies binding, then records
        /// the value in the base class under the given button text.
        /// </summary>
        public bool IsOpenAvailable
        {
            get
            {
                return _isOpenAvailable;
            }
            set
            {
                if(_isOpenAvailable==value)
                    return;
                
                _isOpenAvailable = value;
                FirePropertyChanged(() => IsOpenAvailable);
                
                UpdateValue(() => IsOpenAvailable, _isOpenAvailable, CommandTextsIde.OpenButton);
            }
        }
        
        public bool IsGoToFirstPageAvailable
        {
            get
            {
                return _isGoToFirstPageAvailable;
            }
            set
            {
                if (_isGoToFirstPageAvailable == value)
                    return;

                _isGoToFirstPageAvailable = value;
                FirePropertyChanged(() => IsGoToFirstPageAvailable);

                UpdateValue(() => IsGoToFirstPageAvailable, _isGoToFirstPageAvailable, CommandTextsIde.FirstButton);
            }
        }
        
        public bool IsGoToLastPageAvailable
        {
            get
            {
                return _isGoToLastPageAvailable;
            }
            set
            {
                if (_isGoToLastPageAvailable == value)
                    return;

                _isGoToLastPageAvailable = value;
				FirePropertyChanged(() => IsGoToLastPageAvailable);

                UpdateValue(() => IsGoToLastPageAvailable, _isGoToLastPageAvailable, CommandTextsIde.LastButton);
            }
        }
        
        public bool IsGoToPreviousPageAvailable
        {
            get
            {
                return _isGoToPreviousPageAvailable;
            }
            set
            {
                if (_isGoToPreviousPageAvailable == value)
                    return;

                _isGoToPreviousPageAvailable = value;
				FirePropertyChanged(() => IsGoToPreviousPageAvailable);

                UpdateValue(() => IsGoToPreviousPageAvailable, _isGoToPreviousPageAvailable, CommandTextsIde.PreviousButton);
            }
        }
        
        public bool IsGoToNextPageAvailable
        {
            get
            {
                return _isGoToNextPageAvailable;
            }
            set
            {
                if (_isGoToNextPageAvailable == value)
                    return;

                _isGoToNextPageAvailable = value;
				FirePropertyChanged(() => IsGoToNextPageAvailable);

                UpdateValue(() => IsGoToNextPageAvailable, _isGoToNextPageAvailable, CommandTextsIde.NextButton);
            }
        }
        
        public bool IsGotoPageAvailable
        {
            get
            {
                return _isGotoPageAvailable;
            }
            set
            {
                if (_isGotoPageAvailable == value)
                    return;

                _isGotoPageAvailable = value;
                FirePropertyChanged(() => IsGotoPageAvailable);

                UpdateValue(() => IsGotoPageAvailable, _isGotoPageAvailable, CommandTextsIde.GoToPageButton);
            }
        }
        
        public bool IsZoomAvailable
        {
            get
            {
                return _isZoomAvailable;
            }
            set
            {
                if (_isZoomAvailable == value)
                    return;

                _isZoomAvailable = value;
                FirePropertyChanged(() => IsZoomAvailable);

                UpdateValue(() => IsZoomAvailable, _isZoomAvailable, CommandTextsIde.ZoomButtons);
            }
        }
        
        public bool IsFitToScreenAvailable
        {
            get
            {
                return _isFitToScreenAvailable;
            }
            set
            {
                if (_isFitToScreenAvailable == value)
                    return;

                _isFitToScreenAvailable = value;
                FirePropertyChanged(() => IsFitToScreenAvailable);

                UpdateValue(() => IsFitToScreenAvailable, _isFitToScreenAvailable, CommandTextsIde.FitToPageWidthButton);
            }
        }
        
        public bool IsTableOfContentsAvailable
        {
            get
            {
                return _isTableOfContentsAvailable;
            }
            set
            {
                if (_isTableOfContentsAvailable == value)
                    return;

                _isTableOfContentsAvailable = value;
                FirePropertyChanged(() => IsTableOfContentsAvailable);

                UpdateValue(() => IsTableOfContentsAvailable, _isTableOfContentsAvailable, CommandTextsIde.ShowBookmarksButton);
            }
        }
        
        public bool IsPrintAvailable
        {
            get
            {
                return _isPrintAvailable;
            }
            set
            {
                if (_isPrintAvailable == value)
                    return;

                _isPrintAvailable = value;
                FirePropertyChanged(() => IsPrintAvailable);

                UpdateValue(() => IsPrintAvailable, _isPrintAvailable, CommandTextsIde.ShowPrintButton);
            }
        }

        public bool IsSearchAvailable
        {
            get
            {
                return _isSearchAvailable;
            }
            set
            {
                if (_isSearchAvailable == value)
                    return;

                _isSearchAvailable = value;
                FirePropertyChanged(() => IsSearchAvailable);
                
                UpdateValue(() => IsSearchAvailable, _isSearchAvailable, CommandTextsIde.ShowPrintButton);
            }
        }

        /// <summary>
        /// Private and without a backing field: the value lives in the base class's value store and
        /// reads as an empty string until first set. After ChangeMediaSource it holds a bare file
        /// name such as "Report.pdf", not a full path.
        /// </summary>
        private string FileName
        {
            get
            {
                return GetValue(() => FileName, string.Empty);
            }
            set
            {
                UpdateValue(() => FileName, value, CommandTextsIde.PdfViewerFileName);
            }
        }

        #endregion

        #region Overrides
        
        /// <summary>
        /// Takes the full path of the chosen file. For example, "C:\Docs\Report.PDF" gives
        /// "Report.PDF", which passes the extension check and is copied to
        /// ProjectFilesFolderPath\Report.PDF.
        /// </summary>
        protected override void ChangeMediaSource(string path)
        {
            var fileName = System.IO.Path.GetFileName(path);

            // A rejected name has already shown a warning in IsPdfFile, so this only stops
            // processing.
            if (!IsPdfFile(fileName))
                return;

            var destinationFile = System.IO.Path.Combine(ProjectFilesFolderPath, fileName);
            // Only a file whose name is not yet in the project files folder is copied. If a file
            // of that name already exists there, the method returns without copying and FileName
            // is pointed at that existing file.
            if (System.IO.File.Exists(destinationFile))
            {
                FileName = fileName;
                return;
            }

            try
            {
                // FileName is set only after the copy returns, so a failed copy leaves the
                // previous file selected.
                System.IO.File.Copy(path, destinationFile, true);
                FileName = fileName;
            }
            catch (System.IO.IOException ex)
            {
                // Each caught exception type shows its message to the user and is not rethrown.
                // Exceptions of other types propagate to the caller.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (ArgumentException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (NotSupportedException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
      }

      /// <summary>
      /// Initialize open file dialog for standard pdf file.
      /// </summary>
      protected override void InitDialog(System.Windows.Forms.OpenFileDialog openFileDialog)
      {
          // Any exception while preparing the dialog is shown in a message box, and the dialog is
          // left as far as it was set up.
          try 
          {
            openFileDialog.Filter = _filter;
            var fileName = FileName;
            // If a file is already recorded, the dialog opens on its directory with its name
            // preselected. Otherwise it opens on the shared Documents folder with no name.
            if (!string.IsNullOrEmpty(fileName))
            {
                openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(fileName);
                openFileDialog.FileName = System.IO.Path.GetFileName(fileName);
            }
            else
            {
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                openFileDialog.FileName = string.Empty;
            }
          } 
          catch (Exception ex)
          {
              System.Windows.Forms.MessageBox.Show(ex.Message);
          }
       }
        
       /// <summary>
       /// Decides by extension alone and shows a warning through the message box service when it
       /// fails. ToLower makes the check case-insensitive, so ".PDF" passes. A name like
       /// "a.pdf.txt" yields ".txt" and a name with no extension yields an empty string, and both
       /// are rejected.
       /// </summary>
       private bool IsPdfFile(string path)
       {
            if (System.IO.Path.GetExtension(path).ToLower() != _extensionName)
            {
                var service = ServiceContainerCF.GetService<IMessageBoxServiceIde>();
                // The message text is filled with the rejected name and the expected extension.
                string msgTxt = String.Format(TextsIde.FileNotSupportedPDFMsgBoxText, path, _pdfExtension);
                service.Show(msgTxt, TextsIde.FileNotSupportedPDFMsgBoxCaption, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Warning, PeldevioDialogResult.OK);
                return false;
            }
            return true;
        }

        #endregion

	    #region Fields

	    private bool _isCE;

	    /// <summary>
	    /// The setter is private, so only this class can change the value. It raises notification
	    /// only on an actual change.
	    /// </summary>
	    public bool IsCE
	    {
	        get
	        {
	            return _isCE;
	        }
	        private set
	        {
	            if (_isCE == value)
	            {
	                return;
	            }

	            _isCE = value;
	            FirePropertyChanged(() => IsCE);
	        }
	    }

	    #endregion

	    #region Filtering

	    /// <summary>
	    /// Replaces the base class's search patterns with the single pattern "*.pdf". A new array
	    /// is built on each read, so a caller that modifies the result does not affect later reads.
	    /// </summary>
	    protected override string[] SearchPatterns
	    {
	      get
	      {
	        return new[] { "*.pdf" };
	      }
	    }

	    #endregion

        #region event handlers
        /// <summary>
        /// This is the action given to BrowseCommand; it only hands off to the inherited browse
        /// logic.
        /// </summary>
        private void Browse()
        {
            BrowseForFile();
        }
	    #endregion
    }
}
