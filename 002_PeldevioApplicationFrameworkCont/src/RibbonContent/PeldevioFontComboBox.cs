using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Font;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// Derived from <see cref="ImageTextComboBox"/><br/>
  /// Provides a selectable list from which users may choose a Font (name style information style for text). 
  /// it prefills itself with the Font
  /// that is known by the operating system. 
  /// </summary>
  public class PeldevioFontComboBox : ImageTextComboBox
  {
    /// <summary>
    /// Turns the chosen WPF font family into a System.Drawing font for Windows Forms callers.
    /// </summary>
    private readonly FontConverterHelper fontConverter;

    #region Constructor

    /// <summary>
    /// Constructor of <see name="PeldevioFontComboBox"/>
    /// </summary>
    public PeldevioFontComboBox()
    {
      fontConverter = new FontConverterHelper();

      // Both events go to one handler, so a single pick can raise SelectedFontChanged twice: once
      // on the selection and once on closing.
      SelectionChanged += OnDropDownClosed;
      DropDownClosed += OnDropDownClosed;
    }


    #endregion

    #region Public properties
    /// <summary>
    /// Read-only property to get the selected font family
    /// </summary>
    public FontFamily SelectedFontFamily { get; private set; }

    /// <summary>
    /// Read-only property to get the selected font
    /// </summary>
    public System.Drawing.Font SelectedFont
    {
      // Converted again on every read; before a family is chosen, SelectedFontFamily is null.
      get { return fontConverter.ConvertFromWPFFamily(SelectedFontFamily); }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Method that needs to be called. It will intialize the font combo box.
    /// </summary>
    public void Init()
    {
      // Until Init is called the list is empty; the constructor does not load fonts.
      LoadFont();
      IsUnselectable = false;

      MaxDropDownHeight = 200;

      ToolTip = string.Empty;

      ItemStyle = ItemStyles.TitleAndDescription;
    }
    #endregion

    #region Events
    /// <summary>
    /// SelectedFontChanged event handler
    /// </summary>
    public event EventHandler SelectedFontChanged;

    /// <summary>
    /// take care of invocation
    /// </summary>
    private void OnSelectedFontChanged()
    {
      try
      {
        // Exceptions thrown by subscribers are swallowed, so a failing handler never stops the
        // combo box from working or reaches the caller.
        if (SelectedFontChanged != null)
          SelectedFontChanged(this, EventArgs.Empty);
      }
      catch (Exception)
      {

      }
    }
    #endregion

    #region Controls events callbacks
    /// <summary>
    /// Called when the font list of the combo box has been closed or the selection has changed.
    /// </summary>
    /// <param name="sender">The control calling the method</param>
    /// <param name="e">Event Arguments</param>
    private void OnDropDownClosed(object sender, EventArgs e)
    {
      this.SelectedItemChanged();
      this.OnSelectedFontChanged();
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Load the fonts known by the system into the combo box.
    /// </summary>
    private void LoadFont()
    {
      this.ItemsSource = Peldevio.ApplicationFramework.Controls.Font.SystemFontInfo.Fonts;
    }

    /// <summary>
    /// Set selected font family to the font family of the selected item.
    /// </summary>
    private void SelectedItemChanged()
    {
      // Only FontFamilyListItem values count; any other or null selection keeps the previous
      // family.
      var fontFamilyListItem = SelectedValue as FontFamilyListItem;
      if (fontFamilyListItem == null)
        return;

      var fontFamily = fontFamilyListItem.FontFamily;

      // A null family is ignored, so SelectedFontFamily is never cleared once it has been set.
      if (fontFamily != null)
        this.SelectedFontFamily = fontFamily;
    }
    #endregion
  }
}
