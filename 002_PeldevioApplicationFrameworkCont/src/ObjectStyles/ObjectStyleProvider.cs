/*
 * Builds the saved style variations for a control type from the XAML files in that type's folder
 * under the styles directory, and picks file names for new custom variations. GetStyles lists the
 * files in sorted order with default files last and turns each into an ObjectStyle. A PNG beside
 * the XAML file serves as the thumbnail. When it is missing, the type is instantiated, the style
 * is applied to it, and the rendered image is saved as that PNG.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Text.RegularExpressions;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Toolbox;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
using Peldevio.ApplicationFramework.Controls.Template;

namespace Peldevio.ApplicationFramework.Controls.ObjectStyles
{
    public class ObjectStyleProvider
    {
        #region public

        public const string CustomVariationFileName = "CustomVariation";
        public const string DefaultXamlFilename = "!Default.xaml";
        /// <summary>
        /// Checks only for the folder named after the type's full name, which may still hold no
        /// XAML files.
        /// </summary>
        public bool StylesExists( Type type) => Directory.Exists( Path.Combine( StylesFolderPath, type.FullName ) );

        /// <summary>
        /// Deferred: files are listed and styles built only as the result is enumerated, and again
        /// on every enumeration.
        /// </summary>
        public IEnumerable<ObjectStyle> GetStyles(Type type) => _GetStyleFilesFor(type).Select(a => _CreateStyleFor(type, a));
        #endregion

        #region private

        private string _m_stylesFolderPath;

        private string StylesFolderPath
        {
            get
            {
                // The path is built and the folder created on first access, then cached in the
                // field.
                if (string.IsNullOrEmpty(_m_stylesFolderPath))
                {
                    _m_stylesFolderPath = Path.Combine(PeldevioApplicationDT.PeldevioApplicationCommonDocuments,
                        @"Styles\ControlsIDE\");

                    if (!Directory.Exists(_m_stylesFolderPath))
                    {
                        Directory.CreateDirectory(_m_stylesFolderPath);
                    }
                }

                return _m_stylesFolderPath;
            }
        }

        IEnumerable<string> _GetStyleFilesFor(Type type)
        {
            var defaultFilePath = new List<string>();

            // Sorted by full path in the current culture's string order, so variations keep a
            // stable order between calls.
            foreach (var fileName in Directory.EnumerateFiles(Path.Combine(StylesFolderPath, type.FullName), "*.xaml").OrderBy(a => a))
            {
                // Tested against the whole path, so a name such as Blue!Default.xaml also counts
                // as a default file and is held back to be yielded last.
                if ( fileName.Contains( DefaultXamlFilename ) )
               {
                    defaultFilePath.Add( fileName );
                }
                else
                {
                    yield return fileName;
                }
            }

            foreach ( var defaultFile in defaultFilePath )
            {
                yield return defaultFile;
            }
        }

        private ObjectStyle _CreateStyleFor(Type type, string filePath)
        {
            // Load the object styles

            BitmapSource thumbnail;
            Style styleObject;

            // The thumbnail cache sits beside the XAML file, so Red.xaml pairs with Red.png.
            var stylePreviewColor = Path.ChangeExtension(filePath, ".png");
            BitmapHelper bitmapHelper = new BitmapHelper();

            if (File.Exists(stylePreviewColor))
            {
                thumbnail = bitmapHelper.CreateBitmapSource(stylePreviewColor);

                // With a cached thumbnail the XAML is never read, so the returned ObjectStyle
                // reports IsStyleLoaded as false.
                styleObject = null;
            }
            else
            {
                // The type needs a public parameterless constructor and must derive from
                // FrameworkElement, or creation or the cast throws.
                FrameworkElement containerElement = (FrameworkElement) Activator.CreateInstance(type);

                containerElement.Height = 22;
                containerElement.Width = 22;

                var hwndSourceParameters = new HwndSourceParameters();

                // Measure and arrange give the 22 by 22 element a layout size before it is drawn
                // into the 22 pixel thumbnail.
                containerElement.Measure(new Size(23, 23));
                containerElement.Arrange(new Rect(containerElement.DesiredSize));

                HwndSource hwndSource = new HwndSource(hwndSourceParameters);

                // The element becomes the HwndSource root only when it has no visual parent,
                // giving it a presentation source while the style is applied and rendered.
                hwndSource.RootVisual = VisualTreeHelper.GetParent(containerElement) != null ? null : containerElement;

                using (hwndSource)
                {
                    styleObject = LoadStyle(containerElement, filePath);
                    containerElement.UpdateLayout();
                    thumbnail = bitmapHelper.CreateBitmapSourceUsingVisualBrush(containerElement, 22,22);

                    // Saving the PNG makes later calls for the same file take the cached branch.
                    bitmapHelper.SaveBitmapSourceToFile(thumbnail, new PngBitmapEncoder(), stylePreviewColor);
                }
            }

            return new ObjectStyle
            {
                ImageSource = thumbnail,
                Style = styleObject,
                Description = Path.GetFileNameWithoutExtension(filePath),
                Type = type,
                FilePath = filePath,
                IsStyleLoaded = styleObject != null
            };
        }

        static Style LoadObjectStyle(string styleElementAsString)
        {
            var style = new XamlSerializer(null).Deserialize<Style>(styleElementAsString);
            return style;
        }

        /// <summary>
        ///     Loads the style stored in the given XAML file and applies it to the element.
        /// </summary>
        /// <param name="containerElement">
        ///     The element the loaded style is applied to.
        /// </param>
        /// <param name="xmlFile"> The XAML file holding the style.</param>
        /// <returns>
        ///     If no style could be loaded, null will be returned.
        /// </returns>
        private Style LoadStyle(FrameworkElement containerElement, string xmlFile)
        {
            // The file contents are passed as the text to deserialize.
            var style = LoadObjectStyle(File.ReadAllText(xmlFile));
            // On null, the caller still renders the unstyled element as a thumbnail and
            // IsStyleLoaded is false.
            if (style == null)
            {
                return null;
            }
            StyleCreator styleCreator = new StyleCreator();
            styleCreator.LoadStyle(containerElement, style);
            return style;
        }
        public string GetNextAvailableVariationsFilePath(Type type)
        {
            string directoryPath = Path.Combine(StylesFolderPath, type.FullName);

            // With no folder yet, numbering starts at 1, giving CustomVariation1.xaml.
            if (!Directory.Exists(directoryPath)) return Path.Combine(directoryPath, string.Format("{0}{1}.xaml", CustomVariationFileName, 1));

            var files = Directory.GetFiles(directoryPath, string.Format("{0}*.xaml", CustomVariationFileName));
            if (!files.Any()) return Path.Combine(directoryPath, string.Format("{0}{1}.xaml", CustomVariationFileName, 1));

            return Path.Combine(directoryPath, string.Format("{0}{1}.xaml", CustomVariationFileName, GetNextVariationNumber(files)));
        }
        private static int GetNextVariationNumber( IEnumerable<string> files)
        {
            // The lookbehind and lookahead capture the text between the prefix and the extension,
            // so CustomVariation3.xaml yields 3.
            Regex regex = new Regex( string.Format( @"(?<=^{0}).+(?=.xaml)", CustomVariationFileName ) );

            // Files numbered 1, 2 and 5 give 6, so gaps are not reused. int.Parse throws if a
            // matching name holds non-numeric text after the prefix.
            return files.Select( a => regex.Match( Path.GetFileName( a ) ) ).Where( a => a.Success ).Select( a => int.Parse( a.Value ) ).Max() + 1;
        }
        #endregion
    }
}
