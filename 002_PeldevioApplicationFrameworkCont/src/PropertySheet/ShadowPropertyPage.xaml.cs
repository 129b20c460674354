/*
 * Edits the default drop-shadow effect through a property page. The user picks a direction from a
 * set of preview tiles, keeps an opacity in step between a slider and a numeric box, chooses a
 * color from a Windows Forms color picker hosted in WPF, and sets a depth. Show builds the picker,
 * copies the facade's current DefaultEffectInfo into fields and controls, rebuilds the previews
 * and wires the handlers. Each handler sets m_HasChanges and refreshes the previews. Apply writes
 * the fields back and commits with an undo text only when something changed, then unhooks the
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.NumericUpDown;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Color = System.Windows.Media.Color;
using Control = System.Windows.Forms.Control;
using ItemPanel = DevComponents.DotNetBar.ItemPanel;
using ListBox = System.Windows.Controls.ListBox;
using Panel = System.Windows.Controls.Panel;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Slider = System.Windows.Controls.Slider;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet
{
    public partial class ShadowPropertyPage : PropertyPage
    {
        #region Private attributes

        /// <summary>
        /// Set by every user-input handler and reset on each Show; Apply commits only while it is
        /// true.
        /// </summary>
        private bool m_HasChanges;

        private ItemPanel m_ItemPanel;

        private PeldevioDropDownColorPicker m_PeldevioItemsDropDownColorPickerShadowColor;

        /// <summary>
        /// Working color, used both for building the previews and for committing; it is converted
        /// to and from the picker's System.Drawing color.
        /// </summary>
        private Color m_ShadowColor;

        /// <summary>
        /// Currently chosen direction; None disables the other editors, and UpdateEffect then skips
        /// the color and depth.
        /// </summary>
        private ShadowAngle m_ShadowAngle;

        /// <summary>
        /// One brush shared by every preview tile as its background.
        /// </summary>
        private readonly SolidColorBrush m_WhiteBrush;

        #endregion

        #region Constructors and Destructors

        public ShadowPropertyPage()
        {
            m_WhiteBrush = new SolidColorBrush(Color.FromRgb(0xFF, 0xFF, 0xFF));
            // Set before InitializeComponent so bindings in the XAML resolve against this page as
            // soon as they are created.
            DataContext = this;
            InitializeComponent();
        }

        #endregion

        #region Public methods

        public override void Show(object propertyObject)
        {
            // Order matters: SetUpUI creates the color picker that UpdateContent and
            // UpdateControlsEnabledState touch, and m_HasChanges is cleared before UpdateContent,
            // which detaches handlers so its own control writes do not count as edits.
            base.Show(propertyObject);

            m_HasChanges = false;

            SetUpUI();

            UpdateContent();

            // UpdateContent returns early when there is no DefaultEffectInfo, so this call still
            // sets the enabled state from m_ShadowAngle in that case.
            UpdateControlsEnabledState();
        }

        public override void Apply()
        {
            base.Apply();

            // An untouched page leaves the facade and its undo history alone.
            if (m_HasChanges)
            {
                UpdateEffect();
            }

            DeregisterEvents();
        }

        #endregion

        #region Private methods

        #region Registering of events

        private void RegisterEvents()
        {
            m_ShadowPreviewListBox.SelectionChanged += ShadowPreviewList_SelectionChanged;
            m_NumericUpDownShadowOpacity.PreviewKeyDown += NumericUpDownShadowOpacity_PreviewKeyDown;
            m_NumericUpDownShadowOpacity.PreviewMouseLeftButtonDown += NumericUpDownShadowOpacity_PreviewMouseLeftButtonDownUp;
            m_NumericUpDownShadowOpacity.PreviewMouseLeftButtonUp += NumericUpDownShadowOpacity_PreviewMouseLeftButtonDownUp;
            m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColorChanged += PeldevioItemsDropDownColorPickerShadowColor_SelectedColorChanged;
            m_NumericSlider.ValueChanged += OnNumericSliderValueChanged;
        }

        /// <summary>
        /// Needs the picker created by SetUpColorPicker, so it must not run before SetUpUI.
        /// </summary>
        private void DeregisterEvents()
        {
            m_ShadowPreviewListBox.SelectionChanged -= ShadowPreviewList_SelectionChanged;
            m_NumericUpDownShadowOpacity.PreviewKeyDown -= NumericUpDownShadowOpacity_PreviewKeyDown;
            m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColorChanged -= PeldevioItemsDropDownColorPickerShadowColor_SelectedColorChanged;
            m_NumericSlider.ValueChanged -= OnNumericSliderValueChanged;
            m_NumericUpDownShadowOpacity.PreviewMouseLeftButtonUp -= NumericUpDownShadowOpacity_PreviewMouseLeftButtonDownUp;
            m_NumericUpDownShadowOpacity.PreviewMouseLeftButtonDown -= NumericUpDownShadowOpacity_PreviewMouseLeftButtonDownUp;
        }

        #endregion

        #region UI set up

        private void SetUpUI()
        {
            SetUpColorPicker();

            m_ShadowPreviewListBox.ToolTip = TextsIde.ShadowPreviewListBoxTooltip;

            // Area of the button image where the selected color swatch is drawn.
            m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColorImageRectangle = new Rectangle(1, 1, 11, 11);
            // UpdateContent replaces this with the color read from the current effect.
            m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColor = ColorConverterFX.ConvertFromFXColor(m_ShadowColor);

            m_PeldevioItemsDropDownColorPickerShadowColor.FixedSize = new Size(45, 41);
            m_PeldevioItemsDropDownColorPickerShadowColor.AutoExpandOnClick = true;
            m_PeldevioItemsDropDownColorPickerShadowColor.ButtonStyle = eButtonStyle.Image;
            m_PeldevioItemsDropDownColorPickerShadowColor.Image = Properties.Resources.shading.ToBitmap();
            m_PeldevioItemsDropDownColorPickerShadowColor.Tooltip = TextsIde.ShadowColorTooltip;

            m_NumericUpDownShadowOpacity.ToolTip = TextsIde.ShadowOpacityToolTip;
            m_NumericSlider.ToolTip = TextsIde.ShadowOpacityToolTip;
            m_PeldevioItemsDropDownColorPickerShadowColor.Text = TextsIde.ShadowColorText;
            m_NumericUpDownShadowSize.ToolTip = TextsIde.ShadowSizeToolTip;
        }

        /// <summary>
        /// Runs on every Show, so each Show creates a fresh picker and panel and replaces the
        /// host's child with the new panel.
        /// </summary>
        private void SetUpColorPicker()
        {
            m_PeldevioItemsDropDownColorPickerShadowColor = new PeldevioDropDownColorPicker();
            m_ItemPanel = new ItemPanel { LicenseKey = @"F962CEC7-CD8F-4911-A9E9-CAB39962FC1F" };
            m_ColorPickersWFHost.Child = m_ItemPanel;
            m_ItemPanel.Items.Add(m_PeldevioItemsDropDownColorPickerShadowColor);
        }

        private void UpdateContent()
        {
            // Handlers are detached while values are pushed into the controls; otherwise the
            // slider write would raise OnNumericSliderValueChanged and mark the page as changed.
            DeregisterEvents();

            IEffectInfo defaultEffectInfo = AppearanceCommandFacade.Instance.DefaultEffectInfo;
            if (defaultEffectInfo == null)
            {
                return;
            }

            var effect = defaultEffectInfo.Effect as DropShadowEffect;

            if (effect != null)
            {
                // Opacity runs 0 to 1 and is shown as a truncated percentage, so 0.456 becomes 45.
                m_NumericSlider.Value = (int)(effect.Opacity * 100);
                m_NumericUpDownShadowOpacity.Value = (int)(effect.Opacity * 100);
                m_NumericUpDownShadowSize.Value = (int)effect.ShadowDepth;
                m_ShadowColor = effect.Color;
                // A direction of 317.5 truncates to 317 and yields None unless 317 is a defined
                // ShadowAngle value.
                m_ShadowAngle = FromDegreesToShadowAngle(effect);
            }
            else
            {
                // Any effect that is not a DropShadowEffect, including none at all, is shown as no
                // shadow.
                m_ShadowAngle = ShadowAngle.None;
                // A shadow first given a direction here starts black, as a new DropShadowEffect does.
                m_ShadowColor = Colors.Black;
            }

            // Done while handlers are still detached, so SelectedColorChanged does not mark a
            // change.
            m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColor = ColorConverterFX.ConvertFromFXColor(m_ShadowColor);

            UpdateControlsEnabledState();
            SetUpShadowLightPreviews();

            RegisterEvents();
        }

        /// <summary>
        /// Rebuilds both the large preview and all tiles so they reflect the current color and
        /// opacity. Tiles are added row by row around a center tile with no shadow.
        /// </summary>
        private void SetUpShadowLightPreviews()
        {
            m_ShadowPreviewListBox.Items.Clear();

            SetUpShadowLightPreviewsCell();
            SetUpShadowPreview(ShadowAngle.TopLeft);
            SetUpShadowPreview(ShadowAngle.Top);
            SetUpShadowPreview(ShadowAngle.TopRight);
            SetUpShadowPreview(ShadowAngle.Left);
            SetUpShadowPreview(ShadowAngle.None);
            SetUpShadowPreview(ShadowAngle.Right);
            SetUpShadowPreview(ShadowAngle.BottomLeft);
            SetUpShadowPreview(ShadowAngle.Bottom);
            SetUpShadowPreview(ShadowAngle.BottomRight);
        }

        #endregion

        #region Previews

        /// <summary>
        /// The large preview shows only the current m_ShadowAngle, at 120 units square.
        /// </summary>
        private void SetUpShadowLightPreviewsCell()
        {
            m_ShadowPreview.Items.Clear();
            SetUpShadowPreview(m_ShadowAngle, m_ShadowPreview, 120);
        }

        private void SetUpShadowPreview(ShadowAngle shadowAngle)
        {
            SetUpShadowPreview(shadowAngle, m_ShadowPreviewListBox, 90);
        }

        /// <summary>
        /// sizeMultiplier is used directly as the tile's width and height. A None tile gets no
        /// Effect, and ShadowPreviewList_SelectionChanged relies on that to recognise it.
        /// </summary>
        private void SetUpShadowPreview(ShadowAngle shadowAngle, ItemsControl list, double sizeMultiplier)
        {
            var previewBorder = new Border();
            previewBorder.Width = sizeMultiplier;
            previewBorder.Height = sizeMultiplier;
            previewBorder.CornerRadius = new CornerRadius(2);
            previewBorder.Background = m_WhiteBrush;

            if (shadowAngle != ShadowAngle.None)
            {
                previewBorder.Effect = GetDropShadowEffect(shadowAngle);
            }

            list.Items.Add(previewBorder);
        }

        private DropShadowEffect GetDropShadowEffect(ShadowAngle shadowAngle)
        {
            // The enum's integer value is used as Direction in degrees, and the slider percent
            // becomes opacity, so 45 gives 0.45. ShadowDepth is left at the DropShadowEffect
            // default, so previews do not show the chosen size.
            return new DropShadowEffect
            {
                Direction = (int)shadowAngle,
                Color = m_ShadowColor,
                Opacity = m_NumericSlider.Value / 100
            };
        }

        #endregion

        #region Change event handlers

        private void UpdateEffect()
        {
            // The facade's current info is changed in place, then assigned back and committed with
            // an undo text.
            IEffectInfo effectInfo = AppearanceCommandFacade.Instance.DefaultEffectInfo;
            effectInfo.ShadowAngle = m_ShadowAngle;
            // Divides by 100.0 so the integer percent is not truncated: 45 gives 0.45, not 0.
            // Opacity is stored even when the direction is None.
            effectInfo.ShadowOpacity = m_NumericUpDownShadowOpacity.Value / 100.0;

            if (m_ShadowAngle != ShadowAngle.None)
            {
                effectInfo.ShadowColor = m_ShadowColor;
                // A negative size leaves the stored depth unchanged.
                if (m_NumericUpDownShadowSize.Value >= 0)
                {
                    effectInfo.ShadowDepth = m_NumericUpDownShadowSize.Value;
                }
            }

            AppearanceCommandFacade.Instance.DefaultEffectInfo = effectInfo;
            AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.ShadowUndoText);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Only the opacity, color and size editors follow the direction; the tile list stays
        /// usable so a direction can be picked again.
        /// </summary>
        private void UpdateControlsEnabledState()
        {
            if (m_ShadowAngle == ShadowAngle.None)
            {
                EnableAllControls(false);
                return;
            }

            EnableAllControls(true);
        }

        private void EnableAllControls(bool enabled)
        {
            m_NumericUpDownShadowOpacity.IsEnabled = enabled;
            m_PeldevioItemsDropDownColorPickerShadowColor.Enabled = enabled;
            m_NumericSlider.IsEnabled = enabled;
            m_NumericUpDownShadowSize.IsEnabled = enabled;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Slider to numeric box, truncating any fraction, then the previews are rebuilt with the
        /// new opacity.
        /// </summary>
        private void OnNumericSliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            m_HasChanges = true;
            m_NumericUpDownShadowOpacity.Value = (int)m_NumericSlider.Value;
            SetUpShadowLightPreviews();
        }

        private void NumericUpDownShadowOpacity_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab both clamp the typed value and copy it to the slider; Enter returns
            // early, so the Tab check is not reached, and all other keys pass through untouched.
            if (e.Key == Key.Enter)
            {
                m_NumericUpDownShadowOpacity.Focus();
                ValidateAndSaveNumericUpDownValue(m_NumericUpDownShadowOpacity, m_NumericSlider);
                return;
            }

            if (e.Key == Key.Tab)
            {
                ValidateAndSaveNumericUpDownValue(m_NumericUpDownShadowOpacity, m_NumericSlider);
            }
        }

        /// <summary>
        /// Hooked to both press and release, so a click on the spinner is clamped and synced either
        /// way.
        /// </summary>
        private void NumericUpDownShadowOpacity_PreviewMouseLeftButtonDownUp(object sender, MouseButtonEventArgs e)
        {
            ValidateAndSaveNumericUpDownValue(m_NumericUpDownShadowOpacity, m_NumericSlider);
        }

        private void PeldevioItemsDropDownColorPickerShadowColor_SelectedColorChanged(object sender, EventArgs e)
        {
            m_HasChanges = true;
            // The picker works in System.Drawing colors, so the value is converted back before
            // previews use it.
            m_ShadowColor = ColorConverterFX.ConvertToFXColor(m_PeldevioItemsDropDownColorPickerShadowColor.SelectedColor);

            SetUpShadowLightPreviews();
        }

        private void ShadowPreviewList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Set before the null check, so even a selection cleared to nothing counts as a
            // change.
            m_HasChanges = true;
            var item = m_ShadowPreviewListBox.SelectedItem as Border;
            if (item == null)
            {
                return;
            }

            // The direction is read back from the tile's own effect rather than from its position
            // in the list.
            var effect = item.Effect as DropShadowEffect;
            if (effect == null)
            {
                m_ShadowAngle = ShadowAngle.None;
            }
            else
            {
                m_ShadowAngle = FromDegreesToShadowAngle(effect);
            }

            UpdateControlsEnabledState();
            // Only the large preview is rebuilt; rebuilding the tile list here would clear the
            // selection just made.
            SetUpShadowLightPreviewsCell();
        }

        #endregion

        #region Value validation

        /// <summary>
        /// Clamps to the slider's range and writes back to the numeric box only when out of range.
        /// With a range of 0 to 100, a typed 130 makes both controls 100. Setting slider.Value then
        /// raises OnNumericSliderValueChanged, which copies the value back and rebuilds the
        /// previews.
        /// </summary>
        private void ValidateAndSaveNumericUpDownValue(Peldevio.ApplicationFramework.Controls.NumericUpDown.NumericUpDown numericUpDownControl, Slider slider)
        {
            m_HasChanges = true;
            int value;
            if (!CheckAndRetrieveValue(numericUpDownControl.Value, (int)slider.Minimum, (int)slider.Maximum, out value))
            {
                numericUpDownControl.Value = value;
            }

            slider.Value = value;
        }

        /// <summary>
        /// Returns true only when value lies within min to max inclusive; finalValue is assigned on
        /// every path, clamped to the nearer bound when outside.
        /// </summary>
        private bool CheckAndRetrieveValue(int value, int min, int max, out int finalValue)
        {
            if (value < min)
            {
                finalValue = min;
                return false;
            }

            if (value > max)
            {
                finalValue = max;
                return false;
            }

            finalValue = value;
            return true;
        }

        #endregion

        #region Angle utilities

        private ShadowAngle FromDegreesToShadowAngle(DropShadowEffect effect)
        {
            // Truncates fractional degrees before checking for an exact enum match; any unmatched
            // value maps to None.
            var angleInInt = (int)effect.Direction;
            if (Enum.IsDefined(typeof(ShadowAngle), angleInInt))
            {
                return (ShadowAngle)angleInInt;
            }

            return ShadowAngle.None;
        }

        #endregion

        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            // Null-conditional calls because these are created only by SetUpUI, which runs on Show
            // and may never have been called.
            if (disposing)
            {
                m_ColorPickersWFHost?.Dispose();
                m_ItemPanel?.Dispose();
                m_PeldevioItemsDropDownColorPickerShadowColor?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
