/*
 * Holds four on/off settings for the screen editor and raises a separate change event for each
 * one. All four default to true. Each setter stores the new value and raises its event only when
 * the value actually changes, so listeners can react to individual toggles. The Description
 * attributes supply help text for tools that read System.ComponentModel metadata, such as a
 * PropertyGrid.
 */
using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls
{
  public class ScreenEditorOptions
  {
    private bool showToolTips;
    private bool showPanelAround;
    private bool enableInplaceEditing;
    private bool showSizeAndDistanceInformation;

    public ScreenEditorOptions()
    {
      // Setting through the properties rather than the fields goes through the change check. Each
      // field starts false, so every call counts as a change, but nothing can be subscribed yet,
      // so no event fires.
      this.ShowToolTips = true;

      this.ShowSizeAndDistanceInformation = true;
      this.ShowPanelAround = true;
      this.EnableInplaceEditing = true;
    }

    [Description("Select if screen editor shall show tooltips in the designer")]
    public bool ShowToolTips
    {
      get
      {
        return this.showToolTips;
      }
      set
      {
        // Assigning the current value returns early, so repeated assignments such as true then
        // true raise the event only once.
        if (this.showToolTips == value)
          return;
        this.showToolTips = value;
        this.OnShowToolTipsChanged();
      }
    }

    [Description("Select if designer area shall be surrounded with a panel")]
    public bool ShowPanelAround
    {
      get
      {
        return this.showPanelAround;
      }
      set
      {
        if (this.showPanelAround == value)
          return;
        this.showPanelAround = value;
        this.OnShowPanelAroundChanged();
      }
    }

    [Description("Select if screen editor shall activate in-place editing when selecting objects")]
    public bool EnableInplaceEditing
    {
      get
      {
        return this.enableInplaceEditing;
      }
      set
      {
        if (this.enableInplaceEditing == value)
          return;
        this.enableInplaceEditing = value;
        this.OnEnableInplaceEditingChanged();
      }
    }

    [Description("Select if designer area shall show size and distance information when an object is selected")]
    public bool ShowSizeAndDistanceInformation
    {
      get
      {
        return this.showSizeAndDistanceInformation;
      }
      set
      {
        if (this.showSizeAndDistanceInformation == value)
          return;
        this.showSizeAndDistanceInformation = value;
        this.OnShowSizeAndDistanceInformationChanged();
      }
    }

    /// <summary>
    /// Handlers receive this options object as sender and EventArgs.Empty, so they must read the
    /// new value from the property.
    /// </summary>
    public event EventHandler ShowToolTipsChanged;

    private void OnShowToolTipsChanged()
    {
      // With no subscribers the event is null, and raising is skipped.
      if (this.ShowToolTipsChanged == null)
        return;
      this.ShowToolTipsChanged(this, EventArgs.Empty);
    }

    public event EventHandler ShowPanelAroundChanged;

    private void OnShowPanelAroundChanged()
    {
      if (this.ShowPanelAroundChanged == null)
        return;
      this.ShowPanelAroundChanged(this, EventArgs.Empty);
    }

    public event EventHandler EnableInplaceEditingChanged;

    private void OnEnableInplaceEditingChanged()
    {
      if (this.EnableInplaceEditingChanged == null)
        return;
      this.EnableInplaceEditingChanged(this, EventArgs.Empty);
    }

    public event EventHandler ShowSizeAndDistanceInformationChanged;

    private void OnShowSizeAndDistanceInformationChanged()
    {
      if (this.ShowSizeAndDistanceInformationChanged == null)
        return;
      this.ShowSizeAndDistanceInformationChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Returns the same resource text for every instance, whatever the settings, so a display built
    /// from ToString shows a fixed caption.
    /// </summary>
    public override string ToString()
    {
      return TextsIde.ScreenEditorOptions;
    }
  }
}
