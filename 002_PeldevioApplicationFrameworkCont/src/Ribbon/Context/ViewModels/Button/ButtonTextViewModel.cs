using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Button
{
  /// <summary>
  /// Class ButtonTextViewModel.
  /// </summary>
  /// <seealso cref="MultiTextViewModel" />
  public class ButtonTextViewModel : MultiTextViewModel
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ButtonTextViewModel" /> class.
    /// </summary>
    public ButtonTextViewModel()
    {
      // Relative icon path resolved by the ribbon's image lookup.
      FontIcon = @"PeldevioIcons/line_32x32.png";
    }

    /// <summary>
    /// Creates the multi label editor control.
    /// </summary>
    /// <returns>The MultiLabelEditorControl.</returns>
    protected override MultiLabelEditorControl CreateMultiLabelEditorControl()
    {
      // The cast assumes the primary selection is a Button; any other selected type throws
      // InvalidCastException here.
      return new MultiLabelEditorControl((Peldevio.ApplicationFramework.Controls.Button)PrimarySelection, Peldevio.ApplicationFramework.Controls.Button.TextsProperty, Peldevio.ApplicationFramework.Controls.Button.TextValueProperty.Name)
      {
        WordWrap = WordWrap,
        MultiLine = MultiLine
      };
    }
  }
}
