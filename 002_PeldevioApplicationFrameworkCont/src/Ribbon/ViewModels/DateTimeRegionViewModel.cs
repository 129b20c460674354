using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.SystemSettings;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.SNTP;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	#region Class DateTimeRegionViewModel

	/// <summary>
	/// Contains all properties of the DateTime/Region group and <see cref="ICommand"/>s to change them.
	/// </summary>
	public class DateTimeRegionViewModel : SystemBaseViewModel
	{
		#region Fields

		private readonly ILazy<IProjectItemFinder> projectItemFinder;
		private readonly ILazy<ITargetService> targetService;
		private readonly ILazy<IMessageBoxServiceIde> messageBoxService;

		private bool adjustForDaylightSaving;
		private ObservableCollection<DisplayTextValueInfo> _timeZones;
		private ObservableCollection<TextItemInfo> _regions;
		private DisplayTextValueInfo _selectedTimeZone;
		private TextItemInfo _selectedRegion;
		private bool _isRegionSupported;
		private bool enableSntp;
		private string serverName;
		private int updateInterval;
		private bool _isSntpSupported;
		private bool isDaylightSavingSupported;
		private bool isInitialized;

		private readonly ICommand loadedCommand;

		#endregion

		/// <summary>
		/// Initializes a new instance of <see cref="DateTimeRegionViewModel"/>.
		/// </summary>
		public DateTimeRegionViewModel()
			: this(ServiceContainerCF.GetServiceLazy<ITargetService>(), ServiceContainerCF.GetServiceLazy<IProjectItemFinder>(),
				ServiceContainerCF.GetServiceLazy<IMessageBoxServiceIde>())
		{
		}

		internal DateTimeRegionViewModel(ILazy<ITargetService> targetService, ILazy<IProjectItemFinder> projectItemFinder, ILazy<IMessageBoxServiceIde> messageBoxService)
		{
			this.targetService = targetService;
			this.projectItemFinder = projectItemFinder;
			this.messageBoxService = messageBoxService;

			// Pack URI pointing at the ribbon image in the ResourcesIde assembly.
			LargeImage = new Uri("pack://application:,,,/ResourcesIde;component/Images/CommandTexture/ProjectTab/DateTimeAndRegion.png");
			FontIcon = "RibbonFontIcons,DatabaseTopSetting";
			loadedCommand = new DelegateCommand(OnLoaded);
		}

		private void UpdateGroupTitle()
		{
			Title = IsSntpSupported ? CommandTextsIde.DateTimeRegionGroupTitle : CommandTextsIde.TimeZoneGroupTitle;
		}

		/// <summary>
		/// Gets the command being executed when the view is loaded.
		/// </summary>
		public ICommand LoadedCommand
		{
			get { return loadedCommand; }
		}

		#region Daylight Saving

		/// <summary>
		/// Gets or sets a value indicating if the project should be adjusted to Daylight Saving Time.
		/// </summary>
		public bool AdjustForDaylightSaving
		{
			get { return adjustForDaylightSaving; }
			set
			{
				if (adjustForDaylightSaving == value)
				{
					return;
				}

				adjustForDaylightSaving = value;
				FirePropertyChanged(() => AdjustForDaylightSaving);

				SetAdjustForDaylightSaving(value);
			}
		}

		#endregion

		#region DateTime

		/// <summary>
		/// Gets all available time zones.
		/// </summary>
		public ObservableCollection<DisplayTextValueInfo> TimeZones
		{
			get
			{
				if (_timeZones == null)
				{
					_timeZones = new ObservableCollection<DisplayTextValueInfo>();
				}
				return _timeZones;
			}
		}

		/// <summary>
		/// Gets all available (country) regions.
		/// </summary>
		public ObservableCollection<TextItemInfo> Regions
		{
			get
			{
				if (_regions == null)
				{
					_regions = new ObservableCollection<TextItemInfo>();
				}
				return _regions;
			}
		}

		/// <summary>
		/// Gets or sets the selected time zone.
		/// </summary>
		public DisplayTextValueInfo SelectedTimeZone
		{
			get { return _selectedTimeZone; }
			set
			{
				if (_selectedTimeZone == value)
				{
					return;
				}

				// Runs before the backing field changes, so the project time zone, display name
				// and daylight-saving flag are already written when listeners see SelectedTimeZone
				// change.
				UpdateDaylightSaving(value);
				SetAndFirePropertyChanged(() => SelectedTimeZone, ref _selectedTimeZone, value);
			}
		}

		/// <summary>
		/// Gets or sets the selected region.
		/// </summary>
		public TextItemInfo SelectedRegion
		{
			get { return _selectedRegion; }
			set
			{
				if (_selectedRegion == value)
				{
					return;
				}

				SetRegion(value);
				SetAndFirePropertyChanged(() => SelectedRegion, ref _selectedRegion, value);
			}
		}

		/// <summary>
		/// Gets a value indicating if configuring the region is supported.
		/// </summary>
		public bool IsRegionSupported
		{
			get { return _isRegionSupported; }
			private set
			{
				if (_isRegionSupported == value)
				{
					return;
				}

				_isRegionSupported = value;
				FirePropertyChanged(() => IsRegionSupported);
			}
		}

		/// <summary>
		/// Gets a value indicating if adjusting for daylight saving time is supported.
		/// </summary>
		public bool IsDaylightSavingSupported
		{
			get { return isDaylightSavingSupported; }
			private set
			{
				if (isDaylightSavingSupported == value)
				{
					return;
				}

				isDaylightSavingSupported = value;
				FirePropertyChanged(() => IsDaylightSavingSupported);
			}
		}
		
		#endregion

		#region SNTP

		/// <summary>
		/// Gets a value indicating if SNTP is supported.
		/// </summary>
		public bool IsSntpSupported
		{
			get { return _isSntpSupported; }
			private set
			{
				if (_isSntpSupported == value)
				{
					return;
				}

				_isSntpSupported = value;

				FirePropertyChanged(() => IsSntpSupported);
			}
		}

		/// <summary>
		/// Gets a value indicating if SNTP is editable.
		/// </summary>
		public bool IsSntpEditable
		{
			// With the system tab available the SNTP fields follow the enabled flag; otherwise
			// they stay editable.
			get { return !IsSystemTabAvailable || SntpIsEnabled; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether SNTP is enabled.
		/// </summary>
		public bool SntpIsEnabled
		{
			get { return enableSntp; }
			set
			{
				if (enableSntp == value)
				{
					return;
				}

				enableSntp = value;
				// IsSntpEditable depends on this flag, so it is raised as well.
				FirePropertyChanged(() => IsSntpEditable);
				FirePropertyChanged(() => SntpIsEnabled);
				SetSntpIsEnabled(value);
			}
		}

		/// <summary>
		/// Gets or sets the name of the SNTP site.
		/// </summary>
		public string SntpServerName
		{
			get { return serverName; }
			set
			{
				if (serverName == value)
				{
					return;
				}

				// While SNTP is enabled, a null or empty name does not replace the cached name,
				// yet it is still passed to the project component and a change is raised, so the
				// view and the project can differ.
				if (!SntpIsEnabled || !string.IsNullOrEmpty(value))
				{
					serverName = value;
				}

				SetServerName(value);
				FirePropertyChanged(() => SntpServerName);
			}
		}

		/// <summary>
		/// Gets or sets the SNTP update interval.
		/// </summary>
		public int SntpUpdateInterval
		{
			get { return updateInterval; }
			set
			{
				if (updateInterval == value)
				{
					return;
				}

				updateInterval = value;
				FirePropertyChanged(() => SntpUpdateInterval);
				SetUpdateInterval(value);
			}
		}
		#endregion

		private bool IsSystemController
		{
			get { return (int)targetService.Value.CurrentTarget.Id == (int)TargetIds.System; }
		}

		private void OnLoaded()
		{
			// Runs once per instance; later loads of the view do not reload settings, which are
			// then refreshed by project-opened and target-changed events.
			if (!isInitialized)
			{
				isInitialized = true;
				// With the system tab available this group loads nothing, and OnServicesDiscovered
				// also returns early in that case.
				if (IsSystemTabAvailable)
				{
					return;
				}

				if (IsProjectOpen)
				{
					OnServicesDiscovered();
				}
				else
				{
					UpdateGroupTitle();
				}
			}
		}

		private void OnServicesDiscovered()
		{
			// Reading the project before it is loaded would fail, so discovery waits for the
			// project.
			if (IsSystemTabAvailable || !IsProjectLoaded)
			{
				return;
			}

			LoadProjectSettings();
			UpdateGroupTitle();
			IsRegionSupported = IsSystemController == false;
			UpdateSntpSupport();
		}

		private void LoadProjectSettings()
		{
			// Goes through the property setter, so the loaded value is written back to the project
			// and raises a project change if it differs from the current field.
			AdjustForDaylightSaving = ProjectManager.Project.AdjustForDaylightSaving;
			UpdateTimeZones();
			UpdateRegions();
			UpdateSntpSettings();
		}

		private void UpdateSntpSupport()
		{
			// The System controller never supports SNTP; other targets support it only for the
			// AC350C panel group, which also selects the longer group title.
			IsSntpSupported = IsSystemController ? false : ((ITerminal)targetService.Value.CurrentTargetInfo.TerminalDescription).PanelTypeGroup == PanelTypeGroup.AC350C;
		}

		private void UpdateSntpSettings()
		{
			// Interval and server name are set before the enabled flag, so the server-name setter
			// still sees the previous enabled state while loading.
			ISntpClientRootComponent clientComponent = GetSntpComponent();
			SntpUpdateInterval = clientComponent.UpdateInterval;
			SntpServerName = clientComponent.ServerName;
			SntpIsEnabled = clientComponent.IsEnabled;
		}

		private void SetSntpIsEnabled(bool isEnabled)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			GetSntpComponent().IsEnabled = isEnabled;
		}

		private void SetServerName(string value)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			GetSntpComponent().ServerName = value;
		}

		private void SetUpdateInterval(int value)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			GetSntpComponent().UpdateInterval = value;
		}

		/// <summary>
		/// Loads the project SNTP client component from a project.
		/// As the SNTP Client implements an internal interface, it cannot be casted directly from the type.
		/// </summary>
		private ISntpClientRootComponent GetSntpComponent()
		{
			// Takes the first matching project item; an empty result throws here, and a contained
			// object of another type yields null, which every SNTP setter then dereferences.
			return projectItemFinder.Value.GetProjectItems(Type.GetType("Peldevio.ApplicationFramework.Interfaces.SNTP.ISntpClientRootComponent, Peldevio.ApplicationFramework.Interfaces"))[0].ContainedObject as ISntpClientRootComponent;
		}

		/// <summary>
		/// Fires on loading a new project (i.e. after a 'New Project' or 'Open Project')
		/// </summary>
		protected override void OnProjectOpened(object sender, Interfaces.Events.ProjectOpenedEventArgs e)
		{
			OnServicesDiscovered();
		}

		/// <summary>
		/// Fires every time a new target is selected
		/// </summary>
		protected override void OnTargetChanged(Interfaces.Events.TargetChangedEventArgs obj)
		{
			// Unlike project opening, this reloads without checking IsProjectLoaded or the system
			// tab.
			LoadProjectSettings();
			IsRegionSupported = IsSystemController == false;
			UpdateSntpSupport();
			UpdateGroupTitle();
		}

		/// <summary>
		/// Sets the project's adjust to DST.
		/// </summary>
		private void SetAdjustForDaylightSaving(bool value)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			ProjectManager.Project.AdjustForDaylightSaving = value;
			FireProjectChanged();
		}

		private void UpdateDaylightSaving(DisplayTextValueInfo value)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			// -1 means "no time zone": the "none" entry has a null value, and non-numeric values
			// also fall back to -1.
			int timeZoneId = -1;
			if (value != null)
			{
				if (!string.IsNullOrEmpty(value.Value))
				{
					if (value.Value.AllDigits())
					{
						timeZoneId = int.Parse(value.Value);
					}
				}
			}

			IsDaylightSavingSupported = SystemTimeSettingsHelper.SupportsDaylightSavingTime(timeZoneId);

			// Loading a project selects its own stored zone, so this early return keeps the load
			// from marking the project as changed or resetting its daylight-saving flag.
			if (ProjectManager.Project.TimeZoneId == timeZoneId)
			{
				return;
			}

			ProjectManager.Project.TimeZoneId = timeZoneId;

			SetTimeZoneDisplayName(timeZoneId);
			FireProjectChanged();
			// Selecting a new zone resets the daylight-saving flag to whether that zone supports
			// it, overwriting any earlier user choice; this only happens when the stored id
			// actually changes.
			AdjustForDaylightSaving = IsDaylightSavingSupported;
		}

		private void SetTimeZoneDisplayName(int timeZoneId)
		{
			var timeZone = SystemTimeSettingsHelper.TimeZoneSettings.FirstOrDefault(setting => setting.Id == timeZoneId);
			ProjectManager.Project.TimeZoneDisplayName = timeZone != null ? timeZone.DisplayName : string.Empty;
		}

		private void SetRegion(TextItemInfo value)
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			IDictionary<int, string> regions = SystemTimeSettingsHelper.Regions;
            // A null or unknown region name maps to 0, so choosing the "none" entry (whose name is
            // not in the dictionary) stores 0 rather than leaving the previous LCID.
            int regionId = regions.Values.Contains(value?.Name) ? regions.FirstOrDefault(r => r.Value == value.Name).Key : 0;
			if (ProjectManager.Project.RegionLCID == regionId)
			{
				return;
			}

			ProjectManager.Project.RegionLCID = regionId;
			FireProjectChanged();
		}

		private void UpdateTimeZones()
		{
			const int noTimeZoneId = -1;
			int currentProjectTimeZoneId = ProjectManager.Project.TimeZoneId;

			AddTimeZones();
			// Time zones are matched by the id's decimal text, because entries keep the id as a
			// string in Value.
			SelectedTimeZone = TimeZones.FirstOrDefault(tz => tz.Value == currentProjectTimeZoneId.ToString());

			if (currentProjectTimeZoneId == noTimeZoneId)
			{
				return;
			}

			if (SelectedTimeZone == null)
			{
				//when the selectedTimeZone does not contain the restored value, and no one is selected, we need to notify the user that his time zone was reset.
				if (IsSystemController)
				{
					ProjectManager.Project.TimeZoneId = noTimeZoneId;
					messageBoxService.Value.Show(TextsIde.TimeZoneLossDuringProjectConversion, TextsIde.TimeZoneConversion);
				}
				else
				{
					messageBoxService.Value.Show(TextsIde.TimeZoneLossDuringTargetConversion, TextsIde.TimeZoneConversion);
				}
			}
		}

		private void AddTimeZones()
		{
			TimeZones.Clear();
			// The "none" entry has a null value, which UpdateDaylightSaving turns into time zone
			// id -1.
			TimeZones.Add(new DisplayTextValueInfo(CommandTextsIde.TimeZoneRegionNone, CommandTextsIde.SelectNoTimeZoneDescription, null, CommandTextsIde.TimeZoneRegionNone));

			foreach (TimeZoneSetting tz in SystemTimeSettingsHelper.TimeZoneSettings)
			{
				string displayName;
				string description;

				// Display names are split after the first ") ", e.g. "(UTC+01:00) Amsterdam" gives
				// "(UTC+01:00) " and "Amsterdam". A name without ") " gets index -1, so the whole
				// name becomes the description and the display name is empty.
				int descriptionIndex = tz.DisplayName.IndexOf(") ", StringComparison.CurrentCulture);
				// Entries with nothing after ") " are skipped, so no zone is listed with an empty
				// description.
				if (tz.DisplayName.Count() <= descriptionIndex + 2)
				{
					continue;
				}

				displayName = tz.DisplayName.Substring(0, descriptionIndex + 2);
				description = tz.DisplayName.Substring(descriptionIndex + 2);
				TimeZones.Add(new DisplayTextValueInfo(displayName, description, tz.Id.ToString(), displayName));
			}
		}

		private void UpdateRegions()
		{
			IDictionary<int, string> systemRegions = SystemTimeSettingsHelper.Regions;
			var projectRegionId = ProjectManager.Project.RegionLCID;
			// An unknown LCID yields the default pair with a null value, which clears the
			// selection below.
			var projectRegion = systemRegions.FirstOrDefault(id => id.Key == projectRegionId);
			string selectedRegion = projectRegion.Value;

			AddRegions(systemRegions);

			if (string.IsNullOrEmpty(selectedRegion))
			{
				// Setting null passes through SetRegion, which then stores region id 0.
				SelectedRegion = null;
				return;
			}

			SelectedRegion = Regions.FirstOrDefault(region => region.Name == selectedRegion);
		}

		private void AddRegions(IDictionary<int, string> regions)
		{
			// The first entry is always "none", followed by the dictionary values in enumeration
			// order.
			Regions.Clear();
			Regions.Add(new TextItemInfo(CommandTextsIde.TimeZoneRegionNone));
			foreach (string region in regions.Values)
			{
				Regions.Add(new TextItemInfo(region));
			}
		}
	}

	#endregion
}
