using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Button
{
  /// <summary>
  /// Class ButtonPictureViewModel.
  /// </summary>
  /// <seealso cref="ContextualRibbonGroupViewModel" />
  public class ButtonPictureViewModel : ContextualRibbonGroupViewModel
  {
    #region Variables

    /// <summary>
    /// The data command facade
    /// </summary>
    readonly IDataCommandFacade m_DataCommandFacade;

    /// <summary>
    /// The symbol picker state
    /// </summary>
    readonly SymbolPickerState m_SymbolPickerState;

    /// <summary>
    /// The is transparent enabled
    /// </summary>
    private bool m_IsTransparentEnabled = false;

    /// <summary>
    /// The m_ transparent
    /// </summary>
    private bool m_Transparent;

    /// <summary>
    /// The m_ multi picture
    /// </summary>
    private bool m_MultiPicture;

    /// <summary>
    /// The m_ is symbol drop down open
    /// </summary>
    private bool m_IsSymbolDropDownOpen;

    /// <summary>
    /// The m_ is button checked
    /// </summary>
    private bool m_IsButtonChecked;

    /// <summary>
    /// The m_ symbol name
    /// </summary>
    private string m_SymbolName;

    /// <summary>
    /// The change picture command
    /// </summary>
    private ICommand m_ChangePictureCommand;

    /// <summary>
    /// The PN symbol name
    /// </summary>
    private const string PN_SymbolName = "SymbolName";

    /// <summary>
    /// The PN symbol transparent
    /// </summary>
    private const string PN_SymbolTransparent = "SymbolTransparent";

    /// <summary>
    /// The PN symbol intervals
    /// </summary>
    private const string PN_SymbolIntervals = "SymbolIntervals";

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ButtonPictureViewModel" /> class.
    /// </summary>
    public ButtonPictureViewModel()
      : this(ServiceContainerCF.GetService<IDataCommandFacade>())
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ButtonPictureViewModel" /> class.
    /// </summary>
    /// <param name="dataCommandFacade">The data command facade.</param>
    public ButtonPictureViewModel(IDataCommandFacade dataCommandFacade)
    {
      Assert.IsNotNull(dataCommandFacade);
      m_DataCommandFacade = dataCommandFacade;
      m_SymbolPickerState = new SymbolPickerState();
      // Sets the group's icon, large image and localized title once, at construction.
      FontIcon = SharedImages.BinarySwitchSelected;
      LargeImage = new Uri(@"/Peldevio.ApplicationFramework.Controls;component/Resources/Images/LargeIcons/ButtonIcon.png", UriKind.RelativeOrAbsolute);
      Title = CommandTextsIde.PictureGroupTitle;
    }

    #region Commands
    /// <summary>
    /// Gets the Change picture command, and opens Select Picture Dialog.
    /// </summary>
    /// <value>The change picture command.</value>
    public ICommand ChangePictureCommand
    {
      get
      {
        // Created lazily on first access and then reused, so bindings always get the same command
        // instance.
        if (m_ChangePictureCommand == null)
        {
          m_ChangePictureCommand = new LocalDelegateCommand<object>(this, HandleChangePictureCommand);
        }

        return m_ChangePictureCommand;
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the name of the multi picture property.
    /// </summary>
    /// <value>The name of the multi picture property.</value>
    protected string MultiPicturePropertyName
    {
      get
      {
        return Peldevio.ApplicationFramework.Controls.Button.MultiPictureProperty.Name;
      }
    }

    /// <summary>
    /// Gets the name of the symbol.
    /// </summary>
    /// <value>The name of the symbol.</value>
    string SymbolNamePropertyName
    {
      get
      {
        return SymbolBase.SymbolNameProperty.Name;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="ButtonPictureViewModel" /> is transparent.
    /// </summary>
    /// <value><c>true</c> if transparent; otherwise, <c>false</c>.</value>
    public bool Transparent
    {
      get
      {
        return m_Transparent;
      }
      set
      {
        // Skipping equal values avoids writing an undoable update when UpdateContent re-reads the
        // current value.
        if (m_Transparent == value)
        {
          return;
        }

        m_Transparent = value;
        this.UpdateValue<bool>("Transparent", m_Transparent, CommandTextsIde.Transparent);
        FirePropertyChanged(() => Transparent);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is transparent enabled.
    /// </summary>
    /// <value><c>true</c> if this instance is transparent enabled; otherwise, <c>false</c>.</value>
    public bool IsTransparentEnabled
    {
      get
      {
        return m_IsTransparentEnabled;
      }
      set
      {
        // Not written to the selection; it only drives the enabled state of the transparency
        // option.
        if (m_IsTransparentEnabled == value)
        {
          return;
        }

        m_IsTransparentEnabled = value;
        FirePropertyChanged(() => IsTransparentEnabled);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [multi picture].
    /// </summary>
    /// <value><c>true</c> if [multi picture]; otherwise, <c>false</c>.</value>
    public bool MultiPicture
    {
      get
      {
        return m_MultiPicture;
      }
      set
      {
        if (m_MultiPicture == value)
        {
          return;
        }

        m_MultiPicture = value;
        // The value is written first and then read back, so the following check acts on what the
        // selection actually holds after the update.
        this.UpdateValue<bool>(MultiPicturePropertyName, m_MultiPicture, CommandTextsIde.MultiPicture);
        bool currentMultiState = this.GetValue<bool>(MultiPicturePropertyName, false);
        // Only a read-back that matches the new field value can clear the picture; a mismatch
        // leaves the selection untouched.
        UpdateContentOnMultiPictureEnable(currentMultiState);
        FirePropertyChanged(() => MultiPicture);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is button checked.
    /// </summary>
    /// <value><c>true</c> if this instance is button checked; otherwise, <c>false</c>.</value>
    public bool IsButtonChecked
    {
      get
      {
        return m_IsButtonChecked;
      }
      set
      {
        if (m_IsButtonChecked == value)
        {
          return;
        }

        m_IsButtonChecked = value;
        FirePropertyChanged(() => IsButtonChecked);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [show symbol drop down].
    /// </summary>
    /// <value><c>true</c> if [show symbol drop down]; otherwise, <c>false</c>.</value>
    public bool IsSymbolDropDownOpen
    {
      get { return m_IsSymbolDropDownOpen; }
      set
      {
        if (m_IsSymbolDropDownOpen == value)
        {
          return;
        }

        if (value)
        {
          // Support flags are recomputed only when opening, and their change notifications fire
          // before the open state does, so the drop-down shows current options when it appears.
          m_SymbolPickerState.Update();
          FirePropertyChanged(() => IsSupportingComponentLibrary);
          FirePropertyChanged(() => IsSupportingBrowseFile);
          FirePropertyChanged(() => IsSupportingClearSymbol);
          FirePropertyChanged(() => IsSupportingProjectPictures);
        }

        m_IsSymbolDropDownOpen = value;
        FirePropertyChanged(() => IsSymbolDropDownOpen);
        // Keeps the toggle button's checked look in step with the drop-down, including when the
        // drop-down closes by itself.
        IsButtonChecked = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the component library is supported.
    /// </summary>
    /// <value><c>true</c> if the component library is supported; otherwise, <c>false</c>.</value>
    public bool IsSupportingComponentLibrary
    {
      get { return m_SymbolPickerState.IsSupportingComponentLibrary; }
    }

    /// <summary>
    /// Gets a value indicating whether browsing for a file is supported.
    /// </summary>
    /// <value><c>true</c> if browsing for a file is supported; otherwise, <c>false</c>.</value>
    public bool IsSupportingBrowseFile
    {
      get { return m_SymbolPickerState.IsSupportingBrowseFile; }
    }

    /// <summary>
    /// Gets a value indicating whether clearing the symbol is supported.
    /// </summary>
    /// <value><c>true</c> if clearing the symbol is supported; otherwise, <c>false</c>.</value>
    public bool IsSupportingClearSymbol
    {
      get { return m_SymbolPickerState.IsSupportingClearSymbol; }
    }

    /// <summary>
    /// Gets a value indicating whether project pictures are supported.
    /// </summary>
    /// <value><c>true</c> if project pictures are supported; otherwise, <c>false</c>.</value>
    public bool IsSupportingProjectPictures
    {
      get { return m_SymbolPickerState.IsSupportingProjectPictures; }
    }

    /// <summary>
    /// Gets or sets the name of the symbol.
    /// </summary>
    /// <value>The name of the symbol.</value>
    public string SymbolName
    {
      get
      {
        return m_SymbolName;
      }
      set
      {
        // Ordinal string comparison, so a null and an empty name count as different and assigning
        // one over the other writes an update.
        if (m_SymbolName == value)
        {
          return;
        }

        m_SymbolName = value;
        this.UpdateValue<string>(PN_SymbolName, m_SymbolName, CommandTextsIde.ButtonPicture);
        FirePropertyChanged(() => SymbolName);
      }
    }
    #endregion
    /// <summary>
    /// Updates the content on multi picture enable.
    /// </summary>
    private void UpdateContentOnMultiPictureEnable(bool isMultiPictureEnable)
    {
      // Equal values mean the update took effect; only then, and only when switching to single
      // picture, is the picture cleared.
      if (isMultiPictureEnable == m_MultiPicture)
      {
        if (!m_MultiPicture)
        {
          SetPictureToNull();
        }
      }
    }

    /// <summary>
    /// Sets the picture to null.
    /// </summary>
    private void SetPictureToNull()
    {
        // Clears the picture data binding on the primary selection so no stale single-picture
        // binding survives the mode switch.
        m_DataCommandFacade.BindDataItem(string.Empty, PrimarySelection, null, null, true);
        // When the selection holds no interval list, the new empty default is what gets cleared,
        // so the call has no effect on the control.
        this.GetValue<SymbolIntervalList>(PN_SymbolIntervals, new SymbolIntervalList()).Clear();
    }
    #region Private Handlers
    /// <summary>
    /// Handles the change picture command.
    /// </summary>
    /// <param name="commandParameter">The command parameter.</param>
    private void HandleChangePictureCommand(object commandParameter)
    {
      // In multi-picture mode the command opens a modal editor instead of toggling the symbol
      // drop-down.
      if (MultiPicture)
      {
        ShowMultiPictureEditorForAction(commandParameter);
        // The dialog is modal, so this runs only after it closes and clears the toggle look the
        // click may have left.
        IsButtonChecked = false;
      }
      else
      {
        // A second press of the same button closes an open drop-down.
        IsSymbolDropDownOpen = !IsSymbolDropDownOpen;
      }
    }

    /// <summary>
    /// Shows the multi picture editor.
    /// </summary>
    /// <param name="commandParameter">The command parameter.</param>
    private void ShowMultiPictureEditorForAction(object commandParameter)
    {
      // Both the form manager and the editor control are disposed when the dialog returns, so
      // neither can be reused after ShowDialog.
      using (RibbonContentSettingFormManager ribbonContentSettingFormManager = new RibbonContentSettingFormManager())
      {
        using (ButtonMultiPictureEditorControl buttonMultiPictureEditorControl = new ButtonMultiPictureEditorControl())
        {
          ribbonContentSettingFormManager.CreateSettingsForm(commandParameter, buttonMultiPictureEditorControl);
          // Style and manual start position are set after the form is created and before
          // ShowDialog, so they are in place when the form is shown.
          ribbonContentSettingFormManager.DropDownStyle = DropDownStyle.BackstageMenu;
          ribbonContentSettingFormManager.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
          ribbonContentSettingFormManager.ShowDialog();
        }
      }
    }

    #endregion

    #region Protected Members

    /// <summary>
    /// Updates the tool content.
    /// </summary>
    protected override void UpdateContent()
    {
      // Transparent is read under the literal name "Transparent", the same name the setter
      // writes it under.
      Transparent = this.GetValue<bool>("Transparent", false);
      // Loaded into the field, not through the setter, so selecting a control writes nothing back
      // and does not clear the picture of a single-picture button.
      m_MultiPicture = this.GetValue<bool>(MultiPicturePropertyName, false);
      FirePropertyChanged(() => MultiPicture);
      // This is read after MultiPicture is refreshed on the previous line, so it reflects the
      // newly selected control's multi-picture state.
      IsTransparentEnabled = MultiPicture == false;
      base.UpdateContent();
      // The symbol name is read under the SymbolBase property name but written in the setter under
      // the literal "SymbolName"; an empty string stands in when the selection has no value.
      SymbolName = this.GetValue<string>(SymbolNamePropertyName, string.Empty);
    }
    #endregion
  }
}
