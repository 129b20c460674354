/*
 * Keeps the device's system settings behind ISystemSettings, reading and writing them on the
 * currently open project when there is one and falling back to this object's own fields when there
 * is not. The project manager is fetched once from the service container and cached, but the
 * project itself is asked for again on every access, so a newly loaded project is picked up at
 * once. Each explicit interface member only forwards to a protected property of the same name; the
 * first few of those are virtual, so a subclass can replace where a value comes from. Most setters
 * act only while a project exists: they then write the value to both the field and the project.
 * Without a project the write is dropped. Getters read the project first, so a field only matters
 * after the project has gone away.
 */
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.Generic;
using Core.Api.Service;
using System.Diagnostics;


namespace Peldevio.ApplicationFramework.Controls.Commands
{
	/// <summary>
	/// Every setting except the project Guid, IsKeyPanel and the two auto-properties follows one
	/// rule. When no project is open, its getter returns the matching field and its setter does
	/// nothing. When a project is open, the getter reads the project and the setter writes both
	/// places.
	/// </summary>
	public class RuntimeSystemSettings : ISystemSettings
	{
		/// <summary>
		/// Stays null until the first ProjectManager access. If the service lookup gives back null,
		/// the field stays null and the next access tries the lookup again.
		/// </summary>
		private IProjectManager projectManager;

		/// <summary>
		/// Value reported when no project is open. It changes only through a setter that runs while
		/// a project exists.
		/// </summary>
		private double backlightTimeout = 30.0;

		private bool keepBacklightOnIfNotifierWindowIsVisible;

		private bool automaticallyTurnOfBacklight;

		/// <summary>
		/// Returned by reference when no project is open, so a caller that adds to the returned
		/// dictionary changes this field's contents.
		/// </summary>
		private IDictionary<ComPort, PortMode> comPortModes = new Dictionary<ComPort, PortMode>();

		private bool keyBeep = true;

		private string timeZoneDisplayname = string.Empty;

		/// <summary>
		/// Reported as the time zone id while no project has ever been open.
		/// </summary>
		private int timeZoneId = -1;

		private int regionLCID;

		private bool adjustForDaylightSaving;

		private bool ftpServerEnabled;

		private bool ftpServerFriendlyNamesEnabled;

		private bool ftpServerAllowAnonymous;

		private bool ftpServerSDCardAccess;

		private bool ftpServerUsbAccess;

		private string ftpServerDefaultDir;

		private string ntlmUser;

		private string ntlmPassword;

		private bool vncServerEnabled;

		private int vncTcpPort;

		private int vncHttpTcpPort;

		private string vncViewOnlyPassword;

		private string vncFullAccessPassword;

		private bool isKeyPanel;

		private string alarmButtonShowScreenTarget = string.Empty;

		private int screenRotationAngle;

		private string beShellMenuPassword = string.Empty;

		/// <summary>
		/// Guid.Empty marks "not yet captured". Once any non-empty value is stored, the getter
		/// stops consulting the project.
		/// </summary>
		private Guid projectGuid = Guid.Empty;

		/// <summary>
		/// Lazy lookup. Every project-backed property reaches the project through here, so the
		/// service container is searched at most until one non-null manager is found.
		/// </summary>
		private IProjectManager ProjectManager
		{
			get
			{
				if (projectManager == null)
				{
					projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
				}
				return projectManager;
			}
		}

		/// <summary>
		/// Null both when no manager is registered and when the manager has no open project. Every
		/// getter and setter below treats both cases alike.
		/// </summary>
		private IProject Project
		{
			get
			{
				if (ProjectManager == null)
				{
					return null;
				}
				return ProjectManager.Project;
			}
		}

		/// <summary>
		/// Captures the project's Guid on the first read that finds a project, then keeps it. For
		/// example, a read while project A is open stores A's Guid, and a later read after project
		/// B is loaded still returns A's Guid unless the setter has been used. The setter stores
		/// unconditionally, even with no project open.
		/// </summary>
		protected virtual Guid ProjectGuid
		{
			get
			{
				// With no project open, the cached Guid is returned as it is, even when still empty.
				if (projectGuid == Guid.Empty && Project != null)
				{
					projectGuid = Project.Guid;
				}
				return projectGuid;
			}
			set
			{
				projectGuid = value;
			}
		}

		/// <summary>
		/// Typical project-backed property. With no project open, setting true and then reading
		/// still gives false, because the write was dropped and the field kept its default.
		/// </summary>
		protected virtual bool KeepBacklightOnIfNotifierWindowIsVisible
		{
			get
			{
				if (Project == null)
				{
					return keepBacklightOnIfNotifierWindowIsVisible;
				}
				return Project.KeepBacklightOnIfNotifierWindowIsVisible;
			}
			set
			{
				if (!(Project == null))
				{
					Project.KeepBacklightOnIfNotifierWindowIsVisible = value;
					keepBacklightOnIfNotifierWindowIsVisible = value;
				}
			}
		}

		protected virtual bool AutomaticallyTurnOfBacklight
		{
			get
			{
				if (Project == null)
				{
					return automaticallyTurnOfBacklight;
				}
				return Project.AutomaticallyTurnOfBacklight;
			}
			set
			{
				if (!(Project == null))
				{
					Project.AutomaticallyTurnOfBacklight = value;
					automaticallyTurnOfBacklight = value;
				}
			}
		}

		/// <summary>
		/// With no project ever open, this reads 30.0 from the field's initializer.
		/// </summary>
		protected virtual double BacklightTimeout
		{
			get
			{
				if (Project == null)
				{
					return backlightTimeout;
				}
				return Project.BacklightTimeout;
			}
			set
			{
				if (!(Project == null))
				{
					backlightTimeout = value;
					Project.BacklightTimeout = value;
				}
			}
		}

		/// <summary>
		/// With a project open, the getter hands out the project's own dictionary. The setter
		/// stores the same reference in both the field and the project, so both then share one
		/// instance.
		/// </summary>
		protected virtual IDictionary<ComPort, PortMode> ComPortModes
		{
			get
			{
				if (Project == null)
				{
					return comPortModes;
				}
				return Project.ComPortModes;
			}
			set
			{
				if (!(Project == null))
				{
					comPortModes = value;
					Project.ComPortModes = value;
				}
			}
		}

		protected virtual bool KeyBeep
		{
			get
			{
				if (Project == null)
				{
					return keyBeep;
				}
				return Project.KeyBeep;
			}
			set
			{
				if (!(Project == null))
				{
					keyBeep = value;
					Project.KeyBeep = value;
				}
			}
		}

		/// <summary>
		/// Defaults to an empty string, not null, while no project has been open.
		/// </summary>
		protected string TimeZoneDisplayName
		{
			get
			{
				if (Project == null)
				{
					return timeZoneDisplayname;
				}
				return Project.TimeZoneDisplayName;
			}
			set
			{
				if (!(Project == null))
				{
					timeZoneDisplayname = value;
					Project.TimeZoneDisplayName = value;
				}
			}
		}

		protected int TimeZoneId
		{
			get
			{
				if (Project == null)
				{
					return timeZoneId;
				}
				return Project.TimeZoneId;
			}
			set
			{
				if (!(Project == null))
				{
					timeZoneId = value;
					Project.TimeZoneId = value;
				}
			}
		}

		protected int RegionLCID
		{
			get
			{
				if (Project == null)
				{
					return regionLCID;
				}
				return Project.RegionLCID;
			}
			set
			{
				if (!(Project == null))
				{
					regionLCID = value;
					Project.RegionLCID = value;
				}
			}
		}

		protected bool AdjustForDaylightSaving
		{
			get
			{
				if (Project == null)
				{
					return adjustForDaylightSaving;
				}
				return Project.AdjustForDaylightSaving;
			}
			set
			{
				if (!(Project == null))
				{
					adjustForDaylightSaving = value;
					Project.AdjustForDaylightSaving = value;
				}
			}
		}

		/// <summary>
		/// Reads through the project's FtpServerSettings object, so that object must be non-null
		/// whenever a project is open.
		/// </summary>
		protected bool FtpServerEnabled
		{
			get
			{
				if (Project == null)
				{
					return ftpServerEnabled;
				}
				return Project.FtpServerSettings.FtpServerEnabled;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerEnabled = value;
					Project.FtpServerSettings.FtpServerEnabled = value;
				}
			}
		}

		/// <summary>
		/// Unlike the other FTP settings, this one lives directly on the project rather than under
		/// FtpServerSettings.
		/// </summary>
		protected bool FtpServerFriendlyNamesEnabled
		{
			get
			{
				if (Project == null)
				{
					return ftpServerFriendlyNamesEnabled;
				}
				return Project.FtpServerFriendlyNamesEnabled;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerFriendlyNamesEnabled = value;
					Project.FtpServerFriendlyNamesEnabled = value;
				}
			}
		}

		protected bool FtpServerAllowAnonymous
		{
			get
			{
				if (Project == null)
				{
					return ftpServerAllowAnonymous;
				}
				return Project.FtpServerSettings.FtpServerAllowAnonymous;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerAllowAnonymous = value;
					Project.FtpServerSettings.FtpServerAllowAnonymous = value;
				}
			}
		}

		protected bool FtpServerSdCardAccess
		{
			get
			{
				if (Project == null)
				{
					return ftpServerSDCardAccess;
				}
				return Project.FtpServerSettings.FtpServerSdCardAccess;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerSDCardAccess = value;
					Project.FtpServerSettings.FtpServerSdCardAccess = value;
				}
			}
		}

		protected bool FtpServerUsbAccess
		{
			get
			{
				if (Project == null)
				{
					return ftpServerUsbAccess;
				}
				return Project.FtpServerSettings.FtpServerUsbAccess;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerUsbAccess = value;
					Project.FtpServerSettings.FtpServerUsbAccess = value;
				}
			}
		}

		/// <summary>
		/// No initializer, so this is null until a setter runs with a project open.
		/// </summary>
		protected string FtpServerDefaultDir
		{
			get
			{
				if (Project == null)
				{
					return ftpServerDefaultDir;
				}
				return Project.FtpServerSettings.FtpServerDefaultDir;
			}
			set
			{
				if (!(Project == null))
				{
					ftpServerDefaultDir = value;
					Project.FtpServerSettings.FtpServerDefaultDir = value;
				}
			}
		}

		protected string NTLMUser
		{
			get
			{
				if (Project == null)
				{
					return ntlmUser;
				}
				return Project.FtpServerSettings.NTLMUser;
			}
			set
			{
				if (!(Project == null))
				{
					ntlmUser = value;
					Project.FtpServerSettings.NTLMUser = value;
				}
			}
		}

		/// <summary>
		/// Kept as a plain string in both the field and the project's FTP settings.
		/// </summary>
		protected string NTLMPassword
		{
			get
			{
				if (Project == null)
				{
					return ntlmPassword;
				}
				return Project.FtpServerSettings.NTLMPassword;
			}
			set
			{
				if (!(Project == null))
				{
					ntlmPassword = value;
					Project.FtpServerSettings.NTLMPassword = value;
				}
			}
		}

		/// <summary>
		/// The VNC values go through the project's VncServerSettings object, which must be non-null
		/// whenever a project is open.
		/// </summary>
		protected bool VncServerEnabled
		{
			get
			{
				if (Project == null)
				{
					return vncServerEnabled;
				}
				return Project.VncServerSettings.VncServerEnabled;
			}
			set
			{
				if (!(Project == null))
				{
					vncServerEnabled = value;
					Project.VncServerSettings.VncServerEnabled = value;
				}
			}
		}

		/// <summary>
		/// Reads 0 when no project has ever been open, since the field has no initializer.
		/// </summary>
		protected int VncTcpPort
		{
			get
			{
				if (Project == null)
				{
					return vncTcpPort;
				}
				return Project.VncServerSettings.VncTcpPort;
			}
			set
			{
				if (!(Project == null))
				{
					vncTcpPort = value;
					Project.VncServerSettings.VncTcpPort = value;
				}
			}
		}

		protected int VncHttpTcpPort
		{
			get
			{
				if (Project == null)
				{
					return vncHttpTcpPort;
				}
				return Project.VncServerSettings.VncHttpTcpPort;
			}
			set
			{
				if (!(Project == null))
				{
					vncHttpTcpPort = value;
					Project.VncServerSettings.VncHttpTcpPort = value;
				}
			}
		}

		protected string VncViewOnlyPassword
		{
			get
			{
				if (Project == null)
				{
					return vncViewOnlyPassword;
				}
				return Project.VncServerSettings.VncViewOnlyPassword;
			}
			set
			{
				if (!(Project == null))
				{
					vncViewOnlyPassword = value;
					Project.VncServerSettings.VncViewOnlyPassword = value;
				}
			}
		}

		protected string VncFullAccessPassword
		{
			get
			{
				if (Project == null)
				{
					return vncFullAccessPassword;
				}
				return Project.VncServerSettings.VncFullAccessPassword;
			}
			set
			{
				if (!(Project == null))
				{
					vncFullAccessPassword = value;
					Project.VncServerSettings.VncFullAccessPassword = value;
				}
			}
		}

		/// <summary>
		/// The only explicit setting that is never read from or written to the project. Its setter
		/// always stores, whether or not a project is open.
		/// </summary>
		protected bool IsKeyPanel
		{
			get
			{
				return isKeyPanel;
			}
			set
			{
				isKeyPanel = value;
			}
		}

		/// <summary>
		/// Defaults to an empty string when no project is open.
		/// </summary>
		protected string AlarmButtonShowScreenTarget
		{
			get
			{
				if (Project == null)
				{
					return alarmButtonShowScreenTarget;
				}
				return Project.AlarmButtonShowScreenTarget;
			}
			set
			{
				if (!(Project == null))
				{
					alarmButtonShowScreenTarget = value;
					Project.AlarmButtonShowScreenTarget = value;
				}
			}
		}

		/// <summary>
		/// The getter reads Angle from the project's ScreenRotation object. The setter replaces
		/// that whole object rather than changing it in place. For example, setting 90 stores 90 in
		/// the field and gives the project a new ScreenRotation(90).
		/// </summary>
		protected int ScreenRotationAngle
		{
			get
			{
				if (Project == null)
				{
					return screenRotationAngle;
				}
				return Project.ScreenRotation.Angle;
			}
			set
			{
				if (!(Project == null))
				{
					screenRotationAngle = value;
					Project.ScreenRotation = new ScreenRotation(value);
				}
			}
		}

		/// <summary>
		/// Defaults to an empty string when no project is open.
		/// </summary>
		protected string BeShellMenuPassword
		{
			get
			{
				if (Project == null)
				{
					return beShellMenuPassword;
				}
				return Project.BeShellMenuPassword;
			}
			set
			{
				if (!(Project == null))
				{
					beShellMenuPassword = value;
					Project.BeShellMenuPassword = value;
				}
			}
		}

		/// <summary>
		/// Explicit interface members are reachable only through an ISystemSettings reference.
		/// DebuggerStepThrough makes the debugger step over these one-line forwards into the
		/// protected properties.
		/// </summary>
		Guid ISystemSettings.ProjectGuid
		{
			[DebuggerStepThrough]
			get
			{
				return ProjectGuid;
			}
			[DebuggerStepThrough]
			set
			{
				ProjectGuid = value;
			}
		}

		/// <summary>
		/// Fixed at false for this class. No setter exists, and nothing here reads a project for
		/// it.
		/// </summary>
		bool ISystemSettings.IsStartupAfterNewProjectDownload => false;

		bool ISystemSettings.AutomaticallyTurnOfBacklight
		{
			[DebuggerStepThrough]
			get
			{
				return AutomaticallyTurnOfBacklight;
			}
			[DebuggerStepThrough]
			set
			{
				AutomaticallyTurnOfBacklight = value;
			}
		}

		double ISystemSettings.BacklightTimeout
		{
			[DebuggerStepThrough]
			get
			{
				return BacklightTimeout;
			}
			[DebuggerStepThrough]
			set
			{
				BacklightTimeout = value;
			}
		}

		bool ISystemSettings.KeepBacklightOnIfNotifierWindowIsVisible
		{
			[DebuggerStepThrough]
			get
			{
				return KeepBacklightOnIfNotifierWindowIsVisible;
			}
			[DebuggerStepThrough]
			set
			{
				KeepBacklightOnIfNotifierWindowIsVisible = value;
			}
		}

		IDictionary<ComPort, PortMode> ISystemSettings.ComPortModes
		{
			[DebuggerStepThrough]
			get
			{
				return ComPortModes;
			}
			[DebuggerStepThrough]
			set
			{
				ComPortModes = value;
			}
		}

		bool ISystemSettings.KeyBeep
		{
			[DebuggerStepThrough]
			get
			{
				return KeyBeep;
			}
			[DebuggerStepThrough]
			set
			{
				KeyBeep = value;
			}
		}

		string ISystemSettings.TimeZoneDisplayName
		{
			[DebuggerStepThrough]
			get
			{
				return TimeZoneDisplayName;
			}
			[DebuggerStepThrough]
			set
			{
				TimeZoneDisplayName = value;
			}
		}

		int ISystemSettings.TimeZoneId
		{
			[DebuggerStepThrough]
			get
			{
				return TimeZoneId;
			}
			[DebuggerStepThrough]
			set
			{
				TimeZoneId = value;
			}
		}

		int ISystemSettings.RegionLCID
		{
			[DebuggerStepThrough]
			get
			{
				return RegionLCID;
			}
			[DebuggerStepThrough]
			set
			{
				RegionLCID = value;
			}
		}

		bool ISystemSettings.AdjustForDaylightSaving
		{
			[DebuggerStepThrough]
			get
			{
				return AdjustForDaylightSaving;
			}
			[DebuggerStepThrough]
			set
			{
				AdjustForDaylightSaving = value;
			}
		}

		bool ISystemSettings.FtpServerEnabled
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerEnabled;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerEnabled = value;
			}
		}

		bool ISystemSettings.FtpServerFriendlyNamesEnabled
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerFriendlyNamesEnabled;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerFriendlyNamesEnabled = value;
			}
		}

		bool ISystemSettings.FtpServerAllowAnonymous
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerAllowAnonymous;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerAllowAnonymous = value;
			}
		}

		bool ISystemSettings.FtpServerSdCardAccess
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerSdCardAccess;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerSdCardAccess = value;
			}
		}

		bool ISystemSettings.FtpServerUsbAccess
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerUsbAccess;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerUsbAccess = value;
			}
		}

		string ISystemSettings.FtpServerDefaultDir
		{
			[DebuggerStepThrough]
			get
			{
				return FtpServerDefaultDir;
			}
			[DebuggerStepThrough]
			set
			{
				FtpServerDefaultDir = value;
			}
		}

		string ISystemSettings.NTLMUser
		{
			[DebuggerStepThrough]
			get
			{
				return NTLMUser;
			}
			[DebuggerStepThrough]
			set
			{
				NTLMUser = value;
			}
		}

		string ISystemSettings.NTLMPassword
		{
			[DebuggerStepThrough]
			get
			{
				return NTLMPassword;
			}
			[DebuggerStepThrough]
			set
			{
				NTLMPassword = value;
			}
		}

		bool ISystemSettings.VncServerEnabled
		{
			[DebuggerStepThrough]
			get
			{
				return VncServerEnabled;
			}
			[DebuggerStepThrough]
			set
			{
				VncServerEnabled = value;
			}
		}

		int ISystemSettings.VncTcpPort
		{
			[DebuggerStepThrough]
			get
			{
				return VncTcpPort;
			}
			[DebuggerStepThrough]
			set
			{
				VncTcpPort = value;
			}
		}

		int ISystemSettings.VncHttpTcpPort
		{
			[DebuggerStepThrough]
			get
			{
				return VncHttpTcpPort;
			}
			[DebuggerStepThrough]
			set
			{
				VncHttpTcpPort = value;
			}
		}

		string ISystemSettings.VncViewOnlyPassword
		{
			[DebuggerStepThrough]
			get
			{
				return VncViewOnlyPassword;
			}
			[DebuggerStepThrough]
			set
			{
				VncViewOnlyPassword = value;
			}
		}

		string ISystemSettings.VncFullAccessPassword
		{
			[DebuggerStepThrough]
			get
			{
				return VncFullAccessPassword;
			}
			[DebuggerStepThrough]
			set
			{
				VncFullAccessPassword = value;
			}
		}

		/// <summary>
		/// Auto-property stored only in this object, never in the project. It starts false and
		/// keeps whatever it is set to, whether or not a project is open.
		/// </summary>
		bool ISystemSettings.VncActiveConnectionNotification { get; set; }

		bool ISystemSettings.IsKeyPanel
		{
			[DebuggerStepThrough]
			get
			{
				return IsKeyPanel;
			}
			[DebuggerStepThrough]
			set
			{
				IsKeyPanel = value;
			}
		}

		/// <summary>
		/// Auto-property like VncActiveConnectionNotification. It lives only in this object and is
		/// independent of the project.
		/// </summary>
		bool ISystemSettings.IsHeadless { get; set; }

		string ISystemSettings.AlarmButtonShowScreenTarget
		{
			[DebuggerStepThrough]
			get
			{
				return AlarmButtonShowScreenTarget;
			}
			[DebuggerStepThrough]
			set
			{
				AlarmButtonShowScreenTarget = value;
			}
		}

		/// <summary>
		/// Forwards to ScreenRotationAngle, so a write replaces the project's ScreenRotation object
		/// when a project is open.
		/// </summary>
		int ISystemSettings.ScreenRotationAngle
		{
			[DebuggerStepThrough]
			get
			{
				return ScreenRotationAngle;
			}
			[DebuggerStepThrough]
			set
			{
				ScreenRotationAngle = value;
			}
		}

		/// <summary>
		/// Forwards to BeShellMenuPassword. The value is dropped if no project is open when it is
		/// set.
		/// </summary>
		string ISystemSettings.BeShellMenuPassword
		{
			[DebuggerStepThrough]
			get
			{
				return BeShellMenuPassword;
			}
			[DebuggerStepThrough]
			set
			{
				BeShellMenuPassword = value;
			}
		}
	}
}
