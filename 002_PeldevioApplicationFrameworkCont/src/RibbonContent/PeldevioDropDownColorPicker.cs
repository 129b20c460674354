/*
 * A ribbon drop-down color picker that keeps its selected color in step with a WPF brush and
 * raises brush-level events for preview, end of preview and change. Setting SelectedBrush pushes
 * the brush's start color into the base SelectedColor while the updatingColor flag mutes
 * OnSelectedColorChanged. A color picked in the base control goes the other way and becomes a
 * SolidColorBrush, or null for an empty color. The first popup open appends the no-fill and
 * more-colors buttons and hooks mouse-leave on the color items. Each open also fetches the
 * selected appearance adapters, and each close clears them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Dialogs;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    public class PeldevioDropDownColorPicker : ColorPickerDropDown
    {
        #region Const

        private const int InitialGradientAngle = 9;

        #endregion

        #region Variables

        private ButtonItem noFillButtonItem;
        private ButtonItem moreColorsButtonItem;
        /// <summary>
        /// Read only when the extra items are first built, so changing it after the first popup
        /// open neither adds nor removes the no-fill button.
        /// </summary>
        private bool hasNoFillButton = true;
        /// <summary>
        /// Set once AddExtraItems has run, so later popup opens do not add the buttons or the
        /// mouse-leave handlers a second time.
        /// </summary>
        private bool addedExtraItems;
        private bool hasGradients;
        /// <summary>
        /// True only while UpdateSelectedBrush writes base.SelectedColor; OnSelectedColorChanged
        /// returns at once while it is set, so a gradient brush is not replaced by a solid one.
        /// </summary>
        private bool updatingColor;
        private List<IAppearanceAdapter> appearanceAdapters;
        private EventHandler endBrushPreview;
        private EventHandler<SelectedGradientEventArgs> brushPreview;
        private EventHandler selectedBrushChanged;
        private System.Windows.Media.Brush selectedBrush;
        /// <summary>
        /// Inserted into the no-fill and more-colors button texts through string.Format, so it must
        /// be set before the first popup open to show up there.
        /// </summary>
        private string colorText = TextsIde.ColorText;

        #endregion

        #region Events

        /// <summary>
        /// The events use explicit backing fields so that CopyToItem can hand the same subscriber
        /// lists to a copy.
        /// </summary>
        public event EventHandler EndBrushPreview
        {
            add { endBrushPreview += value; }
            remove { endBrushPreview -= value; }
        }

        public event EventHandler<SelectedGradientEventArgs> BrushPreview
        {
            add { brushPreview += value; }
            remove { brushPreview -= value; }
        }

        public event EventHandler SelectedBrushChanged
        {
            add { selectedBrushChanged += value; }
            remove { selectedBrushChanged -= value; }
        }

        #endregion

        #region Constructor

        public PeldevioDropDownColorPicker()
            : this(String.Empty, String.Empty)
        {
        }

        public PeldevioDropDownColorPicker(string name)
            : this(name, String.Empty)
        {
        }

        public PeldevioDropDownColorPicker(string name, string text)
        {
            DisplayMoreColors = false;
            CanCustomize = false;
            Name = name;
            Text = text;

            appearanceAdapters = new List<IAppearanceAdapter>();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Determines whether the picker has the ability to use gradients.
        /// <remarks>Default = false</remarks>
        /// </summary>
        public bool HasGradients
        {
            get { return hasGradients; }
            set { hasGradients = value; }
        }

        /// <summary>
        /// Determines whether the picker should automatically add "No Fill" buttons or not.
        /// <remarks>Default = true</remarks>
        /// </summary>
        public bool HasNoFillButton
        {
            get { return hasNoFillButton; }
            set { hasNoFillButton = value; }
        }

        /// <summary>
        /// Gets or sets the selected brush.
        /// </summary>
        /// <value>The selected brush.</value>
        public virtual System.Windows.Media.Brush SelectedBrush
        {
            get { return selectedBrush; }
            set
            {
                // The base color is synced before the field is stored and the event raised; a
                // gradient whose start color is red makes SelectedColor red while SelectedBrush
                // keeps the gradient.
                UpdateSelectedBrush(value);
                selectedBrush = value;
                FireSelectedBrushChanged();
            }
        }

        private void UpdateSelectedBrush(System.Windows.Media.Brush value)
        {
            BrushCF converted = BrushConverterHelper.ConvertToBrushCF(value);
            if (converted != null)
            {
                // An empty converted brush leaves the base color unchanged, while the new brush is
                // still stored and announced.
                if (!converted.IsEmpty)
                {
                    updatingColor = true;
                    // The finally block resets the flag even if the setter throws; otherwise every
                    // later color change would be ignored.
                    try                    
                    {
                        base.SelectedColor = converted.StartColor;
                    }
                    finally
                    {
                        updatingColor = false;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the color buttons appearence.
        /// </summary>
        public virtual void UpdateButtons()
        {
        }

        /// <summary>
        /// Raised on every SelectedBrush assignment, including one that assigns the same brush
        /// again.
        /// </summary>
        private void FireSelectedBrushChanged()
        {
            if (selectedBrushChanged != null)
            {
                selectedBrushChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The Custom color text ("More Colors")
        /// </summary>
        protected string ColorText
        {
            get { return colorText; }
            set { colorText = value; }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Looks only one level deep: color items inside the top-level item containers get the
        /// mouse-leave hook, and other items do not.
        /// </summary>
        protected virtual void AddExtraItems()
        {
            foreach (BaseItem item in SubItems)
            {
                ItemContainer container = item as ItemContainer;
                if (container != null)
                {
                    foreach (BaseItem sub in container.SubItems)
                    {
                        ColorItem colorItem = sub as ColorItem;
                        if (colorItem != null)
                        {
                            colorItem.MouseLeave += new EventHandler(OnColorLeave);
                        }
                    }
                }
            }

            CreateNoColorButton();
            CreateMoreColorsButton();
            addedExtraItems = true;
        }

        private void CreateNoColorButton()
        {
            if (hasNoFillButton)
            {
                noFillButtonItem = new ButtonItem();
                noFillButtonItem.BeginGroup = true;
                noFillButtonItem.Click += new EventHandler(noFillButtonItem_Click);
                // The format text takes ColorText as its argument, so subclasses can change the
                // noun shown on the button.
                noFillButtonItem.Text = string.Format(TextsIde.NoColor, ColorText);
                noFillButtonItem.Name = "buttonItem1";
                noFillButtonItem.CanCustomize = false;
                SubItems.Add(noFillButtonItem, 25);
            }
        }

        private void CreateMoreColorsButton()
        {
            moreColorsButtonItem = new ButtonItem();
            moreColorsButtonItem.Text = string.Format(TextsIde.MoreColors, ColorText);
            // The WPF resource image is converted to a System.Drawing image because the ribbon
            // button takes that type.
            moreColorsButtonItem.Image = GetMoreColorsButtonImage();
            SubItems.Add(moreColorsButtonItem);
            moreColorsButtonItem.Click += new EventHandler(moreColorsButtonItem_Click);
            moreColorsButtonItem.BeginGroup = true;
        }

        private System.Drawing.Image GetMoreColorsButtonImage()
        {
            System.Windows.Media.Imaging.BitmapSource source = new System.Windows.Media.Imaging.BitmapImage(new Uri(
                "/Peldevio.ApplicationFramework.Controls.Ide;component/Images/BlankButton.gif", UriKind.Relative));

            return new BitmapHelper().ConvertBitmapSourceToBitmap(source);
        }

        /// <summary>
        /// Converts the base control's System.Drawing color to a WPF color for building brushes.
        /// </summary>
        protected Color SelectedColorFX
        {
            get { return ColorConverterFX.ConvertToFXColor(SelectedColor); }
        }

        private void noFillButtonItem_Click(object sender, EventArgs e)
        {
            // An empty color goes through OnSelectedColorChanged, which maps it to a null
            // SelectedBrush.
            SelectedColor = System.Drawing.Color.Empty;
        }

        private void moreColorsButtonItem_Click(object sender, EventArgs e)
        {
            MoreColorsDialog dialog = new MoreColorsDialog();
            // Only an OK result changes the selection; cancelling keeps the current color.
            if (dialog.ShowDialog(OwnerWindow) == System.Windows.Forms.DialogResult.OK)
            {
                SelectedColor = dialog.Color;
            }
        }

        protected override void OnColorPreview(ColorPreviewEventArgs e)
        {
            base.OnColorPreview(e);
            // Each base color preview is passed on as a BrushPreview carrying a solid brush of the
            // hovered color.
            System.Windows.Media.Brush brush = new System.Windows.Media.SolidColorBrush(ColorConverterFX.ConvertToFXColor(e.Color));
            FireGradientPreview(new SelectedGradientEventArgs(brush));
        }

        protected override void OnSelectedColorChanged(EventArgs e)
        {
            if (updatingColor)
            {
                return;
            }

            // For example, the no-fill button sets Color.Empty, which gives SelectedBrush = null;
            // any other color gives a new solid brush.
            if (SelectedColor == System.Drawing.Color.Empty)
            {
                SelectedBrush = null;
            }
            else
            {
                SelectedBrush = new System.Windows.Media.SolidColorBrush(SelectedColorFX);
            }

            // The base handling runs only after SelectedBrush has been updated, and it is skipped
            // entirely when the change came from the SelectedBrush setter.
            base.OnSelectedColorChanged(e);
        }

        protected void FireGradientPreview(SelectedGradientEventArgs e)
        {
            if (brushPreview != null)
            {
                brushPreview(this, e);
            }
        }

        private void OnColorLeave(object sender, EventArgs e)
        {
            // Leaving a color item ends the brush preview, so listeners can restore what they
            // showed before.
            FireEndGradientPreview();
        }

        protected void FireEndGradientPreview()
        {
            if (endBrushPreview != null)
            {
                endBrushPreview(this, EventArgs.Empty);
            }
        }

        protected override void OnPopupOpen(PopupOpenEventArgs e)
        {
            // Adapters are fetched before the base popup opens, so they reflect the selection at
            // the moment of opening.
            appearanceAdapters = AppearanceCommandFacade.Instance.GetSelectedAppearanceAdapters();
            base.OnPopupOpen(e);
            if (!addedExtraItems)
            {
                AddExtraItems();
            }
        }

        public override void ClosePopup()
        {
            base.ClosePopup();
            // The list is cleared but kept, so it is empty between a close and the next open.
            if (appearanceAdapters != null)
            {
                appearanceAdapters.Clear();
            }
        }

        public override BaseItem Copy()
        {
            // The copy starts from the parameterless constructor, so the no-fill flag, ColorText
            // and the selected brush keep their defaults unless CopyToItem sets them.
            PeldevioDropDownColorPicker copy = new PeldevioDropDownColorPicker();
            this.CopyToItem(copy);
            return copy;
        }

        protected override void CopyToItem(BaseItem copy)
        {
            // Expects copy to be a PeldevioDropDownColorPicker; Copy always passes one.
            PeldevioDropDownColorPicker item = copy as PeldevioDropDownColorPicker;

            // The handler lists are shared, so the copy raises its events to the same subscribers
            // as the original.
            item.selectedBrushChanged = selectedBrushChanged;
            item.endBrushPreview = endBrushPreview;
            item.HasGradients = HasGradients;
            item.brushPreview = brushPreview;
            base.CopyToItem(item);

        }

        #endregion
    }
}
