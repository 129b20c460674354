/*
 * Shows a fixed grid of 40 coloured tiles with tooltips and lets the user pick one. The
 * constructor fills parallel colour and description arrays, then builds one tile per index inside
 * an inner panel. Releasing the mouse on a tile copies its background colour into SelectedColor
 * and raises ColorChanged. A left double-click raises the selection-done event, which is reachable
 * through ISelection or the protected SelectionDone event. ISelection callers read the choice back
 * as the colour's ToString text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ColorPicker : UserControl, ISelection
    {
        /// <summary>
        /// Index i of panels, predefinedColors and descriptions all describe the same tile.
        /// </summary>
        Panel[] panels;
        Color[] predefinedColors;
        string[] descriptions;
        /// <summary>
        /// Inner container holding every tile; its size is also the control's preferred size.
        /// </summary>
        Panel panel;
        System.ComponentModel.IContainer components;

        public event EventHandler ColorChanged;
        /// <summary>
        /// Single delegate behind both the explicit ISelection.SelectionDone and the protected
        /// SelectionDone, so handlers added through either are raised together.
        /// </summary>
        private event EventHandler selectionDone;
        event EventHandler ISelection.SelectionDone
        {
            add { selectionDone += value; }
            remove { selectionDone -= value; }
        }

        Color m_selectedColor = Color.White;
        /// <summary>
        /// The setter only stores the value; it neither raises ColorChanged nor changes any tile.
        /// </summary>
        public Color SelectedColor
        {
            get { return m_selectedColor; }
            set { m_selectedColor = value; }
        }

        public ColorPicker()
        {
            // The loop in CreateColorPanels reads predefinedColors[i] and descriptions[i] for
            // every index below this length, so both arrays need at least 40 entries or it throws
            // IndexOutOfRangeException; each has exactly 40.
            panels = new Panel[40];

            predefinedColors = new Color[]{
            Color.FromArgb(0x00, 0x00, 0x00),
			Color.FromArgb(0x13, 0x14, 0x00),
			Color.FromArgb(0x14, 0x14, 0x00),
			Color.FromArgb(0x00, 0x14, 0x00),
			Color.FromArgb(0x00, 0x14, 0x15),
			Color.FromArgb(0x00, 0x00, 0x16),
			Color.FromArgb(0x14, 0x14, 0x13),
			
			Color.FromArgb(0x14, 0x14, 0x14),
			
			Color.FromArgb(0x16, 0x00, 0x00),
			Color.FromArgb(0x1a, 0x15, 0x00),
			Color.FromArgb(0x16, 0x16, 0x00),
			Color.FromArgb(0x00, 0x16, 0x00),
			Color.FromArgb(0x00, 0x16, 0x16),
			Color.FromArgb(0x00, 0x00, 0x1a),
			Color.FromArgb(0x15, 0x15, 0x13),
			
			Color.FromArgb(0x16, 0x16, 0x16),
			
			Color.FromArgb(0x1a,0x00,0x00),
			Color.FromArgb(0x1a,0x13,0x00),
			Color.FromArgb(0x13,0x23,0x00),
			Color.FromArgb(0x14,0x13,0x15),
			Color.FromArgb(0x14,0x23,0x23),
			Color.FromArgb(0x14,0x15,0x1a),
			Color.FromArgb(0x16,0x00,0x16),
			Color.FromArgb(0x13,0x13,0x13),
			
			Color.FromArgb(0x1a,0x00,0x1a),
			Color.FromArgb(0x1a,0x23,0x00),
			Color.FromArgb(0x1a,0x1a,0x00),
			Color.FromArgb(0x00,0x1a,0x00),
			Color.FromArgb(0x00,0x1a,0x1a),
			Color.FromArgb(0x00,0x23,0x1a),
			Color.FromArgb(0x13,0x14,0x15),
			Color.FromArgb(0x31,0x31,0x31),
			
			Color.FromArgb(0x1a,0x13,0x23),
			Color.FromArgb(0x1a,0x23,0x13),
			Color.FromArgb(0x1a,0x1a,0x13),
			Color.FromArgb(0x23,0x1a,0x23),
			Color.FromArgb(0x23,0x1a,0x1a),
			Color.FromArgb(0x13,0x23,0x1a),
			Color.FromArgb(0x23,0x13,0x1a),
			Color.FromArgb(0x1a,0x1a,0x1a), 
			};

            descriptions = new string[]{
			Strings.Black,
			Strings.GreenBlack,
			Strings.BlackPlusBlue,
			Strings.Green,
			Strings.CyanBlue,
			Strings.Blue,
			Strings.Dark,
			
			Strings.White,
			
			Strings.Red,
			Strings.Yellow,
			Strings.YellowishOrange,
			Strings.FullGreen,
			Strings.Turquoise,
			Strings.NavyBlue,
			Strings.DarkText,
			
			Strings.Gray,
			
			Strings.BrickRed,
			Strings.Brown,
			Strings.YellowishGreen,
			Strings.Dark,
			Strings.DarkTextWide,
			Strings.SemiDark,
			Strings.Purple,
			Strings.DarkAuto,
			
			Strings.Magenta,
			Strings.Chartreuse,
			Strings.PureYellow,
			Strings.Green,
			Strings.CyanLight,
			Strings.GreenishBlue,
			Strings.GrayAuto,
			Strings.LightGray,
			
			Strings.Violet,
			Strings.TealGreen,
			Strings.YellowGreen,
			Strings.LightMagenta,
			Strings.Tangerine,
			Strings.SpringGreen,
			Strings.OrchidPurple,

            Strings.LightAuto
			};
            // Must run after both arrays are filled, because CreateColorPanels reads them.
            InitializeComponent();
            CreateColorPanels();
        }

        private void CreateColorPanels() {
            int tileHeight = 16;
            int tileWidth = 16;
            int horizontalSpacing = 2;
            int nbColumns = 7;
            int i;
            int IMargin = 5;
            int x = IMargin;
            int y = IMargin;
            panel = new Panel();
            ToolTip tip = new ToolTip();
            this.Controls.Add(panel);
            for (i = 0; i < panels.Length; i++) {
                panels[i] = new Panel();
                tip.SetToolTip(panels[i], descriptions[i]);
                panel.Controls.Add(panels[i]);
                panels[i].Location = new System.Drawing.Point(x, y);
                // Size
                panels[i].Height = tileHeight;
                panels[i].Width = tileWidth;
                panels[i].BackColor = predefinedColors[i];
                // Events
                panels[i].MouseDoubleClick += new MouseEventHandler(ColorPicker_MouseDoubleClick);
                panels[i].MouseUp += new MouseEventHandler(ColorPicker_MouseUp);
                // After every seventh tile (i = 6, 13, 20, ...) x returns to the margin and y
                // moves down one row of 16 + 2 pixels; otherwise x steps 18 pixels right.
                if (((i+1) % nbColumns) == 0) 
                {
                    x = IMargin;
                    y += tileHeight + horizontalSpacing;
                }
                else
                {
                    x += tileWidth + horizontalSpacing;
                }
            }         
            // With 40 tiles the last wrap happens at i = 34, so y ends at 5 + 5 * 18 = 95, giving
            // a height of 95 + 10 + 16 = 121 and a width of 10 + 7 * 16 + 6 * 2 = 134.
            panel.Size = new System.Drawing.Size(
                (IMargin * 2) + (nbColumns * tileWidth) + (nbColumns-1) * horizontalSpacing,
                y + (IMargin*2) + tileHeight);
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            // Ignores proposedSize and always reports the grid size computed in CreateColorPanels.
            return panel.Size;
        }

        private void ColorPicker_MouseDoubleClick(object sender, MouseEventArgs e) {
            // The first click of a double-click has already fired MouseUp, so SelectedColor is set
            // before listeners hear that selection is done.
            if (e.Button == MouseButtons.Left)
                if (selectionDone != null)
                    selectionDone(this, EventArgs.Empty);
        }

        private void ColorPicker_MouseUp(object sender, MouseEventArgs e) {
            // sender is always one of the tiles, since this handler is attached only to them.
            SelectedColor = ((Panel)sender).BackColor;
            if (ColorChanged != null)
                ColorChanged(this, EventArgs.Empty);
        }

        protected virtual string Value
        {
            get
            {
                // For these colours the text takes the form Color [A=255, R=.., G=.., B=..],
                // because FromArgb with three components sets alpha to 255.
                return SelectedColor.ToString();
            }
            set {; }
        }

        string ISelection.Value
        {
            get
            {
                return SelectedColor.ToString();
            }
            set {; }
        }

        protected virtual event System.EventHandler SelectionDone
        {
            add { selectionDone += value; }
            remove { selectionDone -= value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
