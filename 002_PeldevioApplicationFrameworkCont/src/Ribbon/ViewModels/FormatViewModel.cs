/*
 * A ribbon group view model for formatting the current selection: fill, outline color and
 * thickness, bevel, shadow, opacity and quick styles. Most gallery commands come as preview,
 * commit and cancel triples. Preview reads a default info object from
 * GlobalCommandService.AppearanceCommands, changes one value and assigns it back. Commit calls
 * CommitAppearance with a localized label, and cancel calls RevertAppearance. The Selected* and
 * Is*Supported properties mirror those same info objects; they are refreshed in UpdateContent and
 * whenever a gallery or the opacity slider opens. Every command is created on first access and
 * cached in its field.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Controls.ShellCommon;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public class FormatViewModel : RibbonGroupViewModel
    {
        LocalDelegateCommand _moreGradientsCommand;
        ICommand _quickStylesCommand;
        ICommand _customizeQuickStylesCommand;
        ICommand _otherColorsCommand;
        ICommand _fillColorCommand;
        ICommand _noFillColorCommand;
        ICommand _outlineColorCommand;
        ICommand _noOutlineColorCommand;
        ICommand _moreFillColorsCommand;
        ICommand _moreOutlineColorsCommand;
        ICommand _gradientCommand; 
        Brush _outline;
        /// <summary>
        /// Typed as object so that null can stand for "no thickness selected"; the setter maps a
        /// zero thickness to null.
        /// </summary>
        object _outlineThickness;
        ICommand _moreOutlineThicknessesCommand;
        ICommand _outlineThicknessCommand;
        ICommand _bevelCommand;
        ICommand _bevelWidthCommand;
        BevelStyle _bevel;
        double _bevelWidth;
        ICommand _shadowCommand;
        ICommand _shadowDepthCommand;
        ShadowAngle _shadow;
        double _shadowDepth;
        /// <summary>
        /// Created on first use through _RibbonButtonQuickStyleManager. The methods that touch this
        /// field directly only run after that getter has made it non-null.
        /// </summary>
        QuickStylesManager _quickStylesManager;
        /// <summary>
        /// Built lazily by the QuickStyles getter and replaced as a whole by UpdateQuickStyles,
        /// never edited in place.
        /// </summary>
        ObservableCollection<GalleryCategory<FrameworkElement>> _quickStyles;
        bool _isFillSupported;
        bool _isOutlineSupported;
        Brush _fill;
        bool _isThicknessGalleryOpen;
        bool _isEffectSupported;
        bool _isBevelSupported;
        bool _isBevelGalleryOpen;
        bool _isShadowGalleryOpen;
        double _opacity;
        bool _isOpacitySliderOpen;
        /// <summary>
        /// Key passed to GlobalCommandService.GetProperty and SetProperty, so the slider reads and
        /// writes the same stored value.
        /// </summary>
        const string _opacityCommand = "Opacity";

        public FormatViewModel()
        {
            Title = CommandTextsIde.FormatGroupTitle;
            LargeImage = new Uri(PeldevioImages.Peldevio_Animator_32);
            FontIcon = PeldevioFontIcons.Copy;
            // The dialog launcher opens the property page through ShowFontPropertyPage.
            DialogLauncherCommand = new LocalDelegateCommand(this, ShowFontPropertyPage);
        }
        /// <summary>
        /// Computed on every read, with no backing field, so UpdateContent raises its change
        /// notification explicitly. It returns false when the service is unavailable or nothing is
        /// selected, and true only when the selected adapter exposes fill info.
        /// </summary>
        public bool IsQuickStyleSupported
        {
            get
            {
                // GetServiceSafe can return null, which is why the null check comes before any
                // member access.
                var commandService = ServiceContainerCF.GetServiceSafe<IGlobalCommandService>();
                if (commandService == null)
                    return false;
                else if (commandService.AppearanceCommands.SelectedAppearanceAdapter == null)
                    return false;

                return commandService.AppearanceCommands.SelectedAppearanceAdapter.DefaultFillInfo != null;
            }
        }

        /// <summary>
        /// Lazy accessor for the quick style manager; the instance is created once and then reused.
        /// </summary>
        QuickStylesManager _RibbonButtonQuickStyleManager
        {
            get
            {
                if (_quickStylesManager == null)
                    _quickStylesManager = new QuickStylesManager();
                return _quickStylesManager;
            }
        }

        public ObservableCollection<GalleryCategory<FrameworkElement>> QuickStyles
        {
            get
            {
                // The first read builds the collection; later reads return the cached instance
                // until UpdateQuickStyles replaces it.
                if (_quickStyles == null)
                    UpdateQuickStyles();
                return _quickStyles;
            }
        }

        public Brush SelectedFill
        {
            get { return _fill; }
            set { SetAndFirePropertyChanged(() => SelectedFill, ref _fill, value); }
        }

        public Brush SelectedOutline
        {
            get { return _outline; }
            set { SetAndFirePropertyChanged(() => SelectedOutline, ref _outline, value); }
        }

        public object SelectedOutlineThickness
        {
            get { return _outlineThickness; }
            // A boxed double zero becomes null, so the gallery shows no thickness as selected.
            // Equals compares type as well as value, so a boxed int 0 is not mapped and is stored
            // as it is. The comparison that follows is a reference comparison on object.
            set
            {
                // When the value is zero, the change is raised even if the field was already null.
                if (Equals(value, 0d))
                {
                    _outlineThickness = null;
                    FirePropertyChanged(()=>SelectedOutlineThickness);
                    return;
                }
                if (_outlineThickness == value)
                    return;
                _outlineThickness = value;
                FirePropertyChanged(()=>SelectedOutlineThickness);
            }
        }

        public ICommand QuickStylesCommand
        {
            get
            {
                if (_quickStylesCommand == null)
                    _quickStylesCommand = new PreviewLocalDelegateCommand<RibbonButtonStyle>(this, QuickStylesCommandActionCommit, QuickStylesCommandActionPreview, QuickStylesCommandActionCancel);
                return _quickStylesCommand;
            }
        }

        public ICommand CustomizeQuickStylesCommand
        {
            get
            {
                if (_customizeQuickStylesCommand == null)
                    _customizeQuickStylesCommand = new LocalDelegateCommand(this, CustomizeQuickStylesCommandAction)
                    {
                        Text = CommandTextsIde.Customize,
                        ToolTipDescription = CommandTextsIde.CustomizeTooltip
                    };
                return _customizeQuickStylesCommand;
            }
        }

        public ICommand OtherColorsCommand
        {
            get
            {
                if (_otherColorsCommand == null)
                    _otherColorsCommand = new LocalDelegateCommand<object>(this, OtherColorsCommandAction, OtherColorsCommandCanExecute)
                    {
                        SmallImageUri = new Uri(PeldevioImages.Blank_16),
                        LargeImageUri = new Uri(PeldevioImages.Blank_32),
                        Text = CommandTextsIde.OtherColors,
                        ToolTipDescription = CommandTextsIde.OtherColorsTooltip,
                        FontIcon = PeldevioFontIcons.Delete
                    };
                return _otherColorsCommand;
            }
        }

        public ICommand FillColorCommand
        {
            get
            {
                if (_fillColorCommand == null)
                    _fillColorCommand = new PreviewLocalDelegateCommand<Brush>(this, FillColorCommandActionCommit, FillColorCommandActionPreview, FillColorCommandActionCancel);
                return _fillColorCommand;
            }
        }

        public ICommand NoFillColorCommand
        {
            get
            {
                if (_noFillColorCommand == null)
                    _noFillColorCommand = new LocalDelegateCommand(this, NoFillColorCommandAction)
                    {
                        Text = CommandTextsIde.NoFill
                    };
                return _noFillColorCommand;
            }
        }

        public ICommand OutlineColorCommand
        {
            get
            {
                if (_outlineColorCommand == null)
                    _outlineColorCommand = new PreviewLocalDelegateCommand<Brush>(this, OutlineColorCommandActionCommit, OutlineColorCommandActionPreview, OutlineColorCommandActionCancel);
                return _outlineColorCommand;
            }
        }

        public ICommand NoOutlineColorCommand
        {
            get
            {
                if (_noOutlineColorCommand == null)
                    _noOutlineColorCommand = new LocalDelegateCommand(this, NoOutlineColorCommandAction)
                    {
                        Text = CommandTextsIde.NoOutline
                    };
                return _noOutlineColorCommand;
            }
        }

        public ICommand MoreFillColorsCommand
        {
            get
            {
                if (_moreFillColorsCommand == null)
                    _moreFillColorsCommand = new LocalDelegateCommand<Brush>(this, MoreFillColorsCommandAction);
                return _moreFillColorsCommand;
            }
        }

        public ICommand MoreOutlineColorsCommand
        {
            get
            {
                if (_moreOutlineColorsCommand == null)
                    _moreOutlineColorsCommand = new LocalDelegateCommand<Brush>(this, MoreOutlineColorsCommandAction);
                return _moreOutlineColorsCommand;
            }
        }

        public ICommand GradientCommand
        {
            get
            {
                if (_gradientCommand == null)
                    _gradientCommand = new PreviewLocalDelegateCommand<Brush>(this, GradientCommandActionCommit, GradientCommandActionPreview, GradientCommandActionCancel);
                return _gradientCommand;
            }
        }

        public ICommand MoreGradientsCommand
        {
            get
            {
                if (_moreGradientsCommand == null)
                    _moreGradientsCommand = new LocalDelegateCommand(this, this.ShowPropertyPage<GradientFillPropertyPage>)
                    {
                        Text = TextsIde.MoreGradientsButtonText,
                        SmallImageUri = new Uri(PeldevioImages.PropConn_Import_16)
                    };
                return _moreGradientsCommand;
            }
        }

        public ICommand OutlineThicknessCommand
        {
            get
            {
                if (_outlineThicknessCommand == null)
                    _outlineThicknessCommand = new PreviewLocalDelegateCommand<double>(this, OutlineThicknessCommandActionCommit, OutlineThicknessCommandActionPreview, OutlineThicknessCommandActionCancel);
                return _outlineThicknessCommand;
            }
        }

        public ICommand MoreOutlineThicknessesCommand
        {
            get
            {
                if (_moreOutlineThicknessesCommand == null)
                    _moreOutlineThicknessesCommand = new LocalDelegateCommand(this, this.ShowPropertyPage<OutlinePropertyPage>)
                    {
                        Text = TextsIde.MoreThicknessesButtonText,
                        SmallImageUri = new Uri(PeldevioImages.PropConn_Import_16)
                    };
                return _moreOutlineThicknessesCommand;
            }
        }

        public ICommand BevelCommand
        {
            get
            {
                if (_bevelCommand == null)
                    _bevelCommand = new PreviewLocalDelegateCommand<BevelStyle>(this, BevelCommandActionCommit, BevelCommandActionPreview, BevelCommandActionCancel);
                return _bevelCommand;
            }
        }

        public ICommand BevelWidthCommand
        {
            get
            {
                if (_bevelWidthCommand == null)
                    _bevelWidthCommand = new PreviewLocalDelegateCommand<double>(this, BevelWidthCommandActionCommit, BevelWidthCommandActionPreview, BevelWidthCommandActionCancel);
                return _bevelWidthCommand;
            }
        }

        public BevelStyle SelectedBevel
        {
            get { return _bevel; }
            set
            {
                if (_bevel == value)
                    return;
                _bevel = value;
                FirePropertyChanged(() => SelectedBevel);
            }
        }

        public double SelectedBevelWidth
        {
            get { return _bevelWidth; }
            set
            {
                if (_bevelWidth == value)
                    return;
                _bevelWidth = value;
                FirePropertyChanged(() => SelectedBevelWidth);
            }
        }

        public ICommand ShadowCommand
        {
            get
            {
                if (_shadowCommand == null)
                    _shadowCommand = new PreviewLocalDelegateCommand<ShadowAngle>(this, ShadowCommandActionCommit, ShadowCommandActionPreview, ShadowCommandActionCancel);
                return _shadowCommand;
            }
        }

        public ICommand ShadowDepthCommand
        {
            get
            {
                if (_shadowDepthCommand == null)
                    _shadowDepthCommand = new PreviewLocalDelegateCommand<double>(this, ShadowDepthCommandActionCommit, ShadowDepthCommandActionPreview, ShadowDepthCommandActionCancel);
                return _shadowDepthCommand;
            }
        }

        public ShadowAngle SelectedShadow
        {
            get { return _shadow; }
            set
            {
                if (_shadow == value)
                    return;
                _shadow = value;
                FirePropertyChanged(() => SelectedShadow);
            }
        }

        public double SelectedShadowDepth
        {
            get { return _shadowDepth; }
            set
            {
                if (_shadowDepth == value)
                    return;
                _shadowDepth = value;
                FirePropertyChanged(() => SelectedShadowDepth);
            }
        }

        public double SelectedOpacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // The equality check stops the opening slider from writing the stored value back
                // when it has not changed.
                if (_opacity == value)
                {
                    return;
                }

                _opacity = value;

                // The value is stored in the global command service before the change is raised,
                // so bindings and the service agree. The label given to SetProperty is the
                // localized opacity text.
                GlobalCommandService.SetProperty(_opacityCommand, _opacity, TextsIde.Opacity);
                FirePropertyChanged(() => SelectedOpacity);
                // SelectedOpacityText derives from this value and has no field of its own, so it
                // must be notified here as well.
                FirePropertyChanged(() => SelectedOpacityText);
            }
        }

        public bool IsFillSupported
        {
            get { return _isFillSupported; }
            set
            {
                if (_isFillSupported == value)
                    return;
                _isFillSupported = value;
                FirePropertyChanged(() => IsFillSupported);
            }
        }

        public bool IsOutlineSupported
        {
            get { return _isOutlineSupported; }
            set
            {
                if (_isOutlineSupported == value)
                    return;
                _isOutlineSupported = value;
                FirePropertyChanged(() => IsOutlineSupported);
            }
        }

        public bool IsThicknessGalleryOpen
        {
            get { return _isThicknessGalleryOpen; }
            set
            {
                if (_isThicknessGalleryOpen == value)
                {
                    return;
                }
                _isThicknessGalleryOpen = value;
                if (_isThicknessGalleryOpen)
                {
                    var si = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
                    if (si != null)
                        SelectedOutlineThickness = si.Thickness;
                }
                FirePropertyChanged(() => IsThicknessGalleryOpen);
            }
        }

        public bool IsEffectSupported
        {
            get { return _isEffectSupported; }
            set
            {
                if (_isEffectSupported == value)
                    return;
                _isEffectSupported = value;
                FirePropertyChanged(() => IsEffectSupported);
            }
        }

        public bool IsBevelSupported
        {
            get { return _isBevelSupported; }
            set
            {
                if (_isBevelSupported == value)
                    return;
                _isBevelSupported = value;
                FirePropertyChanged(() => IsBevelSupported);
            }
        }

        public bool IsBevelGalleryOpen
        {
            get { return _isBevelGalleryOpen; }
            set
            {
                // Opening loads the current bevel style and width from DefaultEffectsInfo into the
                // Selected properties. Unlike the thickness gallery, this setter raises no change
                // for the open state itself.
                if (_isBevelGalleryOpen == value)
                    return;
                _isBevelGalleryOpen = value;
                if (_isBevelGalleryOpen)
                {
                    var effectsInfo = GlobalCommandService.AppearanceCommands.DefaultEffectsInfo;
                    if (effectsInfo != null)
                    {
                        SelectedBevel = effectsInfo.BevelStyle;
                        SelectedBevelWidth = effectsInfo.BevelWidth;
                    }
                }
            }
        }

        public bool IsShadowGalleryOpen
        {
            get { return _isShadowGalleryOpen; }
            set
            {
                if (_isShadowGalleryOpen == value)
                    return;
                _isShadowGalleryOpen = value;
                // Opening loads the shadow angle and depth from DefaultEffectInfo, the singular
                // effect object the shadow setters also write.
                if (_isShadowGalleryOpen)
                {
                    var defaultEffectInfo = GlobalCommandService.AppearanceCommands.DefaultEffectInfo;
                    if (defaultEffectInfo != null)
                    {
                        SelectedShadow = defaultEffectInfo.ShadowAngle;
                        SelectedShadowDepth = defaultEffectInfo.ShadowDepth;
                    }
                }
            }
        }

        public bool IsOpacitySliderOpen
        {
            get
            {
                return _isOpacitySliderOpen;
            }
            set
            {
                if (_isOpacitySliderOpen == value)
                {
                    return;
                }

                _isOpacitySliderOpen = value;

                // The stored value defaults to 1 (fully opaque) when none exists and is cast
                // straight to double. Assigning it through SelectedOpacity writes it back to the
                // service whenever it differs from the cached value.
                if (_isOpacitySliderOpen)
                {
                    SelectedOpacity = (double) GlobalCommandService.GetProperty(_opacityCommand, 1d);
                }
            }
        }

        public string SelectedOpacityText
        {
            get
            {
                // The fraction is scaled and truncated, not rounded. For example, 0.456 × 100 =
                // 45.6 becomes 45, giving "45%".
                return string.Format("{0}%", (int) (SelectedOpacity*100));
            }
            // The setter is intentionally empty, so a two-way binding on the text has no effect;
            // the value comes only from SelectedOpacity.
            set
            {
            }
        }

        void CommitAppearance(string name)
        {
            // The label identifies the committed change, for example "Fill Color" or "Bevel",
            // depending on which command committed.
            GlobalCommandService.AppearanceCommands.CommitAppearance(name);
        }
        
        void RevertAppearance()
        {
            GlobalCommandService.AppearanceCommands.RevertAppearance();
        }
        
        /// <summary>
        /// Creates a new collection holding one category with a snapshot (ToList) of the manager's
        /// styles. Because the instance is replaced, callers must raise QuickStyles themselves, as
        /// CustomizeQuickStylesCommandAction does.
        /// </summary>
        void UpdateQuickStyles()
        {
            _quickStyles = new ObservableCollection<GalleryCategory<FrameworkElement>>();
            var category = new GalleryCategory<FrameworkElement>();

            _RibbonButtonQuickStyleManager.RibbonButtonQuickStyles.ToList().ForEach(x => category.Items.Add(x));


            _quickStyles.Add(category);
        }

        /// <summary>
        /// Shows a modal gallery editor for the current styles. Cancel leaves everything unchanged,
        /// Reset reloads the defaults, and OK stores and saves the edited styles. Every result
        /// except Cancel then rebuilds the gallery collection and notifies bindings.
        /// </summary>
        void CustomizeQuickStylesCommandAction()
        {
            var deffault = new CustomizeQuickStyleGallery(_RibbonButtonQuickStyleManager.RibbonButtonQuickStyles);
            // The main window is made the owner before the modal ShowDialog call.
            deffault.MakeMainWindowOwner();
            deffault.ShowDialog();
            var result = deffault.CustomizeQuickStyleDialogResult;

            if (result == CustomizeQuickStyleDialogResult.Cancel)
                return;
            if (result == CustomizeQuickStyleDialogResult.Reset)
            {
                _quickStylesManager.LoadDefaultQuickStyles();
            }
            else if (result == CustomizeQuickStyleDialogResult.OK)
            {
                _quickStylesManager.UpdateQuickStyles(deffault.RibbonButtonQuickStyles);
                _quickStylesManager.SaveQuickStyles();
            }
            UpdateQuickStyles();
            FirePropertyChanged(()=>QuickStyles);
        }

        /// <summary>
        /// The command parameter is passed unchanged to RibbonContentSettingFormManager, which
        /// shows the colors control as a dialog with a manual start position.
        /// </summary>
        void OtherColorsCommandAction(object action)
        {
            var control = new OtherColorsContainer();
            RibbonContentSettingFormManager.ShowDialog(action, control, DropDownStyle.Default, FormStartPosition.Manual);
        }

        /// <summary>
        /// Static, and reads the service each time. With no service at all it reports executable;
        /// with a null or empty fill info list it reports not executable. For example, a selection
        /// with two fill entries (Count = 2) enables the command.
        /// </summary>
        static bool OtherColorsCommandCanExecute(object parameter)
        {
            var commandService = ServiceContainerCF.GetServiceSafe<IGlobalCommandService>();
            if (commandService == null)
                return true;
            if (commandService.AppearanceCommands.FillInfoList == null)
                return false;

            return commandService.AppearanceCommands.FillInfoList.Count > 0;
        }

        /// <summary>
        /// A null style is ignored. Otherwise fill, stroke, thickness, bevel style and width, and
        /// text color are each written through their own setter. Any setter whose info object is
        /// null skips its part silently, so a partial selection gets a partial preview.
        /// </summary>
        void QuickStylesCommandActionPreview(RibbonButtonStyle style)
        {
            if (style == null)
                return;
            SetFill(style.Fill);
            SetStroke(style.Stroke);
            SetStrokeThickness(style.StrokeThickness);
            SetBevel(style.BevelEffectInfo.Style);
            SetBevelWidth(style.BevelEffectInfo.Width);
            // The style holds a Color for text, so it is wrapped in a SolidColorBrush before it is
            // written to the font info.
            SetFont(new SolidColorBrush(style.TextColor));
        }

        void QuickStylesCommandActionCancel()
        {
            RevertAppearance();
        }

        /// <summary>
        /// The parameter is not used; the values were applied by the preceding preview, and this
        /// only commits them under the quick style label.
        /// </summary>
        void QuickStylesCommandActionCommit(RibbonButtonStyle name)
        {
            CommitAppearance(CommandTextsIde.QuickStyle);
        }

        void FillColorCommandActionPreview(Brush brush)
        {
            SetFill(brush);
        }

        void FillColorCommandActionCommit(Brush brush)
        {
            CommitAppearance(CommandTextsIde.FillColor);
        }

        void FillColorCommandActionCancel()
        {
            RevertAppearance();
        }

        void NoFillColorCommandAction()
        {
            // A null brush means no fill; it is written and committed immediately rather than
            // previewed.
            SetFill(null);
            CommitAppearance(CommandTextsIde.NoFill);
        }

        void OutlineColorCommandActionPreview(Brush brush)
        {
            // Previews go through SetPreviewStroke so that coloring an outline of zero thickness
            // still shows a visible line.
            SetPreviewStroke(brush);
        }

        void OutlineColorCommandActionCommit(Brush brush)
        {
            CommitAppearance(CommandTextsIde.OutlineColor);
        }

        void OutlineColorCommandActionCancel()
        {
            RevertAppearance();
        }

        void NoOutlineColorCommandAction()
        {
            // Removing the outline clears the brush and sets the thickness to 0 before the single
            // commit, so both changes are committed together.
            SetStroke(null);
            SetStrokeThickness(0);
            CommitAppearance(CommandTextsIde.NoOutline);
        }

        void MoreFillColorsCommandAction(Brush brush)
        {
            SetFill(brush);
            CommitAppearance(CommandTextsIde.FillColor);
        }

        void MoreOutlineColorsCommandAction(Brush brush)
        {
            // Unlike the outline preview path, this uses SetStroke, so a zero thickness is left as
            // it is.
            SetStroke(brush);
            CommitAppearance(CommandTextsIde.OutlineColor);
        }

        void GradientCommandActionPreview(Brush brush)
        {
            SetFill(brush);
        }

        void GradientCommandActionCommit(Brush brush)
        {
            CommitAppearance(TextsIde.GradientFillUndoText);
        }

        void GradientCommandActionCancel()
        {
            RevertAppearance();
        }

        void OutlineThicknessCommandActionCommit(double width)
        {
            CommitAppearance(CommandTextsIde.OutlineThickness);
        }

        void OutlineThicknessCommandActionPreview(double width)
        {
            SetPreviewStrokeThickness(width);
        }

        void OutlineThicknessCommandActionCancel()
        {
            RevertAppearance();
        }

        void BevelCommandActionCommit(BevelStyle bevelStyle)
        {
            CommitAppearance(CommandTextsIde.Bevel);
        }

        void BevelCommandActionPreview(BevelStyle bevel)
        {
            SetBevel(bevel);
        }

        void BevelCommandActionCancel()
        {
            RevertAppearance();
        }

        void BevelWidthCommandActionCommit(double width)
        {
            CommitAppearance(CommandTextsIde.BevelWidth);
        }

        void BevelWidthCommandActionPreview(double width)
        {
            SetBevelWidth(width);
        }

        void BevelWidthCommandActionCancel()
        {
            RevertAppearance();
        }

        void ShadowCommandActionCommit(ShadowAngle angle)
        {
            CommitAppearance(CommandTextsIde.Shadow);
        }

        void ShadowCommandActionPreview(ShadowAngle angle)
        {
            SetShadow(angle);
        }

        void ShadowCommandActionCancel()
        {
            RevertAppearance();
        }

        void ShadowDepthCommandActionCommit(double depth)
        {
            CommitAppearance(CommandTextsIde.ShadowDepth);
        }

        void ShadowDepthCommandActionPreview(double depth)
        {
            SetShadowDepth(depth);
        }

        void ShadowDepthCommandActionCancel()
        {
            RevertAppearance();
        }

        /// <summary>
        /// Each Set* helper follows the same pattern: read the default info, return silently if it
        /// is null (the selection does not support it), change one value, then assign the object
        /// back through the property. The reassignment passes the change through the service's
        /// setter instead of relying on the mutation alone.
        /// </summary>
        void SetShadow(ShadowAngle angle)
        {
            var effectInfo = GlobalCommandService.AppearanceCommands.DefaultEffectInfo;
            if (effectInfo == null)
                return;
            effectInfo.ShadowAngle = angle;
            GlobalCommandService.AppearanceCommands.DefaultEffectInfo = effectInfo;
        }

        void SetShadowDepth(double depth)
        {
            var effectInfo = GlobalCommandService.AppearanceCommands.DefaultEffectInfo;
            if (effectInfo == null)
                return;
            effectInfo.ShadowDepth = depth;
            GlobalCommandService.AppearanceCommands.DefaultEffectInfo = effectInfo;
        }

        /// <summary>
        /// Bevel settings live on DefaultEffectsInfo (plural), while shadow settings live on
        /// DefaultEffectInfo (singular).
        /// </summary>
        void SetBevel(BevelStyle style)
        {
            var effectInfo = GlobalCommandService.AppearanceCommands.DefaultEffectsInfo;
            if (effectInfo == null)
                return;
            effectInfo.BevelStyle = style;
            GlobalCommandService.AppearanceCommands.DefaultEffectsInfo = effectInfo;
        }

        void SetBevelWidth(double width)
        {
            var effectInfo = GlobalCommandService.AppearanceCommands.DefaultEffectsInfo;
            if (effectInfo == null)
                return;
            effectInfo.BevelWidth = width;
            GlobalCommandService.AppearanceCommands.DefaultEffectsInfo = effectInfo;
        }

        /// <summary>
        /// Only the foreground brush inside BrushInfo changes; the other font settings are kept.
        /// </summary>
        void SetFont(Brush foreground)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultFontInfo;
            if (info == null)
                return;
            info.BrushInfo.Brush = foreground;
            GlobalCommandService.AppearanceCommands.DefaultFontInfo = info;
        }

        /// <summary>
        /// Used only for thickness previews. If the current outline brush is transparent, it is
        /// replaced with black, so choosing a thickness such as 3 on an invisible outline previews
        /// a black 3-unit line.
        /// </summary>
        void SetPreviewStrokeThickness(double strokeThickness)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
            if (info == null)
                return;
            if (info.Brush.IsTransparent())
            {
                info.Brush = new SolidColorBrush(Colors.Black);
            }
            info.Thickness = strokeThickness;
            GlobalCommandService.AppearanceCommands.DefaultStrokeInfo = info;
        }

        /// <summary>
        /// The plain variant leaves the brush alone; quick style previews and the no-outline action
        /// use it.
        /// </summary>
        void SetStrokeThickness(double strokeThickness)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
            if (info == null) 
                return;
            info.Thickness = strokeThickness;
            GlobalCommandService.AppearanceCommands.DefaultStrokeInfo = info;
        }

        /// <summary>
        /// If the current thickness is 0, it is raised to 10 before the brush is applied. For
        /// example, picking red on an outline of thickness 0 previews a red outline of thickness
        /// 10.
        /// </summary>
        void SetPreviewStroke(Brush stroke)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
            if (info == null)
                return;
            if (info.Thickness == 0)
            {
                info.Thickness = 10;
            }
            info.Brush = stroke;
            GlobalCommandService.AppearanceCommands.DefaultStrokeInfo = info;
        }

        void SetStroke(Brush stroke)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
            if (info == null)
                return;
            info.Brush = stroke;
            GlobalCommandService.AppearanceCommands.DefaultStrokeInfo = info;
        }

        void SetFill(Brush fill)
        {
            var info = GlobalCommandService.AppearanceCommands.DefaultFillInfo;
            if (info == null)
                return;
            info.Brush = fill;
            GlobalCommandService.AppearanceCommands.DefaultFillInfo = info;
        }
        /// <summary>
        /// Refreshes every mirrored property from the current appearance state. Fill is synced
        /// before the base update; outline and the bevel/effect flags are synced after it, together
        /// with the recomputed IsQuickStyleSupported.
        /// </summary>
        protected override void UpdateContent()
        {
            UpdateFillQuickStyle();
            base.UpdateContent();
            FirePropertyChanged(()=>IsQuickStyleSupported);
            UpdateOutlineQuickStyle();
            UpdateBevelAndEffect();
        }

        /// <summary>
        /// A null fill info both disables the fill controls and clears the shown fill brush.
        /// </summary>
        void UpdateFillQuickStyle()
        {
            var fillInfo = GlobalCommandService.AppearanceCommands.DefaultFillInfo;
            IsFillSupported = fillInfo != null;
            if (fillInfo != null)
                SelectedFill = fillInfo.Brush;
            else
                SelectedFill = null;
        }

        void UpdateOutlineQuickStyle()
        {
            var outlineInfo = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo;
            IsOutlineSupported = outlineInfo != null;
            if (outlineInfo != null)
                SelectedOutline = outlineInfo.Brush;
            else
                SelectedOutline = null;
        }

        /// <summary>
        /// Bevel support needs DefaultEffectsInfo, while general effect support needs either
        /// DefaultEffectInfo or DefaultEffectsInfo. For example, a selection with only
        /// DefaultEffectInfo enables effects but not bevel.
        /// </summary>
        void UpdateBevelAndEffect()
        {
            var effectInfoDefault = GlobalCommandService.AppearanceCommands.DefaultEffectInfo;
            var effectsInfoDefault = GlobalCommandService.AppearanceCommands.DefaultEffectsInfo;
            IsBevelSupported = effectsInfoDefault != null;
            IsEffectSupported = effectInfoDefault != null || effectsInfoDefault != null;
        }

        /// <summary>
        /// Opens the gradient fill property page; this is the target of the group's dialog
        /// launcher.
        /// </summary>
        void ShowFontPropertyPage()
        {
            this.ShowPropertyPage<GradientFillPropertyPage>();
        }
    }
}
