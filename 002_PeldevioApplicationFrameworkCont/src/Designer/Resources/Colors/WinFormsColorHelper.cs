/*
 * Turns named WPF resources into System.Drawing colors for WinForms drawing code. Each static
 * property passes one fixed resource key to GetColor and returns the result. Nothing is cached, so
 * every read looks the resource up again in the current application's resources.
 */
using System.Windows.Media;
using WPFApp = System.Windows.Application;
using drawingAlias = System.Drawing;
using log4net;
using System;

namespace Peldevio.ApplicationFramework.Controls.Designer.Resources.Colors
{
    internal class WinFormsColorHelper
    {
        /// <summary>
        /// Receives the exception whenever a lookup in GetColor fails.
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(typeof(WinFormsColorHelper));
        #region Button
        static public drawingAlias.Color ButtonBackground
        {
            get
            {
                return GetColor("Peldevio_ButtonDownAndHoverAndSelectedShadedFillBrush");
            }
        }
        #endregion

        #region Object Colors
        static public drawingAlias.Color ObjectColor0
        {
            get
            {
                return GetColor("Peldevio_ObjectColor0");
            }
        }

        static public drawingAlias.Color ObjectColor1
        {
            get
            {
                return GetColor("Peldevio_ObjectColor1");
            }
        }

        static public drawingAlias.Color ObjectColor2
        {
            get
            {
                return GetColor("Peldevio_ObjectColor2");
            }
        }

        static public drawingAlias.Color ObjectColor3
        {
            get
            {
                return GetColor("Peldevio_ObjectColor3");
            }
        }

        static public drawingAlias.Color ObjectColor4
        {
            get
            {
                return GetColor("Peldevio_ObjectColor4");
            }
        }

        static public drawingAlias.Color ObjectColor5
        {
            get
            {
                return GetColor("Peldevio_ObjectColor5");
            }
        }

        static public drawingAlias.Color ObjectColor6
        {
            get
            {
                return GetColor("Peldevio_ObjectColor6");
            }
        }

        static public drawingAlias.Color ObjectColor7
        {
            get
            {
                return GetColor("Peldevio_ObjectColor7");
            }
        }

        static public drawingAlias.Color ObjectColor8
        {
            get
            {
                return GetColor("Peldevio_ObjectColor8");
            }
        }

        static public drawingAlias.Color ObjectColor9
        {
            get
            {
                return GetColor("Peldevio_ObjectColor9");
            }
        }

        static public drawingAlias.Color ObjectColor10
        {
            get
            {
                return GetColor("Peldevio_ObjectColor10");
            }
        }
        #endregion

        #region Barcode Colors
        static public drawingAlias.Color BarcodeControlFrame
        {
            get
            {
                return GetColor("Peldevio_BarcodeControlFrame");
            }
        }

        static public drawingAlias.Color BarcodeControlBarColor
        {
            get
            {
                return GetColor("Peldevio_BarcodeControlBarColor");
            }
        }

        static public drawingAlias.Color BarcodeControlSpaceColor
        {
            get
            {
                return GetColor("Peldevio_BarcodeControlSpaceColor");
            }
        }

        static public drawingAlias.Color BarcodeForeground
        {
            get
            {
                return GetColor("Peldevio_BarcodeForeground");
            }
        }

        static public drawingAlias.Color BarcodeBackground
        {
            get
            {
                return GetColor("Peldevio_BarcodeBackground");
            }
        }
        #endregion

        /// <summary>
        /// Finds the resource in WPF's Application.Current, expects a SolidColorBrush, and copies
        /// its alpha, red, green and blue channels into a System.Drawing.Color. Any exception
        /// returns opaque white after logging, so callers always get a usable color. That covers a
        /// missing key, a resource that is not a SolidColorBrush, or no current application.
        /// </summary>
        static private drawingAlias.Color GetColor(string resourceKey)
        {
            try
            {
                Color resourceColor = ((System.Windows.Media.SolidColorBrush)WPFApp.Current.FindResource(resourceKey)).Color;
                return drawingAlias.Color.FromArgb(resourceColor.A, resourceColor.R, resourceColor.G, resourceColor.B);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return drawingAlias.Color.White;
            }
        }
    }
}
