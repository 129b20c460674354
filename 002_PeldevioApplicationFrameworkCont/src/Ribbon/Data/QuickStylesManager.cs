/*
 * Keeps the list of ribbon button quick styles, loaded lazily on first access from the user's
 * saved file, else from a default configuration file, else built as presets from every QuickStyle
 * value and a fixed set of colors. SaveQuickStyles serializes the current list back to the user's
 * file, while UpdateQuickStyles only swaps the list in memory. LoadDefaultQuickStyles deletes the
 * user's file and reloads, so the default file or the presets take over. The user's file path is
 * resolved once and cached for every later read, write and delete.
 */
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    public partial class QuickStylesManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(QuickStylesManager));

        #region Private Members

        /// <summary>
        /// Null means not loaded yet; the RibbonButtonQuickStyles getter uses this to decide when
        /// to load.
        /// </summary>
        private IList<FrameworkElement> ribbonButtonQuickStyles;
        /// <summary>
        /// Caches the resolved path of the user's file; empty until
        /// SettingFileCommonApplictionFolderPath first runs.
        /// </summary>
        private string fileSettingsServiceFilePath;

        private const string QuickStylesConfigFile = "QuickStylesConfiguration.xml";
        // The file of the user's saved quick styles (name chosen; it is written and read only here).
        private const string AppearanceStyleXsf = "AppearanceStyle.xsf";
        private readonly Color[] availableColors;
        
        #endregion Private Members

        #region Constructor

        /// <summary>
        /// Ctor.
        /// </summary>
        public QuickStylesManager()
        {
            // The order here sets the order of presets within each style type: each QuickStyle
            // value gets seven elements, one per color in this sequence.
            availableColors = new Color[]
                                  {
                                      Colors.Black,
                                      Color.FromRgb(0xC5, 0xC6, 0x8A),
                                      Color.FromRgb(0x31, 0x83, 0xC7),
                                      Color.FromRgb(0xC8, 0x89, 0xC9),
                                      Color.FromRgb(0x16, 0x5F, 0xBB),
                                      Color.FromRgb(0x47, 0xCA, 0xCB),
                                      Color.FromRgb(0x3F, 0x86, 0xBF)
                                  };
        }

        #endregion Constructor

        #region Public Members

        /// <summary>
        /// Gets the buttons in which the changes are performed.
        /// </summary>
        public IList<FrameworkElement> RibbonButtonQuickStyles
        {
            get
            {
                if (ribbonButtonQuickStyles == null)
                {
                    ribbonButtonQuickStyles = new List<FrameworkElement>();
                    // LoadQuickStyles replaces the field only when it finds a file, so the empty
                    // list stays when there is none. A file that deserializes to an empty list
                    // also leads to the presets. Read or deserialize errors are not caught here
                    // and propagate out of the getter.
                    LoadQuickStyles();
                    if (ribbonButtonQuickStyles.Count == 0)
                    {
                        CreateRibbonButtonQuickStyles();
                    }
                }
                return ribbonButtonQuickStyles;
            }
        }

        /// <summary>
        /// Load the styles defined in configuration file.
        /// </summary>
        public void LoadQuickStyles()
        {
            var fileName = SettingFileCommonApplictionFolderPath;

            // The user's saved file takes precedence over the default configuration file.
            if (!File.Exists(fileName))
            {
                fileName = DefaultCustomizationsCommonApplicationDataFolderPath;
                if (!File.Exists(fileName))
                {
                    // Returns without touching the field, so the caller's current list stays in
                    // place.
                    return;
                }
            }            

            var content = File.ReadAllText(fileName);
            IXamlSerializer serializer = new XamlSerializer(null);
            ribbonButtonQuickStyles = serializer.Deserialize(content);
        }

        /// <summary>
        /// Saves the quick styles.
        /// </summary>
        public void SaveQuickStyles()
        {
            try
            {
                IXamlSerializer serializer = new XamlSerializer(null);
                // Goes through the property, so saving before any load first loads or builds the
                // list and then writes it. Failures are logged and not rethrown.
                var fileContent = serializer.Serialize(RibbonButtonQuickStyles);
                File.WriteAllText(SettingFileCommonApplictionFolderPath, fileContent);
            }
            catch (Exception ex)
            {
                Log.Error("QuickStylesManager: Error saving Quick Styles", ex);
            }
        }

        /// <summary>
        /// Updates the quick styles collection.
        /// </summary>
        public void UpdateQuickStyles(List<FrameworkElement> ribbonButtonQuickStyles)
        {
            // Stores the caller's list itself and does not persist it; SaveQuickStyles must be
            // called for the change to reach the file.
            this.ribbonButtonQuickStyles = ribbonButtonQuickStyles;
        }

        /// <summary>
        /// Load default details.
        /// </summary>
        public void LoadDefaultQuickStyles()
        {
            // Deleting first makes the following LoadQuickStyles skip the user's file and fall
            // back to the default file.
            DeleteConfigurationFileIfExists();
            // When no default file exists either, the presets are rebuilt.
            ribbonButtonQuickStyles = new List<FrameworkElement>();
            // The reset above is needed because LoadQuickStyles assigns the field only when it
            // finds a file.
            LoadQuickStyles();
            if (ribbonButtonQuickStyles.Count == 0)
            {
                CreateRibbonButtonQuickStyles();
            }
        }
        #endregion Public Members

        #region Private Methid
        /// <summary>
        /// Gets the path of the default quick styles configuration file.
        /// </summary>
        private string DefaultCustomizationsCommonApplicationDataFolderPath
        {
            get
            {
                return Path.Combine(PeldevioApplication.ConfigurationsPath, QuickStylesConfigFile);
            }
        }

        /// <summary>
        /// Gets the path of the configuration file in which the app saves the customized quick styles.
        /// </summary>
        private string SettingFileCommonApplictionFolderPath
        {
            get
            {
                // Resolved only once; later changes to the registered service do not affect the
                // cached path.
                if (string.IsNullOrEmpty(fileSettingsServiceFilePath))
                {
                    // When no IFileSettingsServiceIde is available, the path falls back to the
                    // common documents folder.
                    var fileSetting = ServiceContainerCF.GetServiceSafe<IFileSettingsServiceIde>();
                    if (fileSetting != null)
                    {
                        fileSettingsServiceFilePath =
                            Path.Combine(fileSetting.CommonApplicationDataFolder, AppearanceStyleXsf);
                    }
                    else
                    {
                        fileSettingsServiceFilePath =
                            Path.Combine(PeldevioApplicationDT.PeldevioApplicationCommonDocuments,
                                AppearanceStyleXsf);
                    }
                }
                return fileSettingsServiceFilePath;
            }
        }

        /// <summary>
        /// Creates the quick styles.
        /// </summary>
        private void CreateRibbonButtonQuickStyles()
        {
            // Replaces any existing list rather than appending to it.
            ribbonButtonQuickStyles = new List<FrameworkElement>();
            foreach (var ribbonButtonType in Enum.GetValues(typeof(QuickStyle)))
            {
                foreach (var color in availableColors)
                {
                    ribbonButtonQuickStyles.Add(StyleFactory.GetStyle(color, (QuickStyle)ribbonButtonType));
                }
            }
        }

        /// <summary>
        /// Deletes the configuration file if exists.
        /// </summary>
        private void DeleteConfigurationFileIfExists()
        {
            if (!File.Exists(SettingFileCommonApplictionFolderPath))
            {
                return;
            }
            // Permission and IO failures are logged and swallowed; the file then remains, so
            // LoadDefaultQuickStyles reloads the user's styles instead of the defaults.
            try
            {
                File.Delete(SettingFileCommonApplictionFolderPath);
            }
            catch (UnauthorizedAccessException ex)
            {
                Log.Error(ex);
            }
            catch (IOException ex)
            {
                Log.Error(ex);
            }
        }
        #endregion
    }
}
