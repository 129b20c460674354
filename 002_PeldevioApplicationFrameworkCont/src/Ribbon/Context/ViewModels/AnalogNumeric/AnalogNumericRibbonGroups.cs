/*
 * Two ribbon groups mirror properties of the selected analog numeric target. One group edits the
 * prefix and suffix text, and the other edits the auto-stretch-font and read-only flags. Each
 * property setter ignores an unchanged value. Otherwise it caches the value, pushes it out through
 * UpdateValue keyed by the target property's name with a tooltip header, and raises a change
 * notification. UpdateContent pulls the current values back in through the same setters, then
 * defers to the base class.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric
{
  using System;
  using System.Windows.Controls.Primitives;
  using Peldevio.ApplicationFramework.Common.Commands;
  using Peldevio.ApplicationFramework.Resources.Texts;


  public class PrefixSuffixViewModel : TargetContextualRibbonGroupViewModel
  {
    public string Prefix
    {
      get
      {
        return _Prefix;
      }

      set
      {
        // The equality check stops a refresh that reads back the cached text from triggering
        // UpdateValue or a notification.
        if (_Prefix == value)
        {
          return;
        }

        _Prefix = value;

        this.UpdateValue(AnalogNumericFX.PrefixProperty.Name, value, CommandTextsIde.PrefixTooltipHeader);
        FirePropertyChanged(() => Prefix);
      }
    }

    public string Suffix
    {
      get
      {
        return _Suffix;
      }

      set
      {
        if (_Suffix == value)
        {
          return;
        }

        _Suffix = value;

        this.UpdateValue(AnalogNumericFX.SuffixProperty.Name, value, CommandTextsIde.SuffixTooltipHeader);
        FirePropertyChanged(() => Suffix);
      }
    }

    public PrefixSuffixViewModel()
    {
      Title = CommandTextsIde.PrefixSuffixGroupTitle;
      LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Resources/Images/Prefix_Suffix-24x24.png");
      FontIcon = "PrefixSuffix";
    }

    protected override void UpdateContent()
    {
      // These are assigned through the setters, so a value that differs from the cache also goes
      // out through UpdateValue before base.UpdateContent runs.
      Prefix = GetValue(AnalogNumericFX.PrefixProperty.Name, string.Empty);
      Suffix = GetValue(AnalogNumericFX.SuffixProperty.Name, string.Empty);

      base.UpdateContent();
    }

    private string _Prefix;

    private string _Suffix;
  }

  public class FormatViewModel : VisibilityViewModel
  {
    public bool AutoStretchFont
    {
      get
      {
        return _AutoStretchFont;
      }

      set
      {
        if (_AutoStretchFont == value)
        {
          return;
        }

        _AutoStretchFont = value;

        FirePropertyChanged(() => AutoStretchFont);

        // Unlike in PrefixSuffixViewModel, the notification is raised before the value is pushed
        // through UpdateValue.
        UpdateValue(AnalogNumericFX.AutoStretchFontProperty.Name, _AutoStretchFont, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.AutoStretchFontTooltipHeader);
      }
    }

    public bool ReadOnly
    {
      get
      {
        return _ReadOnly;
      }

      set
      {
        if (_ReadOnly == value)
        {
          return;
        }

        _ReadOnly = value;

        FirePropertyChanged(() => ReadOnly);

        // The read-only flag is keyed by the standard TextBoxBase.IsReadOnlyProperty name rather
        // than an AnalogNumericFX property.
        UpdateValue(TextBoxBase.IsReadOnlyProperty.Name, _ReadOnly, CommandTextsIde.DisableOperatorInputTooltipHeader);
      }
    }

    public FormatViewModel()
    {
      Title = CommandTextsIde.AnalogNumericFormatGroupTitle;
      LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Resources/Images/Format-24x24.png");
    }

    protected override void UpdateContent()
    {
      // The returned object is unboxed with a cast, so a value that is not a bool throws
      // InvalidCastException. False is the default passed in.
      AutoStretchFont = (bool)GlobalCommandService.GetProperty(AnalogNumericFX.AutoStretchFontProperty.Name, false);

      ReadOnly = (bool)GlobalCommandService.GetProperty(TextBoxBase.IsReadOnlyProperty.Name, false);

      base.UpdateContent();
    }

    private bool _AutoStretchFont;

    private bool _ReadOnly;
  }
}
