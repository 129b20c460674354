/*
 * Turns an SVG file into a SymbolViewbox with the SharpVectors reader. The file is read into a
 * DrawingGroup and wrapped in a uniformly stretched WPF Image. The viewbox is then sized so its
 * longer side is 200 while keeping the aspect ratio. The result is accepted only if its XAML
 * serialization parses back. On success the source path is added to the caller's list so the SVG
 * is packed with the symbol; failures are logged and reported as false.
 */
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media;
    using log4net;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using SharpVectors.Converters;
    using SharpVectors.Renderers.Wpf;

    /// <summary>
    /// Creates components from svg images with the SharpVectors libraries.
    /// </summary>
    internal sealed class SvgVectorImport : IVectorImport
    {
        /// <summary>
        /// Length of the viewbox's longer side, and of both sides when the source size is unusable.
        /// </summary>
        private const int Width = 200;

        private static readonly ILog Logger = LogManager.GetLogger(typeof(SvgVectorImport));

        /// <inheritdoc />
        public bool TryCreateVectorComponent(string name, string path, out SymbolViewbox symbolViewbox, List<string> additionalFilePaths)
        {
            symbolViewbox = null;
            Image image = CreateWpfImageFromSvgFile(path);
            if (image == null)
            {
                return false;
            }

            symbolViewbox = new SymbolViewbox()
            {
                Child = image,
            };

            (int width, int height) = CalculateDimensions(image.Source.Width, image.Source.Height);
            // Sizes come from CalculateDimensions, which falls back to 200 by 200 when the source
            // reports no usable width or height.
            symbolViewbox.Width = width;
            symbolViewbox.Height = height;
            symbolViewbox.ForceLayout();

            // Serializes the viewbox and parses it back; a viewbox whose XAML cannot be reloaded
            // is rejected rather than saved into a component.
            bool imageCreationSucessful = IsValidXaml(XamlWriter.Save(symbolViewbox));
            if (!imageCreationSucessful)
            {
                return false;
            }

            // The source file is recorded only after validation, so a failed import leaves the
            // caller's list unchanged.
            additionalFilePaths.Add(path);
            return true;
        }

        /// <summary>
        /// Examples: 400 by 100 gives a ratio of 4 and a size of (200, 50); 100 by 400 gives 0.25
        /// and (50, 200); 300 by 200 gives 1.5 and (200, 133), since the cast truncates; a square
        /// gives (200, 200).
        /// </summary>
        internal static (int width, int height) CalculateDimensions(double imageWidth, double imageHeight)
        {
            if (!IsValidNetDouble(imageWidth) || !IsValidNetDouble(imageHeight))
            {
                return (Width, Width);
            }

            double ratio = imageWidth / imageHeight;
            return ratio < 1 ? ((int)(Width * ratio), Width) : (Width, (int)(Width / ratio));
        }

        /// <summary>
        /// Rejects NaN, zero and negative sizes; a zero height would otherwise divide by zero when
        /// the ratio is computed.
        /// </summary>
        private static bool IsValidNetDouble(double number) => !double.IsNaN(number) && number > 0;

        private static Image CreateWpfImage(DrawingGroup drawingGroup)
        {
            var drawingImage = new DrawingImage(drawingGroup);
            // Uniform stretch keeps the drawing's aspect ratio when the image is scaled into the
            // viewbox.
            return new Image { Source = drawingImage, Stretch = Stretch.Uniform };
        }

        private static Image CreateWpfImageFromSvgFile(string fileName)
        {
            Image image;
            // A missing file is logged and yields null instead of an exception.
            if (!File.Exists(fileName))
            {
                Logger.Error(Resources.Strings.FileNotFoundError + fileName);
                return null;
            }

            // Text in the SVG is converted to geometry.
            WpfDrawingSettings settings = new WpfDrawingSettings()
                                          {
                                              IncludeRuntime = false,
                                              TextAsGeometry = true,
                                          };
            // Any exception while reading or building the image is logged and turned into null, so
            // callers see only a failed import.
            try
            {
                using FileSvgReader reader = new FileSvgReader(settings, false);
                DrawingGroup drawingGroup = reader.Read(fileName);

                if (drawingGroup == null)
                {
                    Logger.Error(Resources.Strings.ImageBuildFailed + fileName + @".drawingGroup null");
                    image = null;
                }
                else
                {
                    image = CreateWpfImage(drawingGroup);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(Resources.Strings.ImageBuildFailed + fileName + @".", ex);
                image = null;
            }

            return image;
        }

        private static bool IsValidXaml(string xamlString)
        {
            // Empty or whitespace output counts as invalid without parsing.
            if (string.IsNullOrWhiteSpace(xamlString))
            {
                return false;
            }

            try
            {
                // Only XamlParseException is caught here; other exceptions from Parse reach the
                // caller of TryCreateVectorComponent.
                XamlReader.Parse(xamlString);
                return true;
            }
            catch (XamlParseException)
            {
                return false;
            }
        }
    }
}
