/*
 * Creates component library entries from existing files, plain text, screen objects and vector
 * images. CreateFromFile chooses the concrete IComponentInfo type from the kind of file. The copy,
 * text and screen-object paths first pick an unused name in the category's folder with
 * GetNewFileName, then write the file there and wrap it. The vector path picks a XAML or SVG
 * importer, lets it build a SymbolViewbox, then CreateVectorComponent serializes that viewbox with
 * a rendered preview into a component library file in the temp folder and hands back its path.
 */
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    using System;
    using System.IO;
    using System.Windows;
    using log4net;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using System.Linq;
    using System.Windows.Media.Imaging;
    using System.Collections.Generic;

    public class ComponentInfoFactory : IComponentInfoFactory
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ComponentInfoFactory));

        public IComponentInfo CreateFromFile(string fileName)
        {
            // The checks run in this order and the first match wins, so a file that several checks
            // accept gets the earliest type; anything none of them accept becomes an
            // OtherComponent.
            if (ComponentLibraryHelperIde.IsTextFile(fileName))
            {
                return new TextComponent(fileName);
            }

            if (ComponentLibraryHelperIde.IsImageFile(fileName))
            {
                return new ImageComponent(fileName);
            }

            if (ComponentLibraryHelperIde.IsComponentLibraryFile(fileName))
            {
                return new ScreenObjectComponent(fileName);
            }

            if (ComponentLibraryHelperIde.IsMediaFile(fileName))
            {
                return new VideoComponent(fileName);
            }

            if (ComponentLibraryHelperIde.IsAudioFile(fileName))
            {
                return new AudioComponent(fileName);
            }

            return new OtherComponent(fileName);
        }

        public IComponentInfo CreateCopyFromFile(string sourceFile, IComponentCategory componentCategory)
        {
            // The source's name and extension are kept, but a numbered suffix is added when that
            // name is taken, so the copy never overwrites a file already in the category folder.
            string destinationFile = GetNewFileName(componentCategory.FileSystemPath, Path.GetFileNameWithoutExtension(sourceFile), Path.GetExtension(sourceFile));
            File.Copy(sourceFile, destinationFile);
            // The component is built from the copy rather than the source, so it refers to the
            // file inside the category folder.
            return this.CreateFromFile(destinationFile);
        }

        public bool TryCreateVectorComponent(string symbolName, string symbolPath, out string newSymbolPath)
        {
            // Stays null when no importer matches or the import fails; if saving fails instead,
            // CreateVectorComponent leaves it as the empty string.
            newSymbolPath = null;
            IVectorImport vectorImport = GetVectorImport(symbolPath);
            if (vectorImport == null)
            {
                Logger.Error(string.Format(symbolPath + " is not a slayer or svg file."));
                return false;
            }

            // The importer fills this with files that must travel with the symbol, such as the
            // source SVG, and they are packed into the saved component.
            List<string> additionalFilePaths = new List<string>();
            if (!vectorImport.TryCreateVectorComponent(symbolName, symbolPath, out SymbolViewbox symbolViewBox, additionalFilePaths))
            {
                return false;
            }

            return CreateVectorComponent(symbolName, out newSymbolPath, symbolViewBox, additionalFilePaths.ToArray());
        }

        public IComponentInfo CreateFromText(string text, IComponentCategory componentCategory)
        {
            // The text becomes a new file with the default item name and text extension, numbered
            // if that name already exists.
            string destinationFile = GetNewFileName(componentCategory.FileSystemPath, Resources.Strings.PeldevioTextItemDefaultName, Constants.TextFileExtension);
            File.WriteAllText(destinationFile, text);
            return new TextComponent(destinationFile);
        }

        public IComponentInfo CreateFromObjectAndSave(IScreenDataObject screenDataObject, IComponentCategory componentCategory)
        {
            // The screen object's Name becomes the file name, with a numbered suffix on collision.
            string destinationFile = GetNewFileName(componentCategory.FileSystemPath, screenDataObject.Name, Constants.ComponentLibraryFileExtension);
            ScreenObjectComponent.SaveZipFile(destinationFile, screenDataObject);
            return new ScreenObjectComponent(destinationFile);
        }

        /// <summary>
        /// Only XAML and SVG files have an importer; null for anything else is reported by
        /// TryCreateVectorComponent as a failure.
        /// </summary>
        private static IVectorImport GetVectorImport(string filePath)
        {
            if (ComponentLibraryHelperIde.IsXamlFile(filePath))
            {
                return new XamlVectorImport();
            }

            if (ComponentLibraryHelperIde.IsSvgFile(filePath))
            {
                return new SvgVectorImport();
            }

            return null;
        }

        /// <summary>
        /// Example: folder Lib, name Logo, extension ".png" gives Lib\Logo.png; if that exists,
        /// Lib\Logo(1).png, then Logo(2).png, until a free name is found. The leading dot is
        /// trimmed so callers may pass the extension with or without it.
        /// </summary>
        private static string GetNewFileName(string folder, string fileNameWithoutExtension, string extension)
        {
            extension = extension.TrimStart('.');
            int counter = 1;
            string destinationFile = Path.Combine(folder, fileNameWithoutExtension + "." + extension);

            while (File.Exists(destinationFile))
            {
                destinationFile = string.Format("{0}\\{1}({2}).{3}", folder, fileNameWithoutExtension, counter, extension);
                counter++;
            }

            return destinationFile;
        }

        private static bool CreateVectorComponent(string fileNameWithoutExtension, out string outPath, SymbolViewbox symbolViewbox, params string[] additionalFilePaths)
        {
            outPath = string.Empty;
            try
            {
                // The viewbox is serialized to XAML and rendered to a preview bitmap at the
                // library's preview size; both, with the name, make up the saved object.
                string xaml = XamlWriter.Save(symbolViewbox);
                BitmapSource imageSource = new BitmapHelper().CreateBitmapSourceUsingVisualBrush(symbolViewbox, Constants.ComponentLibraryPreviewWidth, Constants.ComponentLibraryPreviewHeight);
                IScreenDataObject symbolDataObject = new ScreenDataObject(xaml, imageSource, fileNameWithoutExtension);
                symbolDataObject.AdditionalFiles.AddRange(additionalFilePaths.Select(additionalFilePath => new SymbolAdditionalFileInfo(additionalFilePath)));

                // The result goes to the temp folder under the symbol name plus the component
                // library extension, not to a category folder.
                string destinationFolder = Path.GetTempPath();
                string swdynSymbolName = fileNameWithoutExtension + Constants.ComponentLibraryFileExtension;
                outPath = Path.Combine(destinationFolder, swdynSymbolName);
                ScreenObjectComponent.SaveZipFile(outPath, symbolDataObject);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while serializing, rendering or saving is logged and returned as
                // false; outPath may already hold the temp path if the save itself threw, so
                // callers should rely on the return value.
                Logger.Error(string.Format("{0} saving as swdyn failed.", fileNameWithoutExtension), ex);
                return false;
            }
        }
    }
}
