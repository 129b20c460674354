/*
 * Backs a contextual ribbon group that edits the low, medium and high regions of a circular meter.
 * Each region has a numeric minimum and maximum and a fill brush. The numbers are read from and
 * written to GlobalCommandService using the names of the matching CircularMeter dependency
 * properties. Brushes are read, applied, committed and reverted through
 * GlobalCommandService.AppearanceCommands, using IFillInfo objects keyed by the same property
 * names. UpdateContent refreshes all nine properties by assigning them through their public
 * setters, so a refresh follows the same path as an edit made in the ribbon.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.Views;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Holds one field per region bound and brush, plus nine lazily created commands (fill, more
    /// colors and gradient for each region). The three regions are handled identically and differ
    /// only in the CircularMeter property names and tooltip texts they pass along.
    /// </summary>
    public class RegionViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Sets only the group's presentation (title, large image and font icon); region values and
        /// brushes stay at their defaults until UpdateContent runs.
        /// </summary>
        public RegionViewModel()
        {
            Title = CommandTextsIde.RegionGroupTitle;

            // A WPF pack URI that resolves to an image resource embedded in the Controls assembly;
            // it is not a file path, so moving or renaming the image in that assembly breaks it.
            LargeImage = new Uri(@"pack://application:,,,/Controls;component/ComponentLibrary/Base/Images/RibbonCircularMeterRegionNormalLarge.png");
            FontIcon = "(";
        }

        /// <summary>
        /// Lower bound of the low region. The same pattern is used by all six numeric bounds: the
        /// setter does nothing for an equal value, otherwise it stores the value, raises
        /// PropertyChanged and writes it back to the selection through SetValue.
        /// </summary>
        public double LowRegionMinimum
        {
            get { return _lowRegionMinimum; }
            set
            {
                // Exact double comparison: setting 10.0 twice notifies and writes once, while 10.0
                // followed by 10.000001 counts as a change and is written again. Without this
                // early return, the assignments in UpdateRegions would write every unchanged value
                // back to the command service on each refresh.
                if (_lowRegionMinimum == value)
                    return;
                _lowRegionMinimum = value;

                // Notifying before SetValue means bindings see the new value even if the write to
                // the command service then fails or throws.
                FirePropertyChanged(() => LowRegionMinimum);
                // Minimum setters pass RegionMinValueTooltipHeader and maximum setters pass
                // RegionMaxValueTooltipHeader, so the header text depends on which bound changed
                // and not on which region it belongs to.
                SetValue(CircularMeter.LowRegionMinimumProperty.Name, _lowRegionMinimum, CommandTextsIde.RegionMinValueTooltipHeader);
            }
        }

        public double LowRegionMaximum
        {
            get { return _lowRegionMaximum; }
            set
            {
                if (_lowRegionMaximum == value)
                    return;
                _lowRegionMaximum = value;

                FirePropertyChanged(() => LowRegionMaximum);
                SetValue(CircularMeter.LowRegionMaximumProperty.Name, _lowRegionMaximum, CommandTextsIde.RegionMaxValueTooltipHeader);
            }
        }

        /// <summary>
        /// Unlike the numeric bounds, the brush properties only store the value and notify.
        /// Assigning a brush here does not change the meter; brushes reach the selection only
        /// through the fill, more colors and gradient commands.
        /// </summary>
        public Brush LowRegionSelectedColor
        {
            get { return _selectedLowRegionColor; }
            set { SetAndFirePropertyChanged(() => LowRegionSelectedColor, ref _selectedLowRegionColor, value); }
        }

        public double MediumRegionMinimum
        {
            get { return _mediumRegionMinimum; }
            set
            {
                if (_mediumRegionMinimum == value)
                    return;
                _mediumRegionMinimum = value;

                FirePropertyChanged(() => MediumRegionMinimum);
                SetValue(CircularMeter.MediumRegionMinimumProperty.Name, _mediumRegionMinimum, CommandTextsIde.RegionMinValueTooltipHeader);
            }
        }

        public double MediumRegionMaximum
        {
            get { return _mediumRegionMaximum; }
            set
            {
                if (_mediumRegionMaximum == value)
                    return;
                _mediumRegionMaximum = value;

                FirePropertyChanged(() => MediumRegionMaximum);
                SetValue(CircularMeter.MediumRegionMaximumProperty.Name, _mediumRegionMaximum, CommandTextsIde.RegionMaxValueTooltipHeader);
            }
        }

        public Brush MediumRegionSelectedColor
        {
            get { return _selectedMediumRegionColor; }
            set { SetAndFirePropertyChanged(() => MediumRegionSelectedColor, ref _selectedMediumRegionColor, value); }
        }

        public double HighRegionMinimum
        {
            get { return _highRegionMinimum; }
            set
            {
                if (_highRegionMinimum == value)
                    return;
                _highRegionMinimum = value;

                FirePropertyChanged(() => HighRegionMinimum);
                SetValue(CircularMeter.HighRegionMinimumProperty.Name, _highRegionMinimum, CommandTextsIde.RegionMinValueTooltipHeader);
            }
        }

        public double HighRegionMaximum
        {
            get { return _highRegionMaximum; }
            set
            {
                if (_highRegionMaximum == value)
                    return;
                _highRegionMaximum = value;

                FirePropertyChanged(() => HighRegionMaximum);
                SetValue(CircularMeter.HighRegionMaximumProperty.Name, _highRegionMaximum, CommandTextsIde.RegionMaxValueTooltipHeader);
            }
        }

        public Brush HighRegionSelectedColor
        {
            get { return _selectedHighRegionColor; }
            set { SetAndFirePropertyChanged(() => HighRegionSelectedColor, ref _selectedHighRegionColor, value); }
        }

        /// <summary>
        /// Created on first access and cached, so every binding gets the same instance. It is built
        /// from three delegates: the first commits the appearance under the low-region tooltip
        /// title, the second applies the given brush to LowRegionColor through SetFill, and the
        /// third reverts the appearance. The medium and high fill and gradient commands use the
        /// same layout with their own property names and titles.
        /// </summary>
        public ICommand LowRegionFillColorCommand
        {
            get
            {
                if (_lowRegionFillColorCommand == null)
                {
                    _lowRegionFillColorCommand =
                        new PreviewLocalDelegateCommand<Brush>(this,
                                                               brush =>
                                                               OnSetFillProperties(
                                                                   CommandTextsIde.LowRegionColorTooltipTitle),
                                                               brush =>
                                                               SetFill(brush,
                                                                       CircularMeter.LowRegionColorProperty.Name),
                                                               OnRevertAppearance);
                }

                return _lowRegionFillColorCommand;
            }
        }

        /// <summary>
        /// A plain command with a single action. It applies the brush and then commits. Applying
        /// first means the commit includes the new brush; in the opposite order the commit would
        /// record the previous fill.
        /// </summary>
        public ICommand LowRegionMoreFillColorsCommand
        {
            get
            {
                if (_lowRegionMoreFillColorsCommand == null)
                    _lowRegionMoreFillColorsCommand = new LocalDelegateCommand<Brush>(this,
                                                                                      brush =>
                                                                                      {
                                                                                          SetFill(brush,
                                                                                                  CircularMeter.
                                                                                                      LowRegionColorProperty.
                                                                                                      Name);
                                                                                          OnSetFillProperties(
                                                                                              CommandTextsIde.
                                                                                                  LowRegionColorTooltipTitle);
                                                                                      });

                return _lowRegionMoreFillColorsCommand;
            }
        }

        /// <summary>
        /// Built with the same three delegates as LowRegionFillColorCommand. Only the property name
        /// and the tooltip title determine what a command changes, so a gradient brush and a solid
        /// brush both end up in the LowRegionColor fill.
        /// </summary>
        public ICommand LowRegionGradientCommand
        {
            get
            {
                if (_lowRegionGradientCommand == null)
                    _lowRegionGradientCommand = new PreviewLocalDelegateCommand<Brush>(this,
                                                                                       brush =>
                                                                                       OnSetFillProperties(
                                                                                           CommandTextsIde.
                                                                                               LowRegionColorTooltipTitle),
                                                                                       brush =>
                                                                                       SetFill(brush,
                                                                                               CircularMeter.
                                                                                                   LowRegionColorProperty.
                                                                                                   Name),
                                                                                       OnRevertAppearance);

                return _lowRegionGradientCommand;
            }
        }

        /// <summary>
        /// Medium-region counterpart of LowRegionFillColorCommand; it uses
        /// MidRegionColorTooltipTitle for the commit and MediumRegionColorProperty for the brush.
        /// </summary>
        public ICommand MediumRegionFillColorCommand
        {
            get
            {
                if (_mediumRegionFillColorCommand == null)
                {
                    _mediumRegionFillColorCommand =
                        new PreviewLocalDelegateCommand<Brush>(this,
                                                               brush =>
                                                               OnSetFillProperties(
                                                                   CommandTextsIde.MidRegionColorTooltipTitle),
                                                               brush =>
                                                               SetFill(brush,
                                                                       CircularMeter.MediumRegionColorProperty.Name),
                                                               OnRevertAppearance);
                }

                return _mediumRegionFillColorCommand;
            }
        }

        /// <summary>
        /// Applies the brush to the medium region fill and then commits, in the same order and for
        /// the same reason as the low-region version.
        /// </summary>
        public ICommand MediumRegionMoreFillColorsCommand
        {
            get
            {
                if (_mediumRegionMoreFillColorsCommand == null)
                    _mediumRegionMoreFillColorsCommand = new LocalDelegateCommand<Brush>(this,
                                                                                         brush =>
                                                                                         {
                                                                                             SetFill(brush,
                                                                                                     CircularMeter.
                                                                                                         MediumRegionColorProperty
                                                                                                         .Name);
                                                                                             OnSetFillProperties(
                                                                                                 CommandTextsIde.
                                                                                                     MidRegionColorTooltipTitle);
                                                                                         });

                return _mediumRegionMoreFillColorsCommand;
            }
        }

        /// <summary>
        /// Medium-region counterpart of LowRegionGradientCommand, with the same commit, apply and
        /// revert delegates.
        /// </summary>
        public ICommand MediumRegionGradientCommand
        {
            get
            {
                if (_mediumRegionGradientCommand == null)
                    _mediumRegionGradientCommand = new PreviewLocalDelegateCommand<Brush>(this,
                                                                                          brush =>
                                                                                          OnSetFillProperties(
                                                                                              CommandTextsIde.
                                                                                                  MidRegionColorTooltipTitle),
                                                                                          brush =>
                                                                                          SetFill(brush,
                                                                                                  CircularMeter.
                                                                                                      MediumRegionColorProperty
                                                                                                      .Name),
                                                                                          OnRevertAppearance);

                return _mediumRegionGradientCommand;
            }
        }

        /// <summary>
        /// High-region counterpart of LowRegionFillColorCommand; it commits under
        /// HighRegionColorTooltipTitle and applies the brush to HighRegionColorProperty.
        /// </summary>
        public ICommand HighRegionFillColorCommand
        {
            get
            {
                if (_highRegionFillColorCommand == null)
                {
                    _highRegionFillColorCommand =
                        new PreviewLocalDelegateCommand<Brush>(this,
                                                               brush =>
                                                               OnSetFillProperties(
                                                                   CommandTextsIde.HighRegionColorTooltipTitle),
                                                               brush =>
                                                               SetFill(brush,
                                                                       CircularMeter.HighRegionColorProperty.Name),
                                                               OnRevertAppearance);
                }

                return _highRegionFillColorCommand;
            }
        }

        /// <summary>
        /// Applies the brush to the high region fill and then commits, matching the low and medium
        /// versions.
        /// </summary>
        public ICommand HighRegionMoreFillColorsCommand
        {
            get
            {
                if (_highRegionMoreFillColorsCommand == null)
                    _highRegionMoreFillColorsCommand = new LocalDelegateCommand<Brush>(this,
                                                                                       brush =>
                                                                                       {
                                                                                           SetFill(brush,
                                                                                                   CircularMeter.
                                                                                                       HighRegionColorProperty
                                                                                                       .Name);
                                                                                           OnSetFillProperties(
                                                                                               CommandTextsIde.
                                                                                                   HighRegionColorTooltipTitle);
                                                                                       });

                return _highRegionMoreFillColorsCommand;
            }
        }

        /// <summary>
        /// High-region counterpart of LowRegionGradientCommand.
        /// </summary>
        public ICommand HighRegionGradientCommand
        {
            get
            {
                if (_highRegionGradientCommand == null)
                    _highRegionGradientCommand = new PreviewLocalDelegateCommand<Brush>(this,
                                                                                        brush =>
                                                                                        OnSetFillProperties(
                                                                                            CommandTextsIde.
                                                                                                HighRegionColorTooltipTitle),
                                                                                        brush =>
                                                                                        SetFill(brush,
                                                                                                CircularMeter.
                                                                                                    HighRegionColorProperty
                                                                                                    .Name),
                                                                                        OnRevertAppearance);

                return _highRegionGradientCommand;
            }
        }

        /// <summary>
        /// Loads the numeric bounds first and the brushes second, then defers to the base class.
        /// Because the values are assigned through the public setters, any bound that differs from
        /// its cached field raises PropertyChanged and also passes through SetValue.
        /// </summary>
        protected override void UpdateContent()
        {
            UpdateRegions();
            UpdateColors();

            base.UpdateContent();
        }

        /// <summary>
        /// Each call passes 0.0 as the default argument and casts the result to double. The
        /// unboxing cast requires a boxed double: a boxed int or a null result would throw instead
        /// of converting.
        /// </summary>
        private void UpdateRegions()
        {
            // For example, if the selection reports 25.0 for LowRegionMinimum while the field
            // holds 0.0, the setter stores 25.0, notifies, and calls SetValue with 25.0 and the
            // minimum tooltip header.
            LowRegionMinimum = (double) GlobalCommandService.GetProperty(CircularMeter.LowRegionMinimumProperty.Name, 0.0);
            LowRegionMaximum = (double) GlobalCommandService.GetProperty(CircularMeter.LowRegionMaximumProperty.Name, 0.0);
            MediumRegionMinimum = (double) GlobalCommandService.GetProperty(CircularMeter.MediumRegionMinimumProperty.Name, 0.0);
            MediumRegionMaximum = (double) GlobalCommandService.GetProperty(CircularMeter.MediumRegionMaximumProperty.Name, 0.0);
            HighRegionMinimum = (double) GlobalCommandService.GetProperty(CircularMeter.HighRegionMinimumProperty.Name, 0.0);
            HighRegionMaximum = (double) GlobalCommandService.GetProperty(CircularMeter.HighRegionMaximumProperty.Name, 0.0);
        }

        /// <summary>
        /// A region whose fill info is unavailable gets a null brush, because GetFill returns null
        /// in that case. Any previously shown color is cleared rather than kept.
        /// </summary>
        private void UpdateColors()
        {
            LowRegionSelectedColor = GetFill(CircularMeter.LowRegionColorProperty.Name);
            MediumRegionSelectedColor = GetFill(CircularMeter.MediumRegionColorProperty.Name);
            HighRegionSelectedColor = GetFill(CircularMeter.HighRegionColorProperty.Name);
        }

        /// <summary>
        /// Resolves the property sheet service through GetServiceSafe and asks it to show the given
        /// sheet type for the primary selection. A null service result is skipped, so no sheet
        /// opens and no error is raised.
        /// </summary>
        private void OnShowPropertySheet(Type propertySheetType)
        {
            var commandServiceUI = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
            if (commandServiceUI != null)
                commandServiceUI.ShowPrimarySelection(propertySheetType);
        }
        
        /// <summary>
        /// Central write path for the six numeric bounds: it forwards the CircularMeter property
        /// name, the new value and the tooltip header to GlobalCommandService.SetProperty.
        /// </summary>
        private void SetValue(string propertyName, double value, string tooltipHeader)
        {
            GlobalCommandService.SetProperty(propertyName, value, tooltipHeader);
        }

        /// <summary>
        /// Commits the pending appearance change under the given tooltip title. The fill and
        /// gradient commands use it as their commit delegate, and the more-colors commands call it
        /// right after SetFill.
        /// </summary>
        private void OnSetFillProperties(string toolTipTitle)
        {
            GlobalCommandService.AppearanceCommands.CommitAppearance(toolTipTitle);
        }

        /// <summary>
        /// Reads the current brush for a fill property from the appearance commands. Null is
        /// returned both when no IFillInfo exists for the name and when that info itself holds a
        /// null brush.
        /// </summary>
        private Brush GetFill(string propertyName)
        {
            var fillInfo = GlobalCommandService.AppearanceCommands.GetInfo<IFillInfo>(propertyName);
            if (fillInfo == null)
                return null;

            return fillInfo.Brush;
        }

        /// <summary>
        /// Read-modify-write: fetches the IFillInfo for the property, replaces only its Brush and
        /// hands the same info back through ApplyInfo, so other settings carried by the info are
        /// passed back as they were read. With no info for the name, the method returns early and
        /// the brush is dropped without any error.
        /// </summary>
        private void SetFill(Brush brush, string propertyName)
        {
            var fillInfo = GlobalCommandService.AppearanceCommands.GetInfo<IFillInfo>(propertyName);
            if (fillInfo == null)
                return;

            fillInfo.Brush = brush;
            GlobalCommandService.AppearanceCommands.ApplyInfo(propertyName, fillInfo);
        }

        /// <summary>
        /// Shared revert delegate for all six preview commands. It takes no region or property
        /// name, so it reverts whatever AppearanceCommands currently holds as pending.
        /// </summary>
        private void OnRevertAppearance()
        {
            GlobalCommandService.AppearanceCommands.RevertAppearance();
        }

        /// <summary>
        /// Backing fields for the low region. Each region has two bounds, the brush shown in the
        /// ribbon, and three cached commands that stay null until their getters first run.
        /// </summary>
        private double _lowRegionMinimum;
        private double _lowRegionMaximum;
        private Brush _selectedLowRegionColor;
        /// <summary>
        /// The fields use the concrete command types, while the public getters expose them only as
        /// ICommand.
        /// </summary>
        private PreviewLocalDelegateCommand<Brush> _lowRegionFillColorCommand;
        private PreviewLocalDelegateCommand<Brush> _lowRegionGradientCommand;
        private LocalDelegateCommand<Brush> _lowRegionMoreFillColorsCommand;
        /// <summary>
        /// Backing fields for the medium region, following the same layout as the low region.
        /// </summary>
        private double _mediumRegionMinimum;
        private double _mediumRegionMaximum;
        private Brush _selectedMediumRegionColor;
        private PreviewLocalDelegateCommand<Brush> _mediumRegionFillColorCommand;
        private PreviewLocalDelegateCommand<Brush> _mediumRegionGradientCommand;
        private LocalDelegateCommand<Brush> _mediumRegionMoreFillColorsCommand;
        /// <summary>
        /// Backing fields for the high region, following the same layout as the low and medium
        /// regions.
        /// </summary>
        private double _highRegionMinimum;
        private double _highRegionMaximum;
        private Brush _selectedHighRegionColor;
        private PreviewLocalDelegateCommand<Brush> _highRegionFillColorCommand;
        private PreviewLocalDelegateCommand<Brush> _highRegionGradientCommand;
        private LocalDelegateCommand<Brush> _highRegionMoreFillColorsCommand;
    }
}
