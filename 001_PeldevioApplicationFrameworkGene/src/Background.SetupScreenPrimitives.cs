using System;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The objects that the plain set-up screens (Tub_Level, Discharge, Suction, Network_Settings, Chemical_PID,
    /// Chemical_Manual_Ctrl, Diagnostics) are laid out with, in the fonts, colours and sizes of Tub_Level_Cal's and
    /// Tub_PID's. Each is added to the screen's DrawingPrimitives as it is made.
    /// </summary>
    public partial class Background
    {
        private T Place<T>(T primitive, string name, int left, int top, int width, int height) where T : DrawablePrimitive
        {
            primitive.Name = name;
            primitive.ScreenOwnerName = GetType().Name;
            primitive.Left = left;
            primitive.Top = top;
            primitive.Width = width;
            primitive.Height = height;
            this.DrawingPrimitives.Add(primitive);
            return primitive;
        }

        /// <summary>The title: white bold text on the blue bar at the top of the screen.</summary>
        protected Label NewTitle(string name)
        {
            RectangleCF bar = Place(new RectangleCF(), "m_Rectangle1", 26, 86, 627, 38);
            bar.Fill = new BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), FillDirection.Vertical);
            Label title = NewText(name, 32, 81, 616);
            title.Height = 44;
            title.FontSizePixels = 28;
            title.Foreground = System.Drawing.Color.White;
            title.TextHorizontalAlignment = "Center";
            return title;
        }

        /// <summary>A caption: bold text, 11 px (the size the screen's font-size tag gives it where it is bound to one), wrapped in its box.</summary>
        protected Label NewText(string name, int left, int top, int width)
        {
            Label text = Place(new Label(), name, left, top, width, 36);
            text.AutoSize = false;
            text.Bold = true;
            text.FontFamily = "Arial Unicode MS";
            text.FontSizePixels = 11;
            text.MultiLine = true;
            text.WordWrap = true;
            text.TextVerticalAlignment = "Center";
            return text;
        }

        /// <summary>
        /// A number: read-only, or an entry field that a touch opens for entry; an entry with limits (max above min)
        /// refuses a value outside them.
        /// </summary>
        protected AnalogNumeric NewNumber(string name, int left, int top, int decimals, bool entry, double min = 0, double max = 0)
        {
            AnalogNumeric number = Place(new AnalogNumeric(), name, left, top, 140, 36);
            number.Bold = true;
            number.FontFamily = "Arial Unicode MS";
            number.FontSizePixels = 20;
            number.NumberOfDecimals = decimals;
            number.ReadOnly = !entry;
            number.Transparent = !entry;
            number.Background = new BrushCF(System.Drawing.Color.White, System.Drawing.Color.FromArgb(212, 208, 200), FillDirection.ForwardDiagonal);
            number.BorderBrush = entry ? new BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, FillDirection.Horizontal) : null;
            number.BorderThickness = new ThicknessCF(1, 1, 1, 1);
            number.MinValue = min;
            number.MaxValue = max;
            number.ValidateValueOnInput = max > min;
            return number;
        }

        /// <summary>Back: the arrow picture and its caption at the bottom right; a touch on either shows the screen given.</summary>
        protected Label NewBack(Func<IScreenAdapter> screen)
        {
            PictureCF arrow = Place(new PictureCF(), "m_btnBack", 580, 481, 65, 65);
            arrow.Stretch = true;
            arrow.SymbolName = "arrow2_blue2";
            Label caption = NewText("m_lblBack", 552, 547, 123);
            caption.FontSizePixels = 20;
            caption.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            caption.TextHorizontalAlignment = "Center";
            arrow.MouseUp += delegate { screen().Show(); };
            caption.MouseUp += delegate { screen().Show(); };
            return caption;
        }
    }
}
