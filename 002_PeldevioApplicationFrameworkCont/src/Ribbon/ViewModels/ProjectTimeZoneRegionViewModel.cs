/*
 * Backs a ribbon group where the user picks the open project's time zone, region and
 * daylight-saving adjustment. When the view loads or a project opens, the time zone and region
 * lists are rebuilt from SystemTimeSettingsHelper and the project's stored values are selected; a
 * target change rebuilds only the regions. The selection setters call a handler before storing the
 * new value. Each handler turns the selection into a numeric id, writes it to
 * ProjectManager.Project and raises FireProjectChanged only when the stored value really differs.
 * Every handler skips the project write while IsProjectLoaded is false.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.SystemSettings;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{

    /// <summary>
    /// Includes all the logic required to interact with the project's time zone and region preferences.
    /// </summary>
    public class ProjectTimeZoneRegionViewModel : SystemBaseViewModel
    {
        private readonly ObservableCollection<DisplayTextValueInfo> _timeZones = new ObservableCollection<DisplayTextValueInfo>();
        private readonly ObservableCollection<TextItemInfo> _regions = new ObservableCollection<TextItemInfo>();
        /// <summary>
        /// Resolved through Value only when a time zone loss message has to be shown.
        /// </summary>
        private readonly ILazy<IMessageBoxServiceIde> _messageBoxService;
        private bool _adjustForDaylightSaving;
        private DisplayTextValueInfo _selectedTimeZone;
        private TextItemInfo _selectedRegion;
        private bool _isDaylightSavingSupported;
        /// <summary>
        /// Keeps LoadedCommand from reloading the lists on later Loaded events.
        /// </summary>
        private bool _hasLoaded;
        private readonly ICommand _loadedCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectTimeZoneRegionViewModel"/> class.
        /// </summary>
        public ProjectTimeZoneRegionViewModel()
            : this(ServiceContainerCF.GetServiceLazy<IMessageBoxServiceIde>())
        {
        }

        /// <summary>
        /// Takes the message box service lazily; the parameterless constructor gets it from
        /// ServiceContainerCF. A null argument fails the assertion.
        /// </summary>
        public ProjectTimeZoneRegionViewModel(ILazy<IMessageBoxServiceIde> messageBoxService)
        {
            Assert.IsNotNull(messageBoxService, $"{nameof(messageBoxService)} must not be null.");
            {
                FontIcon = "time";
                LargeImage = new Uri("/Peldevio.ApplicationFramework.Controls;Component/Resources/Images/Large/CheckDateTimeSettings_32x32.png", UriKind.Relative);
                _loadedCommand = new DelegateCommand(LoadedCommand_Execute);
                Title = CommandTextsIde.TimeZoneAndRegionGroupTitle;
                _messageBoxService = messageBoxService;
            }
        }

        public ICommand LoadedCommand => _loadedCommand;

        /// <summary>
        /// The field changes even when no project is loaded, because SetAdjustForDaylightSaving
        /// then leaves the project untouched.
        /// </summary>
        public bool AdjustForDaylightSaving
        {
            get => _adjustForDaylightSaving;

            set
            {
                if (_adjustForDaylightSaving == value)
                {
                    return;
                }

                _adjustForDaylightSaving = value;
                SetAdjustForDaylightSaving(value);
                FirePropertyChanged(() => AdjustForDaylightSaving);
            }
        }

        public ObservableCollection<DisplayTextValueInfo> TimeZones => _timeZones;

        public ObservableCollection<TextItemInfo> Regions => _regions;

        public DisplayTextValueInfo SelectedTimeZone
        {
            get => _selectedTimeZone;

            set
            {
                if (_selectedTimeZone == value)
                {
                    return;
                }

                // The handler runs before the field is stored, so it works on the new selection
                // while SelectedTimeZone still returns the old one.
                TimeZone_SelectionChanged(value);
                SetAndFirePropertyChanged(() => SelectedTimeZone, ref _selectedTimeZone, value);
            }
        }

        public TextItemInfo SelectedRegion
        {
            get => _selectedRegion;

            set
            {
                if (_selectedRegion == value)
                {
                    return;
                }

                // As with time zones, the project is updated before the field and the change
                // notice.
                Region_SelectionChanged(value);
                SetAndFirePropertyChanged(() => SelectedRegion, ref _selectedRegion, value);
            }
        }

        public bool IsDaylightSavingSupported
        {
            get => _isDaylightSavingSupported;

            private set
            {
                if (_isDaylightSavingSupported == value)
                {
                    return;
                }

                _isDaylightSavingSupported = value;
                FirePropertyChanged(() => IsDaylightSavingSupported);
            }
        }

        /// <summary>
        /// Computed on each read with no backing field, so code that changes the project time zone
        /// has to raise this property's change notice itself. A project time zone of -1 means none
        /// and hides the option.
        /// </summary>
        public bool IsDaylightSavingVisible
        {
            get
            {
                if (ProjectManager.Project.TimeZoneId == -1)
                {
                    return false;
                }

                return IsDaylightSavingSupported;
            }
        }

        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            LoadFromProject();
        }

        /// <summary>
        /// Only the region list is rebuilt and reselected from the project's stored region; the
        /// time zone list is kept.
        /// </summary>
        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            UpdateRegions();
        }

        private void LoadedCommand_Execute()
        {
            // Only call on the first load, not subsequent auto loads
            if (_hasLoaded)
            {
                return;
            }

            // If the project is open, load it
            if (IsProjectOpen)
            {
                LoadFromProject();
            }

            // Set even when no project is open; a project opened later is loaded through
            // OnProjectOpened instead.
            _hasLoaded = true;
        }

        /// <summary>
        /// Rebuilds time zones before regions, each from the values currently stored in the
        /// project.
        /// </summary>
        private void LoadFromProject()
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            UpdateTimeZones();
            UpdateRegions();
        }

        private void SetAdjustForDaylightSaving(bool value)
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            if (ProjectManager.Project.AdjustForDaylightSaving == value)
            {
                return;
            }

            ProjectManager.Project.AdjustForDaylightSaving = value;
            FireProjectChanged();
        }

        private void TimeZone_SelectionChanged(DisplayTextValueInfo newSelection)
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            // -1 stands for no time zone. A null selection, the None entry (whose Value is null)
            // and a value that is not all digits all map to it.
            var timeZoneId = -1;
            if (newSelection != null && !string.IsNullOrEmpty(newSelection.Value) && newSelection.Value.AllDigits())
            {
                timeZoneId = int.Parse(newSelection.Value);
            }

            // Recomputed before the equality check, so reselecting the project's current zone
            // still refreshes the flag.
            IsDaylightSavingSupported = SystemTimeSettingsHelper.SupportsDaylightSavingTime(timeZoneId);

            if (ProjectManager.Project.TimeZoneId == timeZoneId)
            {
                return;
            }

            ProjectManager.Project.TimeZoneId = timeZoneId;
            FireProjectChanged();
            FirePropertyChanged(() => IsDaylightSavingVisible);

            // After a real change, the daylight-saving option follows what the new zone supports.
            // Through the setter, this also writes the project and raises FireProjectChanged again
            // when the value differs.
            AdjustForDaylightSaving = IsDaylightSavingSupported;
        }

        private void SetTimeZoneDisplayName(int timeZoneId)
        {
            var timeZoneSetting = SystemTimeSettingsHelper.TimeZoneSettings.FirstOrDefault(tz => tz.Id == timeZoneId);

            ProjectManager.Project.TimeZoneDisplayName = timeZoneSetting != null ? timeZoneSetting.DisplayName : string.Empty;
        }

        private void Region_SelectionChanged(TextItemInfo newSelection)
        {
            if (!IsProjectLoaded)
            {
                return;
            }

            // 0 is written when the selection is null or its name is not among the helper's region
            // names, as with the None entry.
            var regionId = 0;
            var regions = SystemTimeSettingsHelper.Regions;
            if (newSelection != null)
            {
                if (regions.Values.Contains(newSelection.Name))
                {
                    // The dictionary is searched by value, so if two ids share a name, the first
                    // one enumerated wins.
                    var keyValuePair = regions.FirstOrDefault(r => r.Value == newSelection.Name);
                    regionId = keyValuePair.Key;
                }
            }

            if (ProjectManager.Project.RegionLCID == regionId)
            {
                return;
            }

            ProjectManager.Project.RegionLCID = regionId;
            FireProjectChanged();
        }

        private void UpdateTimeZones()
        {
            // Both project values are read first, because assigning SelectedTimeZone and
            // AdjustForDaylightSaving below runs the handlers, which can overwrite them in the
            // project.
            var timeZoneId = ProjectManager.Project.TimeZoneId;
            var adjustForDst = ProjectManager.Project.AdjustForDaylightSaving;
            AddTimeZones();
            SelectedTimeZone = TimeZones.FirstOrDefault(t => t.Value == timeZoneId.ToString());
            AdjustForDaylightSaving = adjustForDst;
            FirePropertyChanged(() => IsDaylightSavingVisible);

            // Nothing more is done when the project had no time zone or its stored id was found in
            // the rebuilt list.
            if (timeZoneId == -1)
            {
                return;
            }

            if (SelectedTimeZone != null)
            {
                return;
            }

            // A stored id that matched no entry leads to a message. When that id equals the
            // integer of TargetOSType.WindowsCe, the project id is reset to -1 and the
            // project-conversion text is shown; otherwise the target-conversion text is shown.
            if (timeZoneId == TargetOSType.WindowsCe.ToInt())
            {
                ProjectManager.Project.TimeZoneId = -1;
                _messageBoxService.Value.Show(TextsIde.TimeZoneLossDuringProjectConversion, TextsIde.TimeZoneConversion);
                return;
            }

            _messageBoxService.Value.Show(TextsIde.TimeZoneLossDuringTargetConversion, TextsIde.TimeZoneConversion);
        }

        private void AddTimeZones()
        {
            var newName = string.Empty;
            var shortDesc = string.Empty;
            // The list starts with a None entry whose Value is null, which
            // TimeZone_SelectionChanged maps to -1.
            TimeZones.Clear();
            TimeZones.Add(new DisplayTextValueInfo(CommandTextsIde.TimeZoneRegionNone, CommandTextsIde.SelectNoTimeZoneDescription3x, null, CommandTextsIde.TimeZoneRegionNone));
            foreach (var timeZone in SystemTimeSettingsHelper.TimeZoneSettings)
            {
                // Each display name is split around its first '.', and entries that end four or
                // fewer characters past it are skipped. For a ten-character name with '.' at index
                // 3, the name is the first four characters up to and including the dot. The short
                // description starts at index 7, so the three characters after the dot are
                // dropped.
                var num = timeZone.DisplayName.IndexOf(".", StringComparison.InvariantCultureIgnoreCase);
                if (timeZone.DisplayName.Count() <= num + 4)
                {
                    continue;
                }

                newName = timeZone.DisplayName.Substring(0, num + 1);
                shortDesc = timeZone.DisplayName.Substring(num + 4);

                // The zone id is stored as a string Value. UpdateTimeZones matches it against the
                // project id with ToString, and the handler parses it back.
                TimeZones.Add(new DisplayTextValueInfo(newName, shortDesc, timeZone.Id.ToString(), newName));
            }
        }

        private void UpdateRegions()
        {
            var regions = SystemTimeSettingsHelper.Regions;
            var defaultRegion = ProjectManager.Project.RegionLCID;
            // A missing id yields the default pair with a null Value, which leaves SelectedRegion
            // null.
            var itemText = regions.FirstOrDefault(reg => reg.Key == defaultRegion).Value;
            AddRegions(regions);
            SelectedRegion = string.IsNullOrEmpty(itemText) ? default(TextItemInfo) : Regions.FirstOrDefault(reg => reg.Name == itemText);
        }

        private void AddRegions(System.Collections.Generic.IDictionary<int, string> regions)
        {
            Regions.Clear();
            Regions.Add(new TextItemInfo(CommandTextsIde.TimeZoneRegionNone));
            // Region names are listed alphabetically after the None entry, so list order does not
            // follow dictionary ids; selections map back to ids only through their names.
            foreach (var current in regions.Values.OrderBy(reg => reg))
            {
                Regions.Add(new TextItemInfo(current));
            }

            // Raised in addition to the collection's own change events.
            FirePropertyChanged("Regions");
        }
    }
}
