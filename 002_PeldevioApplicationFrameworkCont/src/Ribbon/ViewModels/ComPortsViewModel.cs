/*
 * Backs the serial-port group of the ribbon. For each of six COM ports it holds the modes the
 * current target offers, the selected mode, and whether the combobox is supported and enabled, and
 * it copies selections into the project's ComPortModes dictionary. Rebuilds run through
 * UpdateComPortsViewModelState: it fills the lists and default selections from the target, then
 * reapplies the stored project modes and recomputes enabled states while _isLoadingFromProject is
 * raised. A user selection goes the other way: the Selected setter calls SaveComPortModeToProject,
 * which writes the dictionary and, on a real change, recomputes enabled states from the
 * comboboxes. Base-class project and target events and a PropertyChanged subscription on the
 * project start these paths, and the subscription is removed when a project closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Common.ComPorts;
using Peldevio.ApplicationFramework.Common.Enums;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Every per-port member comes in six copies, one for each of COM1 to COM6, so a change to one
    /// port's handling must be repeated in each property and each switch case to keep the ports
    /// consistent.
    /// </summary>
    public class ComPortsViewModel : SystemBaseViewModel
    {
        /// <summary>
        /// Mode lists shown in each port's combobox. UpdateComPorts rebuilds them from the target's
        /// mode names, and a list is empty when the target has no setting for the port.
        /// </summary>
        private ObservableCollection<TextItemInfo> _com1PortModes;
        private ObservableCollection<TextItemInfo> _com2PortModes;
        private ObservableCollection<TextItemInfo> _com3PortModes;
        private ObservableCollection<TextItemInfo> _com4PortModes;
        private ObservableCollection<TextItemInfo> _com5PortModes;
        private ObservableCollection<TextItemInfo> _com6PortModes;
        /// <summary>
        /// Current combobox selections. Assigning one through its property also writes the mode
        /// into the project.
        /// </summary>
        private TextItemInfo _selectedCom1PortMode;
        private TextItemInfo _selectedCom2PortMode;
        private TextItemInfo _selectedCom3PortMode;
        private TextItemInfo _selectedCom4PortMode;
        private TextItemInfo _selectedCom5PortMode;
        private TextItemInfo _selectedCom6PortMode;
        /// <summary>
        /// Within this class these are set only by UpdateComPorts, from whether the target defines
        /// a setting for the port. The selection setters and the enable logic read them, so each
        /// must be updated before that port's selection is assigned.
        /// </summary>
        private bool _isCom1Supported;
        private bool _isCom2Supported;
        private bool _isCom3Supported;
        private bool _isCom4Supported;
        private bool _isCom5Supported;
        private bool _isCom6Supported;
        /// <summary>
        /// Whether each combobox accepts input. The first value comes from GetComPortSetting, and
        /// SetComPortSelectedItemStatus may override it later.
        /// </summary>
        private bool _isCom1Enabled;
        private bool _isCom2Enabled;
        private bool _isCom3Enabled;
        private bool _isCom4Enabled;
        private bool _isCom5Enabled;
        private bool _isCom6Enabled;
        /// <summary>
        /// True only inside UpdateComPortsViewModelState. It makes UpdateComPortStateFromProject
        /// read modes from the project dictionary instead of the comboboxes, whose lists may still
        /// be partly rebuilt.
        /// </summary>
        private bool _isLoadingFromProject;

        public ComPortsViewModel()
        {
            Title = CommandTextsIde.SerialPortsGroupTitle;
            FontIcon = "\\uE7C3";
            // Absolute pack URI into the Resources assembly for the large ribbon image.
            LargeImage = new Uri("pack://application:,,,/Resources;Component/Images/cp_com_port_setup_2.png", UriKind.Absolute);

            // When the view model is created with a project already open, state is built at once
            // rather than on a later ProjectOpened event.
            if (IsProjectOpen)
            {
                OnProjectLoaded();
            }
            // Subscribes only if a project exists. Otherwise OnProjectCreated or OnProjectOpened
            // adds the subscription later.
            InternalSetupComListeners();
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// List of available modes for COM1 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com1PortModes
        {
            get { return _com1PortModes; }
            set
            {
                // Assigning the same collection instance again returns early and raises no
                // PropertyChanged.
                if (_com1PortModes == value) return;
                SetAndFirePropertyChanged(() => Com1PortModes, ref _com1PortModes, value);
            }
        }

        /// <summary>
        /// List of available modes for COM2 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com2PortModes
        {
            get { return _com2PortModes; }
            set
            {
                if (_com2PortModes == value) return;
                SetAndFirePropertyChanged(() => Com2PortModes, ref _com2PortModes, value);
            }
        }

        /// <summary>
        /// List of available modes for COM3 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com3PortModes
        {
            get { return _com3PortModes; }
            set
            {
                if (_com3PortModes == value) return;
                SetAndFirePropertyChanged(() => Com3PortModes, ref _com3PortModes, value);
            }
        }

        /// <summary>
        /// List of available modes for COM4 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com4PortModes
        {
            get { return _com4PortModes; }
            set
            {
                if (_com4PortModes == value) return;
                SetAndFirePropertyChanged(() => Com4PortModes, ref _com4PortModes, value);
            }
        }

        /// <summary>
        /// List of available modes for COM5 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com5PortModes
        {
            get { return _com5PortModes; }
            set
            {
                if (_com5PortModes == value) return;
                SetAndFirePropertyChanged(() => Com5PortModes, ref _com5PortModes, value);
            }
        }

        /// <summary>
        /// List of available modes for COM6 port
        /// </summary>
        public ObservableCollection<TextItemInfo> Com6PortModes
        {
            get { return _com6PortModes; }
            set
            {
                if (_com6PortModes == value) return;
                SetAndFirePropertyChanged(() => Com6PortModes, ref _com6PortModes, value);
            }
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// Selected COM1 port mode
        /// </summary>
        public TextItemInfo SelectedCom1PortMode
        {
            get { return _selectedCom1PortMode; }
            set
            {
                // Assigning the same selection again returns early, so neither PropertyChanged nor
                // the project save runs.
                if (_selectedCom1PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom1PortMode, ref _selectedCom1PortMode, value);
                // Passes this port's current supported flag, which is why UpdateComPorts sets
                // IsCom1Supported before the selection. An unsupported port has its project entry
                // removed instead of saved.
                SaveComPortModeToProject(ComPort.COM1, value, IsCom1Supported);
            }
        }

        /// <summary>
        /// Selected COM2 port mode
        /// </summary>
        public TextItemInfo SelectedCom2PortMode
        {
            get { return _selectedCom2PortMode; }
            set
            {
                if (_selectedCom2PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom2PortMode, ref _selectedCom2PortMode, value);
                // Same save path as COM1, keyed by COM2 and using COM2's own supported flag.
                SaveComPortModeToProject(ComPort.COM2, value, IsCom2Supported);
            }
        }

        /// <summary>
        /// Selected COM3 port mode
        /// </summary>
        public TextItemInfo SelectedCom3PortMode
        {
            get { return _selectedCom3PortMode; }
            set
            {
                if (_selectedCom3PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom3PortMode, ref _selectedCom3PortMode, value);
                SaveComPortModeToProject(ComPort.COM3, value, IsCom3Supported);
            }
        }

        /// <summary>
        /// Selected COM4 port mode
        /// </summary>
        public TextItemInfo SelectedCom4PortMode
        {
            get { return _selectedCom4PortMode; }
            set
            {
                if (_selectedCom4PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom4PortMode, ref _selectedCom4PortMode, value);
                SaveComPortModeToProject(ComPort.COM4, value, IsCom4Supported);
            }
        }

        /// <summary>
        /// Selected COM5 port mode
        /// </summary>
        public TextItemInfo SelectedCom5PortMode
        {
            get { return _selectedCom5PortMode; }
            set
            {
                if (_selectedCom5PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom5PortMode, ref _selectedCom5PortMode, value);
                SaveComPortModeToProject(ComPort.COM5, value, IsCom5Supported);
            }
        }

        /// <summary>
        /// Selected COM6 port mode
        /// </summary>
        public TextItemInfo SelectedCom6PortMode
        {
            get { return _selectedCom6PortMode; }
            set
            {
                if (_selectedCom6PortMode == value) return;
                SetAndFirePropertyChanged(() => SelectedCom6PortMode, ref _selectedCom6PortMode, value);
                SaveComPortModeToProject(ComPort.COM6, value, IsCom6Supported);
            }
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// True if COM1 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom1Supported
        {
            get { return _isCom1Supported; }
            set
            {
                // Only a real change raises PropertyChanged, so repeated rebuilds for the same
                // target cause no extra UI updates.
                if (_isCom1Supported == value) return;
                _isCom1Supported = value;
                FirePropertyChanged(() => IsCom1Supported);
            }
        }

        /// <summary>
        /// True if COM2 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom2Supported
        {
            get { return _isCom2Supported; }
            set
            {
                if (_isCom2Supported == value) return;
                _isCom2Supported = value;
                FirePropertyChanged(() => IsCom2Supported);
            }
        }

        /// <summary>
        /// True if COM3 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom3Supported
        {
            get { return _isCom3Supported; }
            set
            {
                if (_isCom3Supported == value) return;
                _isCom3Supported = value;
                FirePropertyChanged(() => IsCom3Supported);
            }
        }

        /// <summary>
        /// True if COM4 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom4Supported
        {
            get { return _isCom4Supported; }
            set
            {
                if (_isCom4Supported == value) return;
                _isCom4Supported = value;
                FirePropertyChanged(() => IsCom4Supported);
            }
        }

        /// <summary>
        /// True if COM5 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom5Supported
        {
            get { return _isCom5Supported; }
            set
            {
                if (_isCom5Supported == value) return;
                _isCom5Supported = value;
                FirePropertyChanged(() => IsCom5Supported);
            }
        }

        /// <summary>
        /// True if COM6 port mode combobox is supported in current target, otherwise false
        /// </summary>
        public bool IsCom6Supported
        {
            get { return _isCom6Supported; }
            set
            {
                if (_isCom6Supported == value) return;
                _isCom6Supported = value;
                FirePropertyChanged(() => IsCom6Supported);
            }
        }

        /// <summary>
        /// True if COM1 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom1Enabled
        {
            get { return _isCom1Enabled; }
            set
            {
                // Within this class it is written by UpdateComPorts and by
                // SetComPortSelectedItemStatus, and the later write wins.
                if (_isCom1Enabled == value) return;
                _isCom1Enabled = value;
                FirePropertyChanged(() => IsCom1Enabled);
            }
        }

        /// <summary>
        /// True if COM2 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom2Enabled
        {
            get { return _isCom2Enabled; }
            set
            {
                if (_isCom2Enabled == value) return;
                _isCom2Enabled = value;
                FirePropertyChanged(() => IsCom2Enabled);
            }
        }

        /// <summary>
        /// True if COM3 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom3Enabled
        {
            get { return _isCom3Enabled; }
            set
            {
                if (_isCom3Enabled == value) return;
                _isCom3Enabled = value;
                FirePropertyChanged(() => IsCom3Enabled);
            }
        }

        /// <summary>
        /// True if COM4 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom4Enabled
        {
            get { return _isCom4Enabled; }
            set
            {
                if (_isCom4Enabled == value) return;
                _isCom4Enabled = value;
                FirePropertyChanged(() => IsCom4Enabled);
            }
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// True if COM5 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom5Enabled
        {
            get { return _isCom5Enabled; }
            set
            {
                if (_isCom5Enabled == value) return;
                _isCom5Enabled = value;
                FirePropertyChanged(() => IsCom5Enabled);
            }
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// True if COM6 port mode combobox is enabled, otherwise false
        /// </summary>
        public bool IsCom6Enabled
        {
            get { return _isCom6Enabled; }
            set
            {
                if (_isCom6Enabled == value) return;
                _isCom6Enabled = value;
                FirePropertyChanged(() => IsCom6Enabled);
            }
        }
        
        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// All COM port modes captured in the project.
        /// The Property value will be populated persistent from project with stored COM port modes
        /// </summary>
        public IDictionary<ComPort, PortMode> ComPortModes
        {
            // The view model keeps no dictionary field of its own. Every read and write goes
            // through ProjectManager.Project, which must be non-null whenever this property is
            // used.
            get { return ProjectManager.Project.ComPortModes; }
            set { ProjectManager.Project.ComPortModes = value; }
        }

        //---------------------------------------------------------------------------------------------------

        private void OnProjectLoaded()
        {
            // Runs the same full rebuild as a target change: lists from the target first, then
            // modes from the project.
            UpdateComPortsViewModelState();
        }

        //---------------------------------------------------------------------------------------------------

        private void OnTargetChanged()
        {
            // A target change always rebuilds the ports, so the lists match the new target.
            UpdateComPortsViewModelState();
        }

        //---------------------------------------------------------------------------------------------------

        internal void UpdateComPortsViewModelState()
        {
            // The flag spans both steps. Every UpdateComPortStateFromProject run inside them
            // therefore takes modes from the project dictionary, including runs triggered by
            // selection setters inside UpdateComPorts.
            _isLoadingFromProject = true;

            // Lists and default selections come first, so InternalOnProjectLoaded can match stored
            // mode names against the new lists.
            UpdateComPorts();
            InternalOnProjectLoaded();

            _isLoadingFromProject = false;
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// Setup COM port listeners in case of new <see cref="ProjectManager.Project"/>
        /// </summary>
        private void InternalSetupComListeners()
        {
            // Without a project there is nothing to subscribe to, and OnProjectCreated or
            // OnProjectOpened calls this again later.
            if (ProjectManager?.Project == null) return;
            RemoveComListeners(); // make sure above for example re-opened project does not register listeners twice
            ProjectManager.Project.PropertyChanged += OnProjectPropertyChanged;
        }

        /// <summary>
        /// Remove COM port listeners in case of <see cref="ProjectManager.Project"/> closing or creating new project
        /// </summary>
        private void RemoveComListeners()
        {
            if (ProjectManager?.Project == null) return;
            // Detaches from whichever project ProjectManager holds right now. OnProjectClosing
            // calls this before its base handler runs.
            ProjectManager.Project.PropertyChanged -= OnProjectPropertyChanged;
        }

        /// <summary>
        /// Is called when something is changed in ProjectManager.Project
        /// </summary>
        private void OnProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to the property named by ProjectManager.PropertyStringTerminalIp. Lists
            // are not rebuilt here: stored modes are reapplied and enabled states are recomputed
            // from the comboboxes, because _isLoadingFromProject is false at this point.
            if (e.PropertyName == ProjectManager.PropertyStringTerminalIp)
            {
                InternalOnProjectLoaded();
                // Raised after every reapply, even when no stored mode changed.
                FireProjectChanged();
            }
        }

        /// <summary>
        /// Is called when project is loaded. Update and reset setting on current project.
        /// </summary>
        private void InternalOnProjectLoaded()
        {
            // Without a loaded project there are no stored modes to apply, so the selections from
            // UpdateComPorts stay as they are.
            if (!IsProjectLoaded)return;

            // Selections are restored before states are computed, so the combobox-based path of
            // UpdateComPortStateFromProject sees the stored modes.
            UpdateComPortModes();
            UpdateComPortStateFromProject();
        }

        /// <summary>
        /// Internal save com port mode to project
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="mode">Com port mode that should be stored in project</param>
        /// <param name="isSupported">True if COM port supports change, otherwise false</param>
        private void SaveComPortModeToProject(ComPort comPort, TextItemInfo mode, bool isSupported)
        {
            InternalCreateComPortModes(); // do check if null and create a collection in case of that 

            // A supported port gets its entry stored or updated. An unsupported port is dropped
            // from the project dictionary.
            if (isSupported)
            {
                var isModeChanged = false;
                // A port the target marks as not configurable is always stored as SerialMode,
                // whatever was selected. A null selection also maps to SerialMode.
                var selectedPortMode = IsConfigurable(comPort) ? ConvertStringToPortModeEnum(mode) : PortMode.SerialMode;
                if (AddOrUpdateComPortMode(comPort, selectedPortMode)) isModeChanged = true;
                // Only a real change recomputes enabled states, since one port's chosen mode can
                // disable another through DisableIDs. Selecting the mode that is already stored
                // makes AddOrUpdateComPortMode return false, and nothing fires.
                if (isModeChanged)
                {
                    UpdateComPortStateFromProject();
                    FireProjectChanged();
                }
            }
            else
            {
                // Notifies only when an entry was actually removed.
                if (RemoveComPortMode(comPort)) FireProjectChanged();
            }
        }

        /// <summary>
        /// Create COM port modes collection in case of null
        /// </summary>
        private void InternalCreateComPortModes()
        {
            // Lets the save path assume a non-null dictionary, which RemoveComPortMode and
            // GetComPortModeFromProject both require.
            if (ComPortModes == null) ComPortModes = new Dictionary<ComPort, PortMode>();
        }

        /// <summary>
        /// Remove item from COM port modes
        /// </summary>
        /// <param name="comPort"></param>
        /// <returns></returns>
        private bool RemoveComPortMode(ComPort comPort)
        {
            // Returns whether the dictionary changed; a port with no entry is not an error. The
            // dictionary must be non-null.
            if (!ComPortModes.ContainsKey(comPort)) return false;
            ComPortModes.Remove(comPort);
            return true;
        }

        // Selected port mode will be saved in the com port mode dictionary and to the project
        private bool AddOrUpdateComPortMode(ComPort comPort, PortMode portMode)
        {
            // Returns true only when the dictionary changed. Example: with {COM1: X}, calling
            // (COM1, X) returns false and changes nothing, while (COM1, Y) removes X, adds Y and
            // returns true. A null dictionary is replaced by a new one that ends up holding just
            // the new entry.
            if (ComPortModes == null)ComPortModes = new Dictionary<ComPort, PortMode>();
            else
            {
                if (ComPortModes.ContainsKey(comPort))
                {
                    if (ComPortModes[comPort] != portMode)
                    {
                        ComPortModes.Remove(comPort);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            ComPortModes.Add(comPort, portMode);
            return true;
        }
        
        /// <summary>
        /// Used from UpdateComPortStateFromProject. Unlike SaveComPortModeToProject it takes the
        /// enum directly, skips the configurable check and does not recompute state, so it cannot
        /// re-enter the state computation.
        /// </summary>
        private void InternalSaveComPortMode(ComPort comPort, PortMode portMode, bool isSupported)
        {
            if (isSupported)
            {
                if (AddOrUpdateComPortMode(comPort, portMode)) FireProjectChanged();
            }
            else
            {
                if (RemoveComPortMode(comPort)) FireProjectChanged();
            }
        }

        /// <summary>
        /// Update all com port modes depending on the Target and project com port configuration
        /// </summary>
        private void UpdateComPortStateFromProject()
        {
            if (Terminal == null) return;

            // If any port of the target offers a mode with Id 0, the whole pass is skipped.
            // Enabled states then stay as GetComPortSetting set them: enabled exactly when the
            // port has an Id 0 mode and is not disabled.
            if (Terminal.ComPortModes.Any(z => z.Value.PortModes.Any(e => e.Id == 0)))
            {
                return;
            }

            // DisableIDs are collected across all ports, not per port, so a mode chosen on an
            // earlier port in Terminal.ComPortModes order can disable a later one. Example: COM1's
            // chosen mode has DisableIDs {3} and COM2 offers mode Ids {2, 3}. When COM2 is reached
            // the list holds 3, so COM2 gets false, its project entry is removed and its combobox
            // is disabled.
            var isSupportedExists = new List<int>();

            foreach (var componentValus in Terminal.ComPortModes)
            {
                var isSupported = false;
                string portmode = null;
                // During a rebuild the stored project mode is used. Otherwise the combobox
                // selection is used, which is null when the port is unsupported or has no
                // selection.
                if (_isLoadingFromProject)
                {
                    portmode = GetComPortModeFromProject(componentValus.Key);
                }
                else
                {
                    portmode = GetComPortModeComboBoxStateFromProject(componentValus.Key);
                }

                // A port with no mode is not saved, but it still reaches
                // SetComPortSelectedItemStatus with false.
                if (portmode != null)
                {
                    var comPortMode = ComPortHelper.ConvertPortModeStringToPortModeEnum(portmode);
                    // A disabled port keeps false and adds no DisableIDs. InternalSaveComPortMode
                    // then removes its project entry.
                    if (componentValus.Value.Disabled)
                    {
                        isSupported = false;
                    }
                    else
                    {
                        // Matches the mode by exact name. An unknown name falls back to the port's
                        // first mode, and only a port with no modes at all throws.
                        var supportedMode = componentValus.Value.PortModes.FirstOrDefault(x => x.Name == portmode) ?? componentValus.Value.PortModes.FirstOrDefault();
                        if (supportedMode == null)
                        {
                            throw new Exception("Not found mode!");
                        }
                        if (supportedMode.Id != 0)
                        {
                            isSupportedExists.AddRange(supportedMode.DisableIDs);
                            // The port's own DisableIDs are added before this check. A mode that
                            // lists an Id of its own port's modes therefore disables that port
                            // too.
                            if (!componentValus.Value.PortModes.Any(q => isSupportedExists.Contains(q.Id))) isSupported = true;
                        }
                            
                    }
                    // Saves through InternalSaveComPortMode rather than a Selected setter, so this
                    // loop triggers no further SaveComPortModeToProject calls.
                    InternalSaveComPortMode(componentValus.Key, comPortMode, isSupported);
                }
                // isSupported here only decides the combobox's enabled flag; IsComNSupported is
                // left untouched.
                SetComPortSelectedItemStatus(componentValus.Key, isSupported);
            }
        }

        /// <summary>
        /// Set combobox status: IsSupported, IsEnabled, etc for all com ports
        /// </summary>
        private void SetComPortSelectedItemStatus(ComPort comPort, bool isSupported)
        {
            // Each case changes IsComNEnabled only when that port is supported and has a
            // selection; otherwise the earlier enabled value is kept. Values outside COM1 to COM6
            // are ignored.
            switch (comPort)
            {
                case ComPort.COM1:
                    {
                        if (IsCom1Supported && SelectedCom1PortMode != null)
                        {
                            IsCom1Enabled = isSupported;
                        }

                        return;
                    }

                case ComPort.COM2:
                    {
                        if (IsCom2Supported && SelectedCom2PortMode != null)
                        {
                            IsCom2Enabled = isSupported;
                        }

                        return;
                    }

                case ComPort.COM3:
                    {
                        if (IsCom3Supported && SelectedCom3PortMode != null)
                        {
                            IsCom3Enabled = isSupported;
                        }

                        return;
                    }

                case ComPort.COM4:
                    {
                        if (IsCom4Supported && SelectedCom4PortMode != null)
                        {
                            IsCom4Enabled = isSupported;
                        }

                        return;
                    }

                case ComPort.COM5:
                    {
                        if (IsCom5Supported && SelectedCom5PortMode != null)
                        {
                            IsCom5Enabled = isSupported;
                        }

                        return;
                    }

                case ComPort.COM6:
                    {
                        if (IsCom6Supported && SelectedCom6PortMode != null)
                        {
                            IsCom6Enabled = isSupported;
                        }

                        return;
                    }
            }
        }
        
        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// True if the com port is configurable in the current target
        /// </summary>
        private bool IsConfigurable(ComPort comPort)
        {
            // With no target every port counts as configurable, so the selected name is stored. A
            // target without a setting for the port makes it not configurable.
            if (Terminal == null) return true;
            Terminal.ComPortModes.TryGetValue(comPort, out var setting);
            if (setting == null) return false;
            return setting.Configurable;
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// Get port mode from TextItemInfo property
        /// </summary>
        private PortMode ConvertStringToPortModeEnum(TextItemInfo item)
        {
            // A cleared selection is stored as SerialMode rather than leaving the entry out.
            if (item == null) return PortMode.SerialMode;
            return ComPortHelper.ConvertPortModeStringToPortModeEnum(item.Name);
        }

        /// <summary>
        /// Update all com port modes depends on information got from project
        /// </summary>
        public void UpdateComPortModes()
        {
            // A missing dictionary is replaced by an empty one. With nothing stored there is
            // nothing to select.
            if (ComPortModes == null)
            {
                ComPortModes = new Dictionary<ComPort, PortMode>();
                return;
            }

            // Iterates a copy because each UpdateSelectedComPortMode call goes through a Selected
            // setter, and its save can add or remove entries in ComPortModes. Changing a
            // dictionary while enumerating it can throw InvalidOperationException.
            var portModes = new Dictionary<ComPort, PortMode>(ComPortModes);
            foreach (var portMode in portModes)
            {
                var portModeString = ComPortHelper.ConvertPortModeEnumToPortModeString(portMode.Value);
                var comPort = portMode.Key;
                UpdateSelectedComPortMode(comPort, portModeString);
            }
        }

        /// <summary>
        /// Get COM port mode stored in the project
        /// </summary>
        private string GetComPortModeFromProject(ComPort comPort)
        {
            // Expects a non-null dictionary and returns null when the port has no stored mode.
            if (!ComPortModes.ContainsKey(comPort)) return null;
            return ComPortHelper.ConvertPortModeEnumToPortModeString(ComPortModes[comPort]);
        }

        /// <summary>
        /// Get COM port mode from the item selected in the combobox
        /// </summary>
        private string GetComPortModeComboBoxStateFromProject(ComPort comPort)
        {
            // Returns null unless the port is supported and has a selection.
            // UpdateComPortStateFromProject treats null as no mode for the port.
            string modeName = null;
            switch (comPort)
            {
                case ComPort.COM1:
                    if (IsCom1Supported && SelectedCom1PortMode != null)
                    {
                        modeName = SelectedCom1PortMode.Name;
                    }
                    break;
                case ComPort.COM2:
                    if (IsCom2Supported && SelectedCom2PortMode != null)
                    {
                        modeName = SelectedCom2PortMode.Name;
                    }
                    break;
                case ComPort.COM3:
                    if (IsCom3Supported && SelectedCom3PortMode != null)
                    {
                        modeName = SelectedCom3PortMode.Name;
                    }
                    break;
                case ComPort.COM4:
                    if (IsCom4Supported && SelectedCom4PortMode != null)
                    {
                        modeName = SelectedCom4PortMode.Name;
                    }
                    break;
                case ComPort.COM5:
                    if (IsCom5Supported && SelectedCom5PortMode != null)
                    {
                        modeName = SelectedCom5PortMode.Name;
                    }
                    break;
                case ComPort.COM6:
                    if (IsCom6Supported && SelectedCom6PortMode != null)
                    {
                        modeName = SelectedCom6PortMode.Name;
                    }
                    break;
            }
            return modeName;
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// Update selected comport mode status for specific COM port
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="portModeName"></param>
        private void UpdateSelectedComPortMode(ComPort comPort, string portModeName)
        {
            // A single-entry list is selected whatever the stored name is. Otherwise the stored
            // name must match exactly, and a miss or a null list clears the selection. Example:
            // list [A] with stored B selects A, and the setter then saves it back through
            // SaveComPortModeToProject.
            switch (comPort)
            {
                case ComPort.COM1:
                {
                    SelectedCom1PortMode = Com1PortModes?.Count == 1 ? Com1PortModes.First() : Com1PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }

                case ComPort.COM2:
                {
                    SelectedCom2PortMode = Com2PortModes?.Count == 1 ? Com2PortModes.First() : Com2PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }

                case ComPort.COM3:
                {
                    SelectedCom3PortMode = Com3PortModes?.Count == 1 ? Com3PortModes.First() : Com3PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }

                case ComPort.COM4:
                {
                    SelectedCom4PortMode = Com4PortModes?.Count == 1 ? Com4PortModes.First() : Com4PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }

                case ComPort.COM5:
                {
                    SelectedCom5PortMode = Com5PortModes?.Count == 1 ? Com5PortModes.First() : Com5PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }

                case ComPort.COM6:
                {
                    SelectedCom6PortMode = Com6PortModes?.Count == 1 ? Com6PortModes.First() : Com6PortModes?.FirstOrDefault(x => x.Name == portModeName);
                    break;
                }
            }
        }

        //---------------------------------------------------------------------------------------------------

        /// <summary>
        /// Get all available comport modes from the target and update UI properties accordingly
        /// </summary>
        private void UpdateComPorts()
        {
            // Without a target no lists are built and all previous values remain.
            if (Terminal == null)
            {
                return;
            }

            foreach (var comPort in EnumHelper.GetEnumList<ComPort>())
            {
                switch (comPort)
                {
                    case ComPort.COM1:
                        {
                            // Order inside each case matters. Supported comes first, so the
                            // selection setter saves with the new flag. The list comes before the
                            // selection, so the selected item belongs to the bound list. Enabled
                            // comes last, so the target's value overrides anything set while the
                            // selection was saved.
                            IsCom1Supported = GetComPortSetting(ComPort.COM1, out var portModes, out var selectedMode, out var isEnabled);
                            Com1PortModes = portModes;
                            SelectedCom1PortMode = selectedMode;
                            IsCom1Enabled = isEnabled;
                            break;
                        }

                    case ComPort.COM2:
                        {
                            IsCom2Supported = GetComPortSetting(ComPort.COM2, out var portModes, out var selectedMode, out var isEnabled);
                            Com2PortModes = portModes;
                            SelectedCom2PortMode = selectedMode;
                            IsCom2Enabled = isEnabled;
                            break;
                        }

                    case ComPort.COM3:
                        {
                            IsCom3Supported = GetComPortSetting(ComPort.COM3, out var portModes, out var selectedMode, out var isEnabled);
                            Com3PortModes = portModes;
                            SelectedCom3PortMode = selectedMode;
                            IsCom3Enabled = isEnabled;
                            break;
                        }

                    case ComPort.COM4:
                        {
                            IsCom4Supported = GetComPortSetting(ComPort.COM4, out var portModes, out var selectedMode, out var isEnabled);
                            Com4PortModes = portModes;
                            SelectedCom4PortMode = selectedMode;
                            IsCom4Enabled = isEnabled;
                            break;
                        }

                    case ComPort.COM5:
                        {
                            IsCom5Supported = GetComPortSetting(ComPort.COM5, out var portModes, out var selectedMode, out var isEnabled);
                            Com5PortModes = portModes;
                            SelectedCom5PortMode = selectedMode;
                            IsCom5Enabled = isEnabled;
                            break;
                        }

                    case ComPort.COM6:
                        {
                            IsCom6Supported = GetComPortSetting(ComPort.COM6, out var portModes, out var selectedMode, out var isEnabled);
                            Com6PortModes = portModes;
                            SelectedCom6PortMode = selectedMode;
                            IsCom6Enabled = isEnabled;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Get all COM port settings depending COM port id and target value
        /// </summary>
        private bool GetComPortSetting(ComPort comPort, out ObservableCollection<TextItemInfo> portModes, out TextItemInfo selectedMode, out bool isEnabled)
        {
            // The defaults describe an absent port: empty list, no selection, disabled, and false
            // as the supported result.
            selectedMode = null;
            portModes = new ObservableCollection<TextItemInfo>();
            isEnabled = false;

            Terminal.ComPortModes.TryGetValue(comPort, out var setting);
            if (setting == null) return false;

            SetComPortsViewModel(comPort, setting, out portModes, out selectedMode);
            // Enabled exactly when the target offers a mode with Id 0 and the port is not
            // disabled. Example: mode Ids {0, 2} on an active port give true, and Ids {1, 2} give
            // false, which UpdateComPortStateFromProject may later revise.
            isEnabled = setting.PortModes.Any(x => x.Id == 0) && !setting.Disabled;
            return true;
        }

        /// <summary>
        /// Create TextItemInfo list with the port modes of the setting and get the selected item.
        /// </summary>
        private void SetComPortsViewModel(ComPort comPort, IComPortSettings setting, out ObservableCollection<TextItemInfo> portModes, out TextItemInfo selectedMode)
        {
            // One item per target mode, kept in the target's order. The mode name becomes the item
            // text that later matches project mode strings.
            var portModesList = setting.PortModes.Select(x => new TextItemInfo(x.Name)).ToList();
            portModes = new ObservableCollection<TextItemInfo>(portModesList);

            selectedMode = GetSelectedItem(portModes, comPort);
        }

        /// <summary>
        /// Get selected item with comPort id from COM port textItemInfo mode list
        /// </summary>
        private TextItemInfo GetSelectedItem(ObservableCollection<TextItemInfo> portModes, ComPort comPort)
        {
            // An empty list yields no selection. Otherwise the stored project mode is chosen if it
            // is in the list, else the first item; a stored mode string missing from the names
            // gives the first mode.
            if (portModes.Count == 0) return null;

            var selectedItem = GetSelectedItemByComPortInfo(portModes, comPort);
            return selectedItem ?? portModes.First();
        }

        /// <summary>
        /// Get selected textItemInfo mode if project com modes have information about COM ports. Return null for run mode because project are not set.
        /// </summary>
        private TextItemInfo GetSelectedItemByComPortInfo(ObservableCollection<TextItemInfo> portModes, ComPort comPort)
        {
            // Returns null whenever there is no project, no dictionary or no entry for the port,
            // so GetSelectedItem falls back to the first mode.
            if (this.ProjectManager.Project == null || ComPortModes == null || !ComPortModes.ContainsKey(comPort)) return null;

            if (!ComPortModes.TryGetValue(comPort, out var portMode)) return null;

            var selectedPortMode = ComPortHelper.ConvertPortModeEnumToPortModeString(portMode);
            // Compares the converted enum string with each item's text by exact name.
            var selectedItem = portModes.FirstOrDefault(x => x.Name == selectedPortMode);
            return selectedItem;
        }

        /// <summary>
        /// Is called when project is created
        /// </summary>
        protected override void OnProjectCreated(object sender, EventArgs e)
        {
            // A new project only gets the subscription here. No rebuild runs, so lists and
            // selections keep their current state.
            InternalSetupComListeners();
            base.OnProjectCreated(sender, e);
        }

        /// <summary>
        /// Is called when project is opened
        /// </summary>
        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            // State is rebuilt before subscribing, and the base handler runs last.
            OnProjectLoaded();
            InternalSetupComListeners();
            base.OnProjectOpened(sender, e);
        }

        /// <summary>
        /// Is called when project closing
        /// </summary>
        protected override void OnProjectClosing(object sender, EventArgs e)
        {
            // Detaches from the project ProjectManager currently holds, before the base handler
            // runs.
            RemoveComListeners();
            base.OnProjectClosing(sender, e);
        }

        /// <summary>
        /// Is called when target is changed
        /// </summary>
        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            // Rebuilds from the new target first, then passes the event to the base.
            OnTargetChanged();
            base.OnTargetChanged(obj);
        }
    }
}
