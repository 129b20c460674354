/*
 * Loads screen templates from two folders, a shared one and one inside the current project, into
 * two binding lists kept in name order, and supports importing or deleting a template after asking
 * the user. Each subfolder of a templates folder is one template; it is listed only if its
 * thumbnail file exists, and that thumbnail is scaled, turned into a WPF image source and inserted
 * at its sorted position. Clear and AddTemplateScreens raise IsUpdating while they change the
 * lists and reset it in a finally block. The shared folder path is cached in a static field for
 * all instances, while the project folder path is rebuilt from the current target on every read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Peldevio.ApplicationFramework.Common.Graphics;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.ProjectTarget;
using Peldevio.ApplicationFramework.Controls.ScreenBrowseControl;
using System.Windows.Controls;
using System.Windows.Media;
using Image = System.Drawing.Image;

namespace Peldevio.ApplicationFramework.Controls.ScreenTemplateBrowseControl
{
    public class ScreenTemplateHelper
    {
        #region Fields

        private BitmapHelper mBitmapHelper;
        private readonly BindingList<ScreenTemplateInfoLight> mScreenTemplateInfosLight;
        private readonly BindingList<ScreenTemplateInfoLight> mProjectTemplateScreenInfosLight;
        /// <summary>
        /// Static, so once resolved the shared templates path is reused by every instance; an empty
        /// value means it has not been resolved yet.
        /// </summary>
        private static string mScreenTemplatesPath = string.Empty;

        #endregion
        #region Properties

        private int Width
        {
            get { return ProjectItemConstants.MASTER_THUMBNAIL_SIZE.Width; }
        }

        private int Height
        {
            get { return ProjectItemConstants.MASTER_THUMBNAIL_SIZE.Height; }
        }

        /// <summary>
        /// Created on first use and kept for the helper's lifetime.
        /// </summary>
        private BitmapHelper BitmapHelper
        {
            get
            {
                if (mBitmapHelper == null)
                    mBitmapHelper = new BitmapHelper();
                return mBitmapHelper;
            }
        }

        public BindingList<ScreenTemplateInfoLight> ScreenTemplateInfosLight
        {
            get { return mScreenTemplateInfosLight; }
        }

        public BindingList<ScreenTemplateInfoLight> ProjectTemplateScreenInfosLight
        {
            get { return mProjectTemplateScreenInfosLight; }
        }

        public string ScreenTemplatesPath
        {
            get
            {
                // Prefers the file settings service's common application data folder; when that
                // service is unavailable it falls back to the common documents folder, appending
                // "ScreenTemplates" either way.
                if (string.IsNullOrEmpty(mScreenTemplatesPath))
                {
                    var fileSettings = ServiceContainerCF.GetServiceSafe<IFileSettingsServiceIde>();
                    if (fileSettings != null)
                        mScreenTemplatesPath = Path.Combine(fileSettings.CommonApplicationDataFolder, "ScreenTemplates");
                    else
                        mScreenTemplatesPath = Path.Combine(PeldevioApplicationDT.PeldevioApplicationCommonDocuments, "ScreenTemplates");
                }
                return mScreenTemplatesPath;
            }
        }

        private readonly ILazy<IProjectManager> mProjectManager;
        private readonly ILazy<ITargetService> mTargetService;
        private readonly ILazy<IMessageBoxServiceIde> mMessageBoxService;

        /// <summary>
        /// Not cached: each read asks the target service, so the path follows any change of the
        /// current target.
        /// </summary>
        public string ProjectScreenTemplatesFolderPath
        {
            get { return Path.Combine(mTargetService.Value.CurrentTargetInfo.ProjectPath, "ProjectScreenTemplates"); }
        }

        private bool mIsUpdating;

        public bool IsUpdating
        {
            get { return mIsUpdating; }
            set { mIsUpdating = value; }
        }

        #endregion
        #region C'Tor

        /// <summary>
        /// Resolves the three services lazily from the service container, so none is fetched until
        /// its Value is first read.
        /// </summary>
        public ScreenTemplateHelper()
            : this(ServiceContainerCF.GetServiceLazy<IProjectManager>(), ServiceContainerCF.GetServiceLazy<ITargetService>(), ServiceContainerCF.GetServiceLazy<Interfaces.IMessageBoxServiceIde>())
        {
        }

        public ScreenTemplateHelper(ILazy<IProjectManager> projectManager, ILazy<ITargetService> targetService, ILazy<IMessageBoxServiceIde> messageBoxService)
        {
            mProjectManager = projectManager;
            mScreenTemplateInfosLight = new BindingList<ScreenTemplateInfoLight>();
            mTargetService = targetService;
            mMessageBoxService = messageBoxService;
            mProjectTemplateScreenInfosLight = new BindingList<ScreenTemplateInfoLight>();
        }

        #endregion
        #region Methods

        public void Clear()
        {
            try
            {
                // Raised before the lists change; the finally block resets it even if clearing
                // throws.
                IsUpdating = true;
                ProjectTemplateScreenInfosLight.Clear();
                ScreenTemplateInfosLight.Clear();
            }
            finally
            {
                IsUpdating = false;
            }
        }

        /// <summary>
        /// Appends to the existing lists without clearing them, so a second call without Clear
        /// first adds every template again.
        /// </summary>
        public void AddTemplateScreens()
        {
            try
            {
                IsUpdating = true;
                AddTemplateScreensFromFolder(ScreenTemplatesPath, ScreenTemplateInfosLight);
                AddTemplateScreensFromFolder(ProjectScreenTemplatesFolderPath, ProjectTemplateScreenInfosLight);
            }
            finally
            {
                IsUpdating = false;
            }
        }

        /// <summary>
        /// A missing folder adds nothing, and subfolders without a thumbnail are skipped.
        /// </summary>
        private void AddTemplateScreensFromFolder(string screenTemplatesPath, BindingList<ScreenTemplateInfoLight> screenTemplatesInfoLight)
        {
            DirectoryInfo screenTemplatesFolder = new DirectoryInfo(screenTemplatesPath);
            if (!screenTemplatesFolder.Exists)
                return;

            DirectoryInfo[] screenTemplateFolders = screenTemplatesFolder.GetDirectories();
            foreach (DirectoryInfo screenTemplateFolder in screenTemplateFolders)
            {
                ScreenTemplateInfoLight screenTemplateInfoLight = GetScreenTemplateInfoLight(screenTemplateFolder, screenTemplatesPath);
                if (screenTemplateInfoLight != null)
                    AddScreenTemplateInfoLightSorted(screenTemplateInfoLight, screenTemplatesInfoLight);
            }
        }

        /// <summary>
        /// Returns null unless the thumbnail file exists. Otherwise it returns the thumbnail scaled
        /// to the master thumbnail size, with a second scaled copy drawn over it at the origin. The
        /// caller owns the returned image, since only the overlay copy and the graphics object are
        /// disposed here.
        /// </summary>
        private Image GetScreenTemplateThumbnail(DirectoryInfo templateFolder)
        {
            string sreenFolderThumbnailPath = System.IO.Path.Combine(templateFolder.FullName, string.Format("{0}_thumbnail.jpg", templateFolder));
            string backDropContainerFolderThumbnailPath = Path.Combine(templateFolder.FullName, string.Format("{0}_thumbnail.jpg", templateFolder));
            if (!File.Exists(sreenFolderThumbnailPath) || !File.Exists(backDropContainerFolderThumbnailPath))
                return null;

            using (ThumbnailCreator thumbnailCreator = new ThumbnailCreator())
            {
                Image familyIcon = thumbnailCreator.GetThumbnail(sreenFolderThumbnailPath, Width, Height);
                using (Graphics graphics = Graphics.FromImage(familyIcon))
                using (Image familyShape = thumbnailCreator.GetThumbnail(backDropContainerFolderThumbnailPath, Width, Height))
                    graphics.DrawImage(familyShape, 0, 0);
                return familyIcon;
            }
        }

        /// <summary>
        /// Returns the zero-based position of the first item whose Name equals screenName, or -1 if
        /// none matches. For items named A, B and C, "B" gives 1. Every item visited is cast to
        /// ScreenInfo, so an item of another type throws.
        /// </summary>
        public int GetScreenIndex(string screenName, ItemCollection items)
        {
            int screenIndex = 0;

            foreach (var screen in items)
            {
                if (((ScreenInfo)screen).Name == screenName)
                    return screenIndex;

                screenIndex++;
            }

            return -1;
        }

        /// <summary>
        /// Imports the single file through the project manager, which is resolved from its lazy
        /// wrapper on the first call.
        /// </summary>
        public void AddSelectedTemplateScreenToProject(string screenTemplateFile)
        {
            IProjectManager projectManagerValue = mProjectManager.Value;
            projectManagerValue.ImportFile(new[] { screenTemplateFile });
        }

        /// <summary>
        /// Searches screenTemplatesPath and all its subfolders for files named screenName plus the
        /// brand's screen file extension. If none is found it shows an error box and returns false.
        /// Otherwise it returns true only when the user answers Yes to the confirmation, whose
        /// default button is the second one (No). screenTemplateFiles keeps the found files even
        /// when false is returned.
        /// </summary>
        public bool AddSelectedTemplateVerification(string screenName, out string[] screenTemplateFiles, string screenTemplatesPath)
        {
            IBrandService brandService = ServiceContainerCF.GetService<IBrandService>();
            screenTemplateFiles = Directory.GetFiles(screenTemplatesPath, screenName + brandService.ScreenFileExtension, SearchOption.AllDirectories);

            if (screenTemplateFiles.Length == 0)
            {
                mMessageBoxService.Value.Show(string.Format(TextsIde.TemplateScreenImportErrorMessage, screenName), TextsIde.TemplateScreenImportError,
                        PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioMessageBoxDefaultButton.Button1, PeldevioDialogResult.Ok);
                return false;
            }

            if (mMessageBoxService.Value.Show(string.Format(TextsIde.TemplateImportConfirmation, screenName), TextsIde.TemplateImportHeader, PeldevioMessageBoxButtons.YesNo,
                PeldevioMessageBoxIcon.Question, PeldevioMessageBoxDefaultButton.Button2, PeldevioDialogResult.Yes) != PeldevioDialogResult.Yes)
                return false;

            return true;
        }

        /// <summary>
        /// Deletes the template folder and everything inside it, and does nothing when the folder
        /// does not exist. screenName is used as the folder name, which matches the Name given to
        /// entries when they are loaded.
        /// </summary>
        public void DeleteTemplateScreensOnDisk(string screenName, string templatesPath)
        {
            string fullPath = System.IO.Path.Combine(templatesPath, screenName);
            if (Directory.Exists(fullPath))
                Directory.Delete(fullPath, true);
        }

        /// <summary>
        /// True only if the user picks Yes; the second button (No) is the default.
        /// </summary>
        public bool DeleteTemplateVerification(string screenName)
        {
            string message = string.Format(TextsIde.DeleteScreenTemplateVerification, screenName);

            if (mMessageBoxService.Value.Show(message + Environment.NewLine + Environment.NewLine + TextsIde.DoYouWantToContinue,
                                              TextsIde.DeleteScreenTemplateHeader,
                                              PeldevioMessageBoxButtons.YesNo,
                                              PeldevioMessageBoxIcon.Warning,
                                              PeldevioMessageBoxDefaultButton.Button2,
                                              PeldevioDialogResult.Yes) != PeldevioDialogResult.Yes)
                return false;

            return true;
        }

        /// <summary>
        /// Returns null when the folder has no thumbnail, which makes the caller skip that folder.
        /// The entry stores the folder name, the thumbnail converted to an ImageSource, and the
        /// parent templates path.
        /// </summary>
        private ScreenTemplateInfoLight GetScreenTemplateInfoLight(DirectoryInfo screenTemplateFolder, string screenTemplatePath)
        {
            Image screenTemplateThumbnail = GetScreenTemplateThumbnail(screenTemplateFolder);
            if (screenTemplateThumbnail == null)
                return null;

            ImageSource screenTemplateThumbnailImageSource = BitmapHelper.CreateImageSourceFromImage(screenTemplateThumbnail);
            return new ScreenTemplateInfoLight(screenTemplateFolder.Name, screenTemplateThumbnailImageSource, screenTemplatePath);
        }

        /// <summary>
        /// Walks the list up to the first existing name that the comparer ranks above the new one,
        /// then inserts there. This keeps an ordered list ordered, and equal names land after the
        /// ones already present. For existing names a and c, where c ranks above b, inserting b
        /// stops at index 1.
        /// </summary>
        private void AddScreenTemplateInfoLightSorted(ScreenTemplateInfoLight screenTemplateInfoLight, BindingList<ScreenTemplateInfoLight> screenTemplatesInfoLight)
        {
            int index = 0;
            var comparer = new AlphaNumericStringComparer();
            foreach (var templateScreenInfo in screenTemplatesInfoLight)
            {
                if (comparer.Compare(templateScreenInfo.Name, screenTemplateInfoLight.Name) > 0)
                    break;

                index++;
            }

            screenTemplatesInfoLight.Insert(index, screenTemplateInfoLight);
        }

        #endregion
    }
}
