using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Common.TypeConverters;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Drawing;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Defines PeldevioDropDownFillColorPicker.
    /// </summary>
    public class PeldevioDropDownFillColorPicker : PeldevioDropDownColorPicker
    {
        #region Consts / ReadOnly Fields

        /// <summary>
        /// Default darkness/brightness percent.
        /// </summary>
        private const double DEFAULT_DARKNESS_BRIGHTNESS_PERCENT = 0.3;

        /// <summary>
        /// The lower luminosity threshold.
        /// </summary>
        private static readonly double ReciprocalThresholdEpsilon = 1.0 / 255.0;

        /// <summary>
        /// The upper luminosity threshold.
        /// </summary>
        private static readonly double ThresholdValueFromEpsilon = 1.0 - ReciprocalThresholdEpsilon;

        #endregion

        #region Fields

        /// <summary>
        /// The label above the no gradient button.
        /// </summary>
        private LabelItem noGradientLabel;

        /// <summary>
        /// The label above the light variations.
        /// </summary>
        private LabelItem itemContainerVariationsLabel;

        /// <summary>
        /// The label above the dark variations.
        /// </summary>
        private LabelItem itemContainerDarkVariationsLabel;

        /// <summary>
        /// The item container for the no gradient button.
        /// </summary>
        private ItemContainer itemContainerNoGradient;

        /// <summary>
        /// The item container for light variations.
        /// </summary>
        private ItemContainer itemContainerLightVariations;

        /// <summary>
        /// The item container for dark variations.
        /// </summary>
        private ItemContainer itemContainerDarkVariations;

        /// <summary>
        /// Determines whether the more gradients button is visible.
        /// </summary>
        private bool isMoreGradientsVisible;

        /// <summary>
        /// The gradient button.
        /// </summary>
        private ButtonItem gradientButton;

        /// <summary>
        /// The more gradients button.
        /// </summary>
        private ButtonItem moreGradientsButton;

        /// <summary>
        /// The light variation of the color.
        /// </summary>
        private System.Windows.Media.Color lightVariation;

        /// <summary>
        /// The dark variation of the color.
        /// </summary>
        private System.Windows.Media.Color darkVariation;

        /// <summary>
        /// The mouse hook to handle the mouse leave event inside the popup
        /// </summary>
        private MouseHook closePopupMouseHook = new MouseHook();

        /// <summary>
        /// Determinates that gradient button is visible or not.
        /// </summary>
        private bool gradientButtonVisibility;

        #endregion

        #region Construction and Finalization

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public PeldevioDropDownFillColorPicker()
        {
            // This replaces the base picker's caption with the fill-specific text. A copy gets the
            // same caption through its own constructor.
            this.ColorText = TextsIde.FillColorText;
        }

        #endregion

        #region Base Class Overrides

        /// <inheritdoc />
        protected override void AddExtraItems()
        {
            base.AddExtraItems();

            gradientButton = new ButtonItem();
            gradientButton.Text = TextsIde.GradientButtonText;
            gradientButton.CanCustomize = false;
            gradientButton.Enabled = true;

            moreGradientsButton = new ButtonItem();
            moreGradientsButton.Text = TextsIde.MoreGradientsButtonText;
            moreGradientsButton.Image = Peldevio.ApplicationFramework.Controls.Properties.Resources.FillPropertyPageSmall;
            moreGradientsButton.CanCustomize = false;
            moreGradientsButton.Click += InvokeMoreGradients;

            // All three section labels share the styling from CreateLabel. The left padding of 27
            // lines their text up past the image column of the menu.
            noGradientLabel = CreateLabel();
            noGradientLabel.Text = TextsIde.NoGradientButtonText;
            noGradientLabel.CanCustomize = false;

            itemContainerNoGradient = new ItemContainer();
            itemContainerNoGradient.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainerNoGradient.CanCustomize = false;
            // Exactly one button goes into this container. SetVariationOfTheColor reads it back as
            // SubItems[0] and casts it to AppearanceButtonItem.
            AppearanceButtonItem noGradientButton = new AppearanceButtonItem();
            noGradientButton.CanCustomize = false;
            noGradientButton.MouseEnter += PreviewGradient;
            noGradientButton.MouseLeave += EndGradientPreview;
            noGradientButton.Click += SetAsSelectedBrush;
            itemContainerNoGradient.SubItems.Add(noGradientButton);

            itemContainerVariationsLabel = CreateLabel();
            itemContainerVariationsLabel.CanCustomize = false;
            itemContainerLightVariations = new ItemContainer();
            itemContainerLightVariations.CanCustomize = false;
            itemContainerLightVariations.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            FillButtonStyle(itemContainerLightVariations);

            itemContainerDarkVariationsLabel = CreateLabel();
            itemContainerDarkVariationsLabel.CanCustomize = false;
            itemContainerDarkVariations = new ItemContainer();
            itemContainerDarkVariations.CanCustomize = false;
            itemContainerDarkVariations.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            FillButtonStyle(itemContainerDarkVariations);

            // IsMoreGradientsVisible is read only at this point. Changing it after the extra items
            // are built does not add or remove the more gradients entry.
            if (IsMoreGradientsVisible)
            {
                gradientButton.SubItems.AddRange(new BaseItem[] {
                    noGradientLabel,
                    itemContainerNoGradient,
                    itemContainerVariationsLabel,
                    itemContainerLightVariations,
                    itemContainerDarkVariationsLabel,
                    itemContainerDarkVariations,
                    moreGradientsButton });
            }
            else
            {
                gradientButton.SubItems.AddRange(new BaseItem[] {
                    noGradientLabel,
                    itemContainerNoGradient,
                    itemContainerVariationsLabel,
                    itemContainerLightVariations,
                    itemContainerDarkVariationsLabel,
                    itemContainerDarkVariations });
            }
            // The gradient button is created here regardless of IsGradientButtonVisible. Its
            // Visible flag is changed only later, through that property's setter.
            this.SubItems.Add(gradientButton);
        }

        /// <inheritdoc />
        protected override void OnPopupOpen(PopupOpenEventArgs e)
        {
            base.OnPopupOpen(e);
            // The swatches are recomputed each time the popup opens, so they follow the current
            // SelectedColor and not the color at construction.
            SetVariationOfTheColor();
        }

        /// <inheritdoc />
        public override void ClosePopup()
        {
            base.ClosePopup();
        }

        /// <inheritdoc />
        public override void UpdateButtons()
        {
            base.UpdateButtons();
            // Keeps the variation swatches in step when the base refreshes its buttons while the
            // popup is not opening.
            SetVariationOfTheColor();
        }

        /// <summary>
        /// Fills the variation buttons.
        /// </summary>
        private void FillButtonStyle(ItemContainer itemContainer)
        {
            ItemContainer row = null;

            // Starts at 1, so the first FillDirection value never gets a button. Every other
            // direction gets one swatch, in declaration order.
            for (int i = 1; i < Enum.GetValues(typeof(FillDirection)).Length; i++)
            {
                FillDirection direction = (FillDirection)i;

                // Starts a new horizontal row every five buttons. For example, if the enum had 11
                // values, i would run from 1 to 10, rows would start at i = 1 and i = 6, and the
                // result would be two rows of five.
                if ((i - 1) % 5 == 0)
                {
                    row = new ItemContainer()
                    {
                        CanCustomize = false,
                        LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal
                    };
                    itemContainer.SubItems.Add(row);
                }

                AppearanceButtonItem directionButton;
                directionButton = new AppearanceButtonItem(direction)
                {
                    CanCustomize = false
                };

                directionButton.MouseLeave += EndGradientPreview;
                directionButton.MouseEnter += PreviewGradient;
                directionButton.Click += SetAsSelectedBrush;

                // This two-level layout (container, then rows, then buttons) is what
                // SetColorVariationToButtons walks and casts. Only rows of AppearanceButtonItem
                // may be added here.
                row.SubItems.Add(directionButton);
            }
        }

        /// <summary>
        /// Occurs when mouse clicks to one of the color variations.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The event inclusive variables.</param>
        private void SetAsSelectedBrush(object sender, EventArgs e)
        {
            // Only AppearanceButtonItem instances subscribe to this handler, so the cast is
            // expected to succeed. A different sender would make clickedButton null and throw on
            // the next line.
            AppearanceButtonItem clickedButton = sender as AppearanceButtonItem;
            // The brush applied is the one already built for the button's style, so a click
            // applies exactly what the hover preview showed.
            this.SelectedBrush = clickedButton.RibbonButtonStyle.Fill;
        }

        /// <summary>
        /// Ends the gradient preview.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The event inclusive variables.</param>
        private void EndGradientPreview(object sender, EventArgs e)
        {
            FireEndGradientPreview();
        }

        /// <summary>
        /// Previews the gradient of the hovered button.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The event inclusive variables.</param>
        private void PreviewGradient(object sender, EventArgs e)
        {
            AppearanceButtonItem hoveredButton = sender as AppearanceButtonItem;
            // The preview uses the same Fill brush that a click would apply. EndGradientPreview on
            // mouse leave reverts it.
            FireGradientPreview(new SelectedGradientEventArgs(hoveredButton.RibbonButtonStyle.Fill));
        }

        /// <summary>
        /// Invokes more gradients property page.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The event inclusive variables.</param>
        private void InvokeMoreGradients(object sender, EventArgs e)
        {
            IPropertySheetService propertySheetService = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
            // If the property sheet service cannot be resolved, the click does nothing and no
            // error is shown.
            if (propertySheetService is null)
            {
                return;
            }

            propertySheetService.Show(typeof(PropertyPages.GradientFillPropertyPage));
        }

        /// <summary>
        /// CreateLabel
        /// </summary>
        /// <returns>Returns LabelItem.</returns>
        private LabelItem CreateLabel()
        {
            return new LabelItem
            {
                BackColor = System.Drawing.Color.FromArgb(111, 105, 112),
                BorderSide = DevComponents.DotNetBar.eBorderSide.Top,
                BorderType = DevComponents.DotNetBar.eBorderType.SingleLine,
                ForeColor = System.Drawing.Color.FromArgb(0, 38, 113),
                PaddingBottom = 1,
                PaddingLeft = 27,
                PaddingTop = 1,
                SingleLineColor = System.Drawing.Color.FromArgb(114, 114, 114),
            };
        }
        #endregion


        /// <summary>
        /// Sets variation of the color.
        /// </summary>
        private void SetVariationOfTheColor()
        {
            System.Drawing.Color color = this.SelectedColor;
            System.Drawing.Color lightColor = default(System.Drawing.Color);
            System.Drawing.Color darkColor = default(System.Drawing.Color);

            // The lighter and darker colors are derived from SelectedColor, with
            // DEFAULT_DARKNESS_BRIGHTNESS_PERCENT (0.3) passed as the shift amount. Both are
            // returned through the ref arguments.
            ColorSpaceConverter.GetLightAndDarkColorVariations(
                color,
                DEFAULT_DARKNESS_BRIGHTNESS_PERCENT,
                ref lightColor,
                ref darkColor);

            // StyleFactory takes WPF media colors, so the System.Drawing colors are converted
            // before any style is built.
            System.Windows.Media.Color selectedColorMedia = ColorConverterFX.ConvertToFXColor(this.SelectedColor);
            this.lightVariation = ColorConverterFX.ConvertToFXColor(lightColor);
            this.darkVariation = ColorConverterFX.ConvertToFXColor(darkColor);

            // Light variations are always refreshed. The no-gradient swatch gets a plain style
            // from the selected color alone.
            this.SetColorVariationToButtons(itemContainerLightVariations, selectedColorMedia, this.lightVariation);
            ((AppearanceButtonItem)itemContainerNoGradient.SubItems[0]).RibbonButtonStyle = StyleFactory.GetStyle(selectedColorMedia);

            // When this test is true, only one variations group is shown, labelled generically.
            // The dark group is hidden, and its buttons keep whatever styles they had before.
            if (this.IsDarkColor(color))
            {
                itemContainerVariationsLabel.Text = TextsIde.Variations;
                itemContainerDarkVariationsLabel.Visible = false;
                itemContainerDarkVariations.Visible = false;
            }
            else
            {
                // In the other case, the dark swatches are restyled before being made visible, and
                // both groups get their own labels.
                this.SetColorVariationToButtons(itemContainerDarkVariations, selectedColorMedia, this.darkVariation);
                itemContainerVariationsLabel.Text = TextsIde.LightVariations;
                itemContainerDarkVariationsLabel.Text = TextsIde.DarkVariations;
                itemContainerDarkVariationsLabel.Visible = true;
                itemContainerDarkVariations.Visible = true;
            }
        }

        /// <summary>
        /// Determine if the luminosity is low or high enough to check and change gamma value.
        /// </summary>
        /// <param name="color">System color.</param>
        /// <returns>Returns Bool value.</returns>
        private bool IsDarkColor(System.Drawing.Color color)
        {
            double luminosity = ColorSpaceConverter.GetLuminance(color);
            return luminosity < ReciprocalThresholdEpsilon || luminosity > ThresholdValueFromEpsilon;
        }

        /// <summary>
        /// Sets color variation to buttons.
        /// </summary>
        /// <param name="itemContainer">ItemContainer object.</param>
        /// <param name="color">Media color.</param>
        /// <param name="variation">Color variation.</param>
        private void SetColorVariationToButtons(ItemContainer itemContainer, System.Windows.Media.Color color, System.Windows.Media.Color variation)
        {
            // Each item in the container is expected to be a row ItemContainer holding only
            // AppearanceButtonItem entries, as built by FillButtonStyle. Any other item would make
            // a cast below throw.
            var enumator = itemContainer.SubItems.GetEnumerator();

            while (enumator.MoveNext())
            {
                var subItemsEnumerator = ((ItemContainer)enumator.Current).SubItems.GetEnumerator();

                while (subItemsEnumerator.MoveNext())
                {
                    AppearanceButtonItem av = (AppearanceButtonItem)subItemsEnumerator.Current;
                    // Each button's style blends the base color into the variation along that
                    // button's own FillDirection.
                    av.RibbonButtonStyle = StyleFactory.GetStyle(color, variation, av.FillDirection);
                }
            }
        }

        /// <inheritdoc />
        public override BaseItem Copy()
        {
            // A new instance runs its own constructor, so the fill color text is reset before the
            // base copies the item's state across.
            PeldevioDropDownFillColorPicker button = new PeldevioDropDownFillColorPicker();
            this.CopyToItem(button);
            return button;
        }

        /// <inheritdoc />
        protected override void CopyToItem(BaseItem copy)
        {
            base.CopyToItem(copy);
        }

        /// <summary>
        /// Gets or sets IsMoreGradientsVisible property.
        /// </summary>
        /// <value>Determinates that gradient buttons are visible or not.</value>
        public bool IsMoreGradientsVisible
        {
            get => this.isMoreGradientsVisible;
            set => this.isMoreGradientsVisible = value;
        }

        /// <summary>
        /// Gets or sets IsGradientButtonVisible property.
        /// </summary>
        /// <value>Determinates that gradient button is visible or not.</value>
        public bool IsGradientButtonVisible
        {
            get => this.gradientButtonVisibility;
            set
            {
                // Before AddExtraItems has created the button, the value is only stored, and
                // nothing is changed on screen.
                if (this.gradientButton != null)
                {
                    this.gradientButton.Visible = value;
                }
                this.gradientButtonVisibility = value;
            }
        }
    }
}
