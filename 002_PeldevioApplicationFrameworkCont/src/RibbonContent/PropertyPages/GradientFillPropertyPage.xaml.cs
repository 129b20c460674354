using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.NumericUpDown;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Controls.PropertySheet;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
  /// <summary>
  /// Interaction logic for GradientFillPropertyPage.xaml
  /// </summary>
  public partial class GradientFillPropertyPage : AppearancePropertyPage
  {
    private const string DefaultFillInfoPropertyName = "DefaultFillInfo";

    /// <summary>
    /// This dependency property is used to detect current opcity change of a gradient.
    /// </summary>
    public static readonly DependencyProperty CurrentOpacityProperty = DependencyProperty.Register("CurrentOpacity",
      typeof(double),
      typeof(GradientFillPropertyPage),
      new FrameworkPropertyMetadata(null));

    private ItemPanel itemPanelHost;
    private IFillInfo fillInfo;
    private bool isEndColorPicked;
    private FillDirection fillDirection;
    private PeldevioDropDownColorPicker topColorPicker;
    private PeldevioDropDownColorPicker bottomColorPicker;
    private Color firstGradientColor;
    private Color lastGradientColor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public GradientFillPropertyPage()
    {
      // The page is its own binding source, set before InitializeComponent so that bindings in the
      // markup resolve against it.
      this.DataContext = this;
      InitializeComponent();
    }

    /// <summary>
    /// Current opacity value.
    /// </summary>
    private double CurrentOpacity
    {
      get
      {
        return (double)this.GetValue(GradientFillPropertyPage.CurrentOpacityProperty);
      }
      set
      {
        this.SetValue(GradientFillPropertyPage.CurrentOpacityProperty, value);
      }
    }

    /// <summary>
    /// This method updates ColorPicker properties based on gradient info and brush.
    /// </summary>
    /// <remarks>
    /// This method is invoked when selection is changed to update ColorPickers and
    /// LargeGradientBorder.
    /// </remarks>
    public override void Show(object propertyObject)
    {
      // Order matters here: InitOpacityControlsVisibility loads fillInfo and the start and end
      // colours, which InitColorPickers then copies into the new pickers. UpdateContent comes last
      // so the previews use those colours.
      base.Show(propertyObject);
      InitOpacityControlsVisibility();
      InitColorPickers();
      AttachEventHandlers();
      UpdateContent();
    }

    /// <summary>
    /// This method updates info based on changes in color pickers.
    /// </summary>
    /// <remarks>
    /// This method is invoked when user presses apply or ok.
    /// </remarks>
    public override void Apply()
    {
      base.Apply();
      UpdateInfo();
    }

    #region Initialize
    /// <summary>
    /// This method initializes GroupBox, CurrentOpacity and FillInfo.
    /// </summary>
    private void InitOpacityControlsVisibility()
    {
      this.m_GradientFillGroupBox.Header = TextsIde.ColorSettingsHeader;
      UpdateCurrentOpacity();

      // If the property is not a gradient property.
      if (this.fillInfo == null)
      {
        // Without fill info the stored colours and direction stay as they were.
        return;
      }

      // The colours must be read before the direction, and both only when a fill info exists.
      // Otherwise the pickers keep the colours from the previous Show.
      InitPickersFillInfoBased();
      this.fillDirection = this.fillInfo.FillDirection;
    }

    /// <summary>
    /// This method updates <see cref="CurrentOpacity"/> and the fill info.
    /// </summary>
    private void UpdateCurrentOpacity()
    {
      // Reset on every Show so that a previous selection's opacity and visible controls never
      // carry over.
      CurrentOpacity = 100.0;
      UpdateControlsVisibiliy(Visibility.Collapsed);
      this.fillInfo = DefaultFillInfo;

      // Only the primary selection reads fill info from the appearance facade. Any other property
      // object keeps DefaultFillInfo with the opacity controls hidden.
      if (this.PropertyObject != CommandFacade.Instance.PrimarySelection)
      {
        return;
      }

      if (!string.IsNullOrEmpty(DefaultPropertyName) && DefaultPropertyName != DefaultFillInfoPropertyName)
      {
        this.fillInfo = AppearanceCommandFacade.Instance.GetInfo<IFillInfo>(DefaultPropertyName);
      }
      // Update the gradient opacity value if there are no selected controls.
      else
      {
        // Setting this name switches the page into default-fill mode. UpdateInfo checks for it to
        // decide whether to write the opacity and the default fill instead of applying to a named
        // property.
        DefaultPropertyName = DefaultFillInfoPropertyName;
        CurrentOpacity = (double)CommandFacade.Instance.GetProperty("Opacity", 1);
        UpdateControlsVisibiliy(Visibility.Visible);
      }
    }

    /// <summary>
    /// This method updates the visibility of the opacity controls.
    /// </summary>
    /// <param name="visibility">Visibility of the controls.</param>
    private void UpdateControlsVisibiliy(Visibility visibility)
    {
      this.m_NumericUpDownGradientOpacity.Visibility = visibility;
      this.m_GradientOpacitySlider.Visibility = visibility;
      this.m_OpacityLabel.Visibility = visibility;
    }

    /// <summary>
    /// Creates the start and end color pickers and enables the opacity controls depending on the platform.
    /// </summary>
    private void InitColorPickers()
    {
      InitializeColorPickers();
      bool isEvolutionProject = IsEvolutionProjectInUse();
      SetFillOpacityAllowedPropertyTypes(isEvolutionProject);
    }

    /// <summary>
    /// This method initializes top and bottom color pickers.
    /// </summary>
    private void InitializeColorPickers()
    {
      // Set the ColorPicker properties.
      this.topColorPicker = new PeldevioDropDownColorPicker();
      this.topColorPicker.ButtonStyle = eButtonStyle.ImageAndText;
      this.topColorPicker.Text = TextsIde.StartColorText;
      this.topColorPicker.Tooltip = TextsIde.StartColorTooltip;
      this.topColorPicker.HasNoFillButton = false;
      this.topColorPicker.SelectedColor = ColorConverterFX.ConvertFromFXColor(this.firstGradientColor);
      this.topColorPicker.SelectedColorImageRectangle = new System.Drawing.Rectangle(1, 1, 11, 11);
      this.topColorPicker.Image = Properties.Resources.hwi.ToBitmap();
      this.topColorPicker.AutoExpandOnClick = true;

      this.bottomColorPicker = new PeldevioDropDownColorPicker();
      this.bottomColorPicker.ButtonStyle = eButtonStyle.ImageAndText;
      this.bottomColorPicker.Text = TextsIde.EndColorText;
      this.bottomColorPicker.Tooltip = TextsIde.EndColorTooltip;
      this.bottomColorPicker.HasNoFillButton = false;
      this.bottomColorPicker.SelectedColor = ColorConverterFX.ConvertFromFXColor(this.lastGradientColor);
      this.bottomColorPicker.SelectedColorImageRectangle = new System.Drawing.Rectangle(1, 1, 11, 11);
      this.bottomColorPicker.Image = Properties.Resources.hwi.ToBitmap();
      this.bottomColorPicker.AutoExpandOnClick = true;

      InitHost();
    }

    /// <summary>
    /// This method creates WFHost and adds ColorPickers.
    /// </summary>
    private void InitHost()
    {
      this.itemPanelHost = new ItemPanel();
      this.itemPanelHost.AutoSize = true;
      this.itemPanelHost.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      this.m_ColorPickersWFHost.Child = this.itemPanelHost;
      this.itemPanelHost.Items.Add(this.topColorPicker);
      this.itemPanelHost.Items.Add(this.bottomColorPicker);
    }

    /// <summary>
    /// Sets the start and end color from the fill info.
    /// </summary>
    private void InitPickersFillInfoBased()
    {
      // Get colors from gradient info.
      this.firstGradientColor = this.fillInfo.StartGradientColor;

      // In case the brush is solid, use the gradient start color.
      if (!(this.fillInfo.Brush is GradientBrush))
      {
        // A solid brush has no end colour, so the start colour is reused and the end is marked as
        // not picked.
        this.lastGradientColor = this.firstGradientColor;
        this.isEndColorPicked = false;

        return;
      }

      this.lastGradientColor = this.fillInfo.EndGradientColor;
      this.isEndColorPicked = true;
    }

    /// <summary>
    /// Adds handlers for the opacity input and for updating picker colors.
    /// </summary>
    private void AttachEventHandlers()
    {
      this.m_NumericUpDownGradientOpacity.PreviewKeyDown += OnNumericUpDownPreviewKeyDown;
      this.topColorPicker.SelectedColorChanged += topColorPicker_OnSelectedColorChanged;
      this.bottomColorPicker.SelectedColorChanged += bottomColorPicker_OnSelectedColorChanged;
    }

    private void topColorPicker_OnSelectedColorChanged(object sender, EventArgs e)
    {
      this.firstGradientColor = ColorConverterFX.ConvertToFXColor(topColorPicker.SelectedColor);
      UpdateContent();
    }

    private void bottomColorPicker_OnSelectedColorChanged(object sender, EventArgs e)
    {
      // Any change in the end picker counts as a picked end colour, even when it matches the start
      // colour.
      this.isEndColorPicked = true;
      this.lastGradientColor = ColorConverterFX.ConvertToFXColor(bottomColorPicker.SelectedColor);
      UpdateContent();
    }
    #endregion

    #region Update
    /// <summary>
    /// Updates the gradient previews from the current start and end colors.
    /// </summary>
    private void UpdateContent()
    {
      if (this.isEndColorPicked)
      {
        this.m_LightGradientPreviewListBox.UpdateGradients(this.firstGradientColor, this.lastGradientColor);
      }
      else
      {
        // With a non-gradient brush the end colour has not been picked yet, so the small previews
        // fade from the start colour to white. The large preview still uses lastGradientColor,
        // which equals the start colour in that case.
        this.m_LightGradientPreviewListBox.UpdateGradients(this.firstGradientColor, Colors.White);
      }

      UpdateLargeGradientPreview();
    }

    /// <summary>
    /// Sets the large preview to the brush of the current colors and direction.
    /// </summary>
    private void UpdateLargeGradientPreview()
    {
      RibbonButtonStyle style = StyleFactory.GetStyle(this.firstGradientColor, this.lastGradientColor, this.fillDirection);
      this.m_LargeGradientPreviewBorder.Background = style.Fill;
    }

    /// <summary>
    /// Writes the previewed brush to the fill info and applies it.
    /// </summary>
    private void UpdateInfo()
    {
      // Apply does nothing until a preview brush exists, so fillInfo is never given a null brush.
      if (this.m_LargeGradientPreviewBorder.Background == null)
      {
        return;
      }

      this.fillInfo.Brush = this.m_LargeGradientPreviewBorder.Background;

      // For the primary selection in default-fill mode, opacity is written first and then the
      // default fill, both under one undo step with the gradient text. A named property gets its
      // own apply and undo text.
      if (CommandFacade.Instance.PrimarySelection == this.PropertyObject)
      {
        if (DefaultPropertyName == DefaultFillInfoPropertyName)
        {
          CommandFacade.Instance.SetProperty("Opacity", CurrentOpacity, "Opacity");
          AppearanceCommandFacade.Instance.DefaultFillInfo = this.fillInfo;
          AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.GradientFillUndoText);
          return;
        }

        AppearanceCommandFacade.Instance.ApplyInfo<IFillInfo>(DefaultPropertyName, this.fillInfo);
        AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.ColorUndoText);
        return;
      }

      // For an object that is not the primary selection, the fill goes straight to "Fill" through
      // the adapter with no undo commit.
      AppearanceAdapter.ApplyFillInfo("Fill", this.fillInfo);
    }
    #endregion

    #region Events
    /// <summary>
    /// This methods handles the OnGradientListBoxGotFocus and OnGradientListBoxSelectionChanged events.
    /// The direction of the gradient brush is updated.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    private void GradientTapped(object sender)
    {
      ListBox listBox = sender as ListBox;
      if (listBox == null)
      {
        return;
      }

      // The direction comes from the item's position in the list: index 0 becomes FillDirection
      // value 1, and index 2 becomes value 3. The preview list order must therefore follow the
      // FillDirection numbering.
      Brush selectedBrush = listBox.SelectedItem as Brush;
      if (selectedBrush == null)
      {
        return;
      }

      // Get the gradient direction from the selected item.
      this.fillDirection = (FillDirection)listBox.SelectedIndex + 1;
      // The large preview takes the tapped brush itself rather than one rebuilt from the colours
      // and direction.
      this.m_LargeGradientPreviewBorder.Background = selectedBrush;
    }

    private void OnGradientListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      GradientTapped(sender);
    }

    private void OnGradientListBoxGotFocus(object sender, RoutedEventArgs e)
    {
      GradientTapped(sender);
    }

    /// <summary>
    /// This method handles the KeyDown event of the NumericUpDown control.
    /// The value in the NumericUpDown control is updated to the 
    /// <see cref="CurrentOpacityProperty"/> dependency property once the user presses the Tab or Enter key.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Event data.</param>
    private void OnNumericUpDownPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
      // Opacity is taken from the box only on Tab or Enter. Plain typing does not change
      // CurrentOpacity.
      if (e.Key == System.Windows.Input.Key.Tab || e.Key == System.Windows.Input.Key.Enter)
      {
        this.m_NumericUpDownGradientOpacity.Focus();
        // The box shows a percentage and the property holds a fraction; for example, 40 in the box
        // gives 0.4.
        CurrentOpacity = this.m_NumericUpDownGradientOpacity.Value / 100.0;
      }
    }
    #endregion

    #region Others
    /// <summary>
    ///  Determines if the Evolution platform is used.
    /// </summary>
    /// <returns>True, if the Evolution platform is used.</returns>
    private bool IsEvolutionProjectInUse()
    {
      // When no project manager service is available, this is treated as a platform other than
      // Evolution, and the opacity controls are disabled.
      IProjectManager projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
      if (projectManager == null)
      {
        return false;
      }

      // Only the Evolution target enables opacity editing. Every other platform leaves the
      // controls disabled while they may still be visible.
      return (projectManager.Project.CurrentTargetPlatform == TargetPlatform.Evolution);
    }

    /// <summary>
    /// This method sets the visibility of the numeric gradient opacity value changing controls,
    /// which allows the settings per property types.
    /// </summary>
    /// <param name="visible">Sets visibility of the controls.</param>
    private void SetFillOpacityAllowedPropertyTypes(bool visible)
    {
      m_OpacityLabel.IsEnabled = visible;
      this.m_GradientOpacitySlider.IsEnabled = visible;

      // Set IsEnabled of the NumericUpDown.
      this.m_NumericUpDownGradientOpacity.IsEnabled = visible;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.m_ColorPickersWFHost != null)
        {
          // The host is disposed before the panel and pickers it carries. Each one is null-checked
          // because Dispose can run before Show has created them.
          this.m_ColorPickersWFHost.Dispose();
        }

        if (this.itemPanelHost != null)
        {
          this.itemPanelHost.Dispose();
        }

        if (this.topColorPicker != null)
        {
          this.topColorPicker.Dispose();
        }

        if (this.bottomColorPicker != null)
        {
          this.bottomColorPicker.Dispose();
        }
      }

      base.Dispose(disposing);
    }
    #endregion
  }
}
