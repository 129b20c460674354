/*
 * Backs a display settings page that edits one IProject's terminal, resolution, orientation,
 * border style, startup maximize, wide scrollbars, graphics quality and backlight option.
 * Initialize copies the project into bindable properties, builds the terminal list and sets which
 * controls are enabled or visible. The UI then calls the Update methods after edits; they set
 * private change flags and adjust dependent properties. Apply writes everything back, sending
 * terminal, size and rotation changes through ITerminalTargetChangeService so the project can be
 * transformed. Initialize must run before any other method, since each one reads the project it
 * stores.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.PropertySheet.ViewModels;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Interfaces.Runtime;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet.ViewModels
{
    public partial class DisplayPanelPropertyPageViewModel : NotifyPropertyChanged
    {
        /// <summary>
        /// Resolved lazily and used only in Apply, to find the build files folder to delete after a
        /// graphics quality change.
        /// </summary>
        private readonly ILazy<ITargetService> _targetService;

        private bool _isHeadless;
        private ObservableCollection<GraphicsQualityOption> _sourceGraphicsOptions;
        private IList<ScreenResolution> _availableScreenResolutions;
        private IList<string> _screenOrientations;
        private IList<ITerminal> _terminalTypes;
        /// <summary>
        /// Project resolution read in Initialize. It is the fallback for unparseable text and the
        /// baseline for change detection.
        /// </summary>
        private ScreenResolution _initializedScreenResolution;
        /// <summary>
        /// Project terminal added to TerminalTypes when the terminal manager did not list it. It is
        /// removed again once a terminal change has been applied.
        /// </summary>
        private ITerminal _toBeAddedOldTerminal;
        /// <summary>
        /// Set by UpdateScreenSizeInPropertyPage and UpdateScreenOrientationSelection. Apply only
        /// resizes or rotates when these flags are true.
        /// </summary>
        private bool _screenResolutionOK;
        private bool _screenOrientationOK;
        private bool _topMostIsEnabled;
        private bool _maximizeIsEnabled;
        private bool _screenOrientationIsEnabled;
        private bool _screenResolutionIsEnabled;
        private int _screenOrientationSelectedIndex;
        private FrameworkElement _uiOwner;
        private IProject _sourceProject;
        private ScreenBorderStyle _screenBorderStyle;
        private string _screenResolutionText;
        private int _selectedTerminalIndex;
        private ITerminal _selectedTerminalItem;
        private bool _maximizeIsChecked;
        private bool _topMostIsChecked;
        private bool _keepDisplayOnWhileNotifierWindowIsVisible;
        private GraphicsQualityOption _selectedGraphicsOption;
        private bool _useWideScrollbarsIsChecked;
        private Visibility _topMostVisibility;
        private Visibility _useWideScrollbarsVisibility;
        private Visibility _graphicsQualityPanelVisibility;
        private Visibility _keepDisplayOnWhileNotifierWindowIsVisibleVisibility;
        private readonly DirectoryHelper _directoryHelper = new DirectoryHelper();

        /// <summary>
        /// Takes the target service from the global service container without resolving it yet.
        /// </summary>
        public DisplayPanelPropertyPageViewModel()
            : this(ServiceContainerCF.GetServiceLazy<ITargetService>())
        {
        }

        public DisplayPanelPropertyPageViewModel(ILazy<ITargetService> targetService)
        {
            Assert.IsNotNull(targetService);

            _targetService = targetService;
        }

        public bool IsHeadless
        {
            get { return _isHeadless; }
            set { SetAndFirePropertyChanged(() => IsHeadless, ref _isHeadless, value); }
        }

        public IList<ScreenResolution> AvailableScreenResolutions
        {
            get { return _availableScreenResolutions; }
            set { SetAndFirePropertyChanged(() => AvailableScreenResolutions, ref _availableScreenResolutions, value); }
        }

        public IList<string> ScreenOrientations
        {
            get { return _screenOrientations; }
            set { SetAndFirePropertyChanged(() => ScreenOrientations, ref _screenOrientations, value); }
        }

        public IList<ITerminal> TerminalTypes
        {
            get { return _terminalTypes; }
            set { SetAndFirePropertyChanged(() => TerminalTypes, ref _terminalTypes, value); }
        }

        public ScreenBorderStyle ScreenBorderStyle
        {
            get { return _screenBorderStyle; }
            set { SetAndFirePropertyChanged(() => ScreenBorderStyle, ref _screenBorderStyle, value); }
        }

        public string ScreenResolutionText
        {
            get { return _screenResolutionText; }
            set { SetAndFirePropertyChanged(() => ScreenResolutionText, ref _screenResolutionText, value); }
        }

        public int SelectedTerminalIndex
        {
            get { return _selectedTerminalIndex; }
            set { SetAndFirePropertyChanged(() => SelectedTerminalIndex, ref _selectedTerminalIndex, value); }
        }

        /// <summary>
        /// Setting a different terminal rebuilds GraphicsOptions for that terminal before raising
        /// its own change notification, so bindings see options that match the terminal.
        /// </summary>
        public ITerminal SelectedTerminalItem
        {
            get { return _selectedTerminalItem; }
            set
            {
                if (_selectedTerminalItem == value)
                {
                    return;
                }

                _selectedTerminalItem = value;
                GraphicsOptions = GetGraphicsOption(_selectedTerminalItem);
                // Keeps the graphics selection valid for the new terminal. For example, with
                // Classic selected, switching to a Text group terminal yields only Modern, so
                // Modern becomes the selection.
                if (!GraphicsOptions.Contains(SelectedGraphicsOption))
                {
                    SelectedGraphicsOption = GraphicsOptions.First();
                }

                FirePropertyChanged(nameof(SelectedTerminalItem));
            }
        }

        public Visibility TopMostVisibility
        {
            get { return _topMostVisibility; }
            set { SetAndFirePropertyChanged(() => TopMostVisibility, ref _topMostVisibility, value); }
        }

        public bool TopMostIsEnabled
        {
            get { return _topMostIsEnabled; }
            set { SetAndFirePropertyChanged(() => TopMostIsEnabled, ref _topMostIsEnabled, value); }
        }

        public bool TopMostIsChecked
        {
            get { return _topMostIsChecked; }
            set { SetAndFirePropertyChanged(() => TopMostIsChecked, ref _topMostIsChecked, value); }
        }

        public bool MaximizeIsEnabled
        {
            get { return _maximizeIsEnabled; }
            set { SetAndFirePropertyChanged(() => MaximizeIsEnabled, ref _maximizeIsEnabled, value); }
        }

        public bool MaximizeIsChecked
        {
            get { return _maximizeIsChecked; }
            set { SetAndFirePropertyChanged(() => MaximizeIsChecked, ref _maximizeIsChecked, value); }
        }

        public int ScreenOrientationSelectedIndex
        {
            get { return _screenOrientationSelectedIndex; }
            set { SetAndFirePropertyChanged(() => ScreenOrientationSelectedIndex, ref _screenOrientationSelectedIndex, value); }
        }

        public bool ScreenOrientationIsEnabled
        {
            get { return _screenOrientationIsEnabled; }
            set { SetAndFirePropertyChanged(() => ScreenOrientationIsEnabled, ref _screenOrientationIsEnabled, value); }
        }

        public bool ScreenResolutionIsEnabled
        {
            get { return _screenResolutionIsEnabled; }
            set { SetAndFirePropertyChanged(() => ScreenResolutionIsEnabled, ref _screenResolutionIsEnabled, value); }
        }

        public bool UseWideScrollbarsIsChecked
        {
            get { return _useWideScrollbarsIsChecked; }
            set { SetAndFirePropertyChanged(() => UseWideScrollbarsIsChecked, ref _useWideScrollbarsIsChecked, value); }
        }

        public ObservableCollection<GraphicsQualityOption> GraphicsOptions
        {
            get { return _sourceGraphicsOptions; }
            set { SetAndFirePropertyChanged(() => GraphicsOptions, ref _sourceGraphicsOptions, value); }
        }

        public GraphicsQualityOption SelectedGraphicsOption
        {
            get { return _selectedGraphicsOption; }
            set { SetAndFirePropertyChanged(() => SelectedGraphicsOption, ref _selectedGraphicsOption, value); }
        }

        public Visibility UseWideScrollbarsVisibility
        {
            get { return _useWideScrollbarsVisibility; }
            set { SetAndFirePropertyChanged(() => UseWideScrollbarsVisibility, ref _useWideScrollbarsVisibility, value); }
        }

        public bool KeepDisplayOnWhileNotifierWindowIsVisible
        {
            get { return _keepDisplayOnWhileNotifierWindowIsVisible; }
            set { SetAndFirePropertyChanged(() => KeepDisplayOnWhileNotifierWindowIsVisible, ref _keepDisplayOnWhileNotifierWindowIsVisible, value); }
        }

        public Visibility GraphicsQualityPanelVisibility
        {
            get { return _graphicsQualityPanelVisibility; }
            set { SetAndFirePropertyChanged(() => GraphicsQualityPanelVisibility, ref _graphicsQualityPanelVisibility, value); }
        }

        public Visibility KeepDisplayOnWhileNotifierWindowIsVisibleVisibility
        {
            get { return _keepDisplayOnWhileNotifierWindowIsVisibleVisibility; }
            set { SetAndFirePropertyChanged(() => KeepDisplayOnWhileNotifierWindowIsVisibleVisibility, ref _keepDisplayOnWhileNotifierWindowIsVisibleVisibility, value); }
        }

        #region Methods

        /// <summary>
        /// Expects propertyObject to be an IProject. IsHeadless is set before SetTerminalTypes
        /// because the headless filter reads it. The list must exist before InitializeProperties,
        /// which checks the project's terminal against it.
        /// </summary>
        public void Initialize(object propertyObject, FrameworkElement uiOwner)
        {
            _sourceProject = propertyObject as IProject;
            IsHeadless = _sourceProject.IsHeadless;
            KeepDisplayOnWhileNotifierWindowIsVisible = _sourceProject.KeepBacklightOnIfNotifierWindowIsVisible;

            SetTerminalTypes();
            InitializeProperties();
            UpdateViewAfterTerminalTypeChanged();
            _uiOwner = uiOwner;
        }

        /// <summary>
        /// Apply first handles rotation, then either the terminal change or the plain resize, then
        /// the simple settings. Rotation is applied here only when the terminal is unchanged; a
        /// terminal change carries its own rotation.
        /// </summary>
        public void Apply()
        {
            if (!HasChangedTerminalType() && _screenOrientationOK)
            {
                SetScreenOrientation();
            }

            // ApplyTerminalTypeSelection runs only when the terminal changed and then returns
            // true. So SetScreenResolution is reached only for an unchanged terminal, and only
            // when the resolution text was flagged as changed.
            if (!HasChangedTerminalType() || !ApplyTerminalTypeSelection())
            {
                if (_screenResolutionOK)
                {
                    SetScreenResolution();
                }
            }

            _sourceProject.BorderStyle = ScreenBorderStyle;
            _sourceProject.MaximizeScreenOnStartup = MaximizeIsChecked;
            // Wide scrollbars are stored as true only when the selected terminal is in the Pc
            // group. For other groups, or with no selection, false is written.
            _sourceProject.UseWideScrollbars = UseWideScrollbarsIsChecked && SelectedTerminalItem?.PanelTypeGroup == PanelTypeGroup.Pc;

            _sourceProject.KeepBacklightOnIfNotifierWindowIsVisible = KeepDisplayOnWhileNotifierWindowIsVisible;

            // Only a real change of graphics mode marks the whole project dirty and deletes the
            // current target's build files folder.
            if (SelectedGraphicsOption != null && SelectedGraphicsOption.Mode != _sourceProject.GraphicsQualityMode)
            {
                _sourceProject.GraphicsQualityMode = SelectedGraphicsOption.Mode;
                _sourceProject.SetAllDirty();
                _directoryHelper.DeleteIfExists(_targetService.Value.CurrentTargetInfo.BuildFilesPath);
            }
        }

        /// <summary>
        /// Checks the edited resolution text. Text that does not parse is replaced by the
        /// resolution read at initialization. Otherwise the text is flagged as changed when it
        /// differs as a string from that initial value.
        /// </summary>
        public void UpdateScreenSizeInPropertyPage()
        {
            var screenResolution = _initializedScreenResolution.ToString();
            var screenResolutionText = ScreenResolutionText;

            if (!IsScreenResolutionValid(screenResolutionText))
            {
                ScreenResolutionText = screenResolution;
                return;
            }

            _screenResolutionOK = screenResolution != screenResolutionText;
        }

        /// <summary>
        /// Flags a rotation change by comparing the angle of the selected orientation index with
        /// the project's current angle.
        /// </summary>
        public void UpdateScreenOrientationSelection()
        {
            var angle = ScreenRotation.IndexToAngle(ScreenOrientationSelectedIndex);
            
            _screenOrientationOK = angle != _sourceProject.ScreenRotation.Angle;
        }

        /// <summary>
        /// Needs a selected terminal. For a terminal that cannot change resolution, the text box is
        /// disabled and filled with that terminal's fixed size from the ScreenResolutions lookup.
        /// </summary>
        public void UpdateTerminalTypeSelection()
        {
            if (SelectedTerminalItem.SupportChangeResolution)
            {
                ScreenResolutionIsEnabled = true;
            }
            else
            {
                ScreenResolutionIsEnabled = false;
                ScreenResolutionText = ScreenResolutions.Instance.ScreenResolution(SelectedTerminalItem.ScreenSize).ToString();
            }

            UpdateIsHeadless();
            UpdateViewAfterTerminalTypeChanged();
        }

        private static bool IsScreenResolutionValid(string screenResolutionText)
        {
            return ScreenResolution.Parse(screenResolutionText) != null;
        }

        /// <summary>
        /// Compares the references of the project's terminal and the selected one. No selection
        /// counts as no change.
        /// </summary>
        private bool HasChangedTerminalType()
        {
            var projectTerminal = _sourceProject.Terminal;
            var selectedTerminal = SelectedTerminalItem;

            return projectTerminal != selectedTerminal && selectedTerminal != null;
        }

        /// <summary>
        /// Skips negative angles from IndexToAngle and unchanged angles. When the new rotation
        /// switches between landscape and portrait, the project size is swapped (800 wide by 480
        /// high becomes 480 by 800) and a transform is requested before the rotation is stored.
        /// </summary>
        private void SetScreenOrientation()
        {
            var angle = ScreenRotation.IndexToAngle(ScreenOrientationSelectedIndex);
            if (angle < 0)
            {
                return;
            }

            IScreenRotation screenRotation = new ScreenRotation(angle);

            if (screenRotation.Angle == _sourceProject.ScreenRotation.Angle)
            {
                return;
            }

            if (screenRotation.IsLandscape != _sourceProject.ScreenRotation.IsLandscape)
            {
                var newSize = new Size(_sourceProject.ScreenSize.Height, _sourceProject.ScreenSize.Width);
                TransformProject(SelectedTerminalItem, newSize, TextsIde.ChangeScreenSizeHeader, true);
            }

            _sourceProject.ScreenRotation = screenRotation;
        }

        /// <summary>
        /// When no ITerminalTargetChangeService is registered, the request is dropped and the
        /// project stays as it is.
        /// </summary>
        private void TransformProject(ITerminal terminal, Size newScreenSize, string header, bool keepScreenSize, bool showScreenLayoutHint = false, bool isTargetChanged = false)
        {
            var terminalTargetChangeService = ServiceContainerCF.GetServiceSafe<ITerminalTargetChangeService>();
            if (terminalTargetChangeService == null)
            {
                return;
            }

            terminalTargetChangeService.QueryTransformProject(_sourceProject, terminal, newScreenSize, header, keepScreenSize, null, _uiOwner, showScreenLayoutHint, isTargetChanged);
        }

        /// <summary>
        /// Applies a terminal change. The selected orientation is written onto the chosen terminal
        /// object itself before the target size is worked out.
        /// </summary>
        private bool ApplyTerminalTypeSelection()
        {
            if (!HasChangedTerminalType())
            {
                return false;
            }

            var currentTerminal = _sourceProject.Terminal;
            var terminal = SelectedTerminalItem;
            var currentScreenRotation = _sourceProject.ScreenRotation.Angle;
            var angle = ScreenRotation.IndexToAngle(ScreenOrientationSelectedIndex);
            ScreenResolution screenResolution;
            
            terminal.ScreenRotation = new ScreenRotation(angle);
            // With the angle unchanged, the user's resolution text is used. Otherwise the new
            // terminal's own size is used, so after a rotation the size stays that of the
            // terminal.
            if (angle == currentScreenRotation)
            {
                screenResolution = ScreenResolution.Parse(ScreenResolutionText);
            }
            else
            {
                screenResolution = new ScreenResolution(terminal.ScreenSize.Width, terminal.ScreenSize.Height);
            }

            var newScreenSize = terminal.ScreenSize;
            // The edited resolution replaces the terminal's size only for terminals that support
            // resizing and only when the sizes differ.
            if (terminal.SupportChangeResolution && terminal.ScreenSize != screenResolution.Size)
            {
                newScreenSize = screenResolution.Size;
            }

            // keepScreenSize is true when the size changes and the old terminal was not headless.
            // isTargetChanged is true only when moving from a headless terminal to a non-headless
            // one, and it also sets the screen layout hint.
            var keepScreenSize = newScreenSize != currentTerminal.ScreenSize && !currentTerminal.IsHeadless;
            var isTargetChanged = currentTerminal.IsHeadless && !terminal.IsHeadless;

            var header = TextsIde.ChangePanelTypeHeader;
            TransformProject(terminal, newScreenSize, header, keepScreenSize, isTargetChanged, isTargetChanged);
            // After the switch the project no longer uses the old terminal, so the temporary entry
            // for it is dropped from the list.
            DeleteToBeAddedTerminal();
            return true;
        }

        private void DeleteToBeAddedTerminal()
        {
            if (_toBeAddedOldTerminal == null)
            {
                return;
            }
            TerminalTypes.Remove(_toBeAddedOldTerminal);
            _toBeAddedOldTerminal = null;
        }

        /// <summary>
        /// Does nothing for terminals without resolution support or when the parsed size equals the
        /// terminal's current size. Otherwise it asks for a transform with keepScreenSize set.
        /// </summary>
        private void SetScreenResolution()
        {
            var resolution = ScreenResolution.Parse(ScreenResolutionText);
            if (!SelectedTerminalItem.SupportChangeResolution)
            {
                return;
            }

            if(SelectedTerminalItem.ScreenSize == resolution.Size)
            {
                return;
            }

            TransformProject(SelectedTerminalItem, resolution.Size, TextsIde.ChangeScreenSizeHeader, true);
        }

        /// <summary>
        /// Builds one option per supported mode, in the order Enum.GetValues gives them, which is
        /// by underlying value.
        /// </summary>
        private ObservableCollection<GraphicsQualityOption> GetGraphicsOption(ITerminal terminal)
        {
            var options = GetAvailableOptions(terminal).Select(x => CreateOption(x));

            return new ObservableCollection<GraphicsQualityOption>(options);
        }

        private List<GraphicsQualityMode> GetAvailableOptions(ITerminal terminal)
        {
            bool Where(GraphicsQualityMode mode) => IsGraphicsQualityModeSupported(terminal, mode);

            return Enum.GetValues(typeof(GraphicsQualityMode))
                .OfType<GraphicsQualityMode>()
                .Where(Where)
                .ToList();
        }

        /// <summary>
        /// Only Classic and Modern have texts. Any other mode throws.
        /// </summary>
        private GraphicsQualityOption CreateOption(GraphicsQualityMode mode)
        {
            switch (mode)
            {
                case GraphicsQualityMode.Classic:
                    return new GraphicsQualityOption
                    {
                        Mode = mode,
                        DisplayText = TextsIde.DisplayPanel_GraphicsQuality_Option_Classic,
                        Description = TextsIde.DisplayPanel_GraphicsQuality_Description_Classic
                    };
                case GraphicsQualityMode.Modern:
                    return new GraphicsQualityOption
                    {
                        Mode = mode,
                        DisplayText = TextsIde.DisplayPanel_GraphicsQuality_Option_Modern,
                        Description = TextsIde.DisplayPanel_GraphicsQuality_Description_Modern
                    };
                default:
                    throw new NotSupportedException("Unhandled graphics mode option: " + mode);
            }
        }

        private bool IsGraphicsQualityModeSupported(ITerminal terminal, GraphicsQualityMode mode)
        {
            return GetSupportedQualityOptions(terminal).Contains(mode);
        }

        /// <summary>
        /// Text terminals offer only Modern, while Networked and Pc terminals offer both modes. Any
        /// other panel group throws, which also makes the SelectedTerminalItem setter throw for
        /// such a terminal.
        /// </summary>
        private GraphicsQualityMode[] GetSupportedQualityOptions(ITerminal terminal)
        {
            switch (terminal.PanelTypeGroup)
            {
                case PanelTypeGroup.Text:
                    return new[] { GraphicsQualityMode.Modern };
                case PanelTypeGroup.Networked:
                case PanelTypeGroup.Pc:
                    return new[] { GraphicsQualityMode.Classic, GraphicsQualityMode.Modern };
                default:
                    throw new NotSupportedException($"Terminal {terminal.PanelTypeGroup} is not supported");
            }
        }

        /// <summary>
        /// RemoveBorderStylesWhenWide runs first and writes to the project itself, so the border
        /// style read back just after it is never DropShadow.
        /// </summary>
        private void InitializeProperties()
        {
            RemoveBorderStylesWhenWide();

            InitNecessaryPropertiesForTerminalType();
            ScreenBorderStyle = _sourceProject.BorderStyle;
            _initializedScreenResolution = ScreenResolutions.Instance.ScreenResolution(_sourceProject.ScreenSize);
            ScreenResolutionText = _initializedScreenResolution.ToString();
            ScreenOrientationSelectedIndex = _sourceProject.ScreenRotation.Index;
            MaximizeIsChecked = _sourceProject.MaximizeScreenOnStartup;
            UseWideScrollbarsIsChecked = _sourceProject.UseWideScrollbars;
            // Selects the option matching the project's current mode. This is null when no option
            // matches or when no terminal was selected, since GraphicsOptions then stays null.
            SelectedGraphicsOption = GraphicsOptions?.FirstOrDefault(KeepCurrentGraphicsQualityModeCondition);
            // Only the resolution flag is reset here. The orientation flag keeps whatever value it
            // had.
            _screenResolutionOK = false;
        }

        /// <summary>
        /// TopMost is always hidden and unchecked. With no selected terminal, the other controls
        /// keep their state.
        /// </summary>
        private void UpdateViewAfterTerminalTypeChanged()
        {
            TopMostVisibility = Visibility.Collapsed;
            TopMostIsChecked = false;
            if (SelectedTerminalItem == null)
            {
                return;
            }
            MaximizeIsEnabled = SelectedTerminalItem.IsPC;
            // The graphics quality panel is hidden for PC and headless terminals. The backlight
            // option is hidden only for headless ones.
            GraphicsQualityPanelVisibility = SelectedTerminalItem.IsPC || SelectedTerminalItem.IsHeadless
                ? Visibility.Collapsed
                : Visibility.Visible;
            KeepDisplayOnWhileNotifierWindowIsVisibleVisibility = SelectedTerminalItem.IsHeadless
                ? Visibility.Collapsed
                : Visibility.Visible;

            if (SelectedTerminalItem.SupportRotate)
            {
                ScreenOrientationIsEnabled = true;
            }
            else
            {
                // A terminal that cannot rotate is forced back to orientation index 0.
                ScreenOrientationIsEnabled = false;
                ScreenOrientationSelectedIndex = 0;
            }

            UseWideScrollbarsVisibility = SelectedTerminalItem.PanelTypeGroup == PanelTypeGroup.Pc
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        /// <summary>
        /// Lists the terminals the project can be moved to.
        /// </summary>
        private void SetTerminalTypes()
        {
            TerminalTypes = UpdateTerminalTypes();
        }

        /// <summary>
        /// Takes the terminal manager's list, keeps the terminals allowed by the headless filter,
        /// and sorts them by SortingPriority.
        /// </summary>
        private IList<ITerminal> UpdateTerminalTypes()
        {
            var terminalTypes = ServiceContainerCF.GetServiceSafe<ITerminalManagerService>().GetTerminalList(false)
                .Where(HandheldVsHeadlessCondition).ToList();
            return terminalTypes.OrderBy(x => x.SortingPriority).ToList();
        }

        private void UpdateIsHeadless()
        {
            IsHeadless = SelectedTerminalItem.IsHeadless;
        }

        /// <summary>
        /// DropShadow is replaced by None on the project. Every other style is left as it is.
        /// </summary>
        private void RemoveBorderStylesWhenWide()
        {
            if (_sourceProject.BorderStyle == ScreenBorderStyle.DropShadow)
            {
                _sourceProject.BorderStyle = ScreenBorderStyle.None;
            }
        }

        /// <summary>
        /// A project without a terminal gets index -1 and no selected item. Otherwise the terminal
        /// is added to the list when needed and selected, which also builds the graphics options.
        /// </summary>
        private void InitNecessaryPropertiesForTerminalType()
        {
            if (_sourceProject.Terminal == null)
            {
                SelectedTerminalIndex = -1;
            }
            else
            {
                AddTerminalTypeIfNeeded();
                if (_sourceProject.Terminal != SelectedTerminalItem)
                {
                    SelectedTerminalItem = _sourceProject.Terminal;
                }
            }
        }

        /// <summary>
        /// Adds the project's terminal when the list lacks it and remembers it for removal after a
        /// terminal change. The list is then re-sorted into a new list, which raises its change
        /// notification.
        /// </summary>
        private void AddTerminalTypeIfNeeded()
        {
            if (TerminalTypes.Contains(_sourceProject.Terminal))
            {
                return;
            }

            _toBeAddedOldTerminal = _sourceProject.Terminal;
            TerminalTypes.Add(_toBeAddedOldTerminal);
            TerminalTypes = TerminalTypes.OrderBy(x => x.SortingPriority).ToList();
        }

        #region Helper methods

        /// <summary>
        /// Used by InitializeProperties to select the option whose mode equals the project's stored
        /// graphics mode.
        /// </summary>
        private bool KeepCurrentGraphicsQualityModeCondition(GraphicsQualityOption option)
        {
            return option.Mode == _sourceProject.GraphicsQualityMode;
        }

        /// <summary>
        /// A headless project may choose any terminal. Other projects see only terminals that are
        /// not headless.
        /// </summary>
        private bool HandheldVsHeadlessCondition(ITerminal x) => IsHeadless
            ? true
            : x.IsHeadless == false;

        #endregion

        #endregion
    }
}
