using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Core.Api.Platform;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.SystemSettings
{
	/// <summary>
	/// Helper class for all system time configuration specific methods
	/// </summary>
	public static class SystemTimeSettingsHelper
	{
		#region Private Fields

		/// <summary>
		/// Loaded lazily and reloaded whenever the current target or its platform version differs
		/// from the last one seen, so the lists always match the active target.
		/// </summary>
		private static IList<TimeZoneSetting> timeZoneSettings;
		private static IDictionary<int, string> regions;
		private static TargetPlatform lastTargetPlatform;
		private static TargetPlatformVersion lastPlatformVersion;
		private static ITargetService targetService;

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		///   Gets the time zone settings.
		/// </summary>
		/// <value>The time zone settings.</value>
		public static IList<TimeZoneSetting> TimeZoneSettings
		{
			get
			{
				// Reloads the list first if the target platform or version changed since the last
				// read.
				CheckIfPlatformChanged();
				return timeZoneSettings;
			}
		}

		/// <summary>
		/// Gets if a time zone with the specified id supports daylight saving time
		/// </summary>
		/// <param name="timeZoneId">The time zone to evaluate</param>
		/// <returns>true, if the time zone supports daylight saving time. Otherwise false</returns>
		public static bool SupportsDaylightSavingTime(int timeZoneId)
		{
			// An id of -1 is reported as supporting daylight saving time without a lookup.
			if (timeZoneId == -1)
				return true;

			// An id not in the list yields false rather than an exception.
			TimeZoneSetting timeZone = TimeZoneSettings.FirstOrDefault(timeZoneSetting => timeZoneSetting.Id == timeZoneId);
			return timeZone != null && timeZone.SupportsDaylightSavingTime;
		}

		/// <summary>
		/// Gets the os specific time zone id that is associated with the specified time zone id
		/// </summary>
		/// <param name="timeZoneId">The time zone id for which the os specific time zone id is requested</param>
		/// <returns>The os specific time zone id that is associated with the specified time zone id</returns>
		public static string GetTimeZoneOsId(int timeZoneId)
		{
			foreach (TimeZoneSetting timeZoneSetting in TimeZoneSettings)
			{
				if (timeZoneSetting.Id == timeZoneId)
				{
					// Returns the first match only; duplicate ids after it are ignored.
					return timeZoneSetting.OSId;
				}
			}
			// An unknown id gives an empty string, not null.
			return "";
		}

		/// <summary>
		///   Gets the Regions with their associated ids.
		/// </summary>
		/// <value>The regions.</value>
		public static IDictionary<int, string> Regions
		{
			get
			{
				CheckIfPlatformChanged();
				return regions;
			}
		}

		#endregion Public Properties

		#region Private Methods

		private static ITargetService TargetService
		{
			get 
			{ 
				// Resolved once on first use and cached for the lifetime of the process.
				if (targetService == null)
				{
					targetService = ServiceContainerCF.GetService<ITargetService>();
				}
				return targetService;
			}
		}

		private static string TimeZonesFileName
		{
			get { return "TimeZones.xml"; }
		}

		private static string TimeZonesPath
		{
			// Resolved on each access, so the path follows whatever the file settings service
			// currently reports.
			get { return ServiceContainerCF.GetService<IFileSettingsServiceIde>().FileNameInCommonApplicationDataFolder(TimeZonesFileName); }
		}

		private static string RegionsPath
		{
			get { return ServiceContainerCF.GetService<IFileSettingsServiceIde>().FileNameInCommonApplicationDataFolder("Regions.xml"); }
		}

		/// <summary>
		///   Loads the time zones.
		/// </summary>
		private static void LoadTimeZones()
		{
			// Reset before the existence check, so a missing file leaves an empty list rather than
			// stale data from the previous platform.
			timeZoneSettings = new List<TimeZoneSetting>();
			if (!File.Exists(TimeZonesPath))
				throw new FileNotFoundException(TimeZonesPath);
			// DisplayName, Id, OSId and daylight saving support are read. A missing DisplayName or
			// Id attribute, or a non-numeric Id, throws.
			timeZoneSettings = XElement.Load(TimeZonesPath).Elements("TimeZone").Select(element => new TimeZoneSetting
				                                                                                {
					                                                                                DisplayName = element.Attribute("DisplayName").Value,
					                                                                                Id = Convert.ToInt32(element.Attribute("Id").Value),
					                                                                                OSId = (string)element.Attribute("OSId"),
					                                                                                SupportsDaylightSavingTime = (bool?)element.Attribute("SupportsDaylightSavingTime") ?? false
				                                                                                }).ToList();
		}

		/// <summary>
		///   Loads the regions.
		/// </summary>
		private static void LoadRegions()
		{
			// Reset before the existence check so a failed load never keeps regions from another
			// platform.
			regions = new Dictionary<int, string>();
			if (!File.Exists(RegionsPath))
				throw new FileNotFoundException(RegionsPath);

			foreach (TimeZoneSetting timeZoneSetting in XElement.Load(RegionsPath).Elements("Region").Select(element => new TimeZoneSetting
			                                                                                                      {
				                                                                                                      DisplayName = element.Attribute("DisplayName").Value,
				                                                                                                      Id = Convert.ToInt32(element.Attribute("Id").Value)
			                                                                                                      }).ToList())
			{
				// Add throws on a duplicate Id, so each region id must be unique in the file.
				regions.Add(timeZoneSetting.Id, timeZoneSetting.DisplayName);
			}
		}

		private static void CheckIfPlatformChanged()
		{
			// The last-seen values are updated before loading, so if a load throws, the next read
			// sees no change and reloads only a list still null.
			bool platformChanged = (TargetService.CurrentTarget.Id != lastTargetPlatform || TargetService.CurrentTarget.PlatformVersion != lastPlatformVersion);

			if (platformChanged)
			{
				lastTargetPlatform = TargetService.CurrentTarget.Id;
				lastPlatformVersion = TargetService.CurrentTarget.PlatformVersion;
			}

			// Each list loads on first access or after any platform change.
			if (timeZoneSettings == null || platformChanged)
			{
				SystemTimeSettingsHelper.LoadTimeZones();
			}

			if (regions == null || platformChanged)
			{
				SystemTimeSettingsHelper.LoadRegions();
			}
		}

		#endregion Private Methods
	}
}
