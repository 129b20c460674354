namespace Peldevio.ApplicationFramework.Generated
{
 	#region Using directives
      	
        using Common;
      	
        using Controls;
          
        using Interfaces;
          
        using Peldevio.ApplicationFramework.Common.Runtime;
          
        using Peldevio.ApplicationFramework.Common.Service;
          
        using Peldevio.ApplicationFramework.Common.Utilities;
          
        using Peldevio.ApplicationFramework.Generated;
          
        using Peldevio.ApplicationFramework.Tools;
          
        using System;
          
        using System.Collections.Generic;
          
        using System.Drawing;
      	
      	
        using System.IO;
      	
        using System.Linq;
      	
        using System.Reflection;
      	
        using System.Runtime.InteropServices;
          
          
      	
        using System.Threading;
          
        using System.Windows.Forms;
          
        using Tools;

      	#endregion Using directives

	public class Globals : Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase
	{
	#region Fields

		private static readonly log4net.ILog m_Log;
		private static string[] m_Arguments;

	#endregion Fields
  
	#region Constructors 

		static Globals()
		{
			m_Log = log4net.LogManager.GetLogger(typeof(Globals));
		}
 
	/// <summary>Initializes a new instance of the "Globals" class </summary> 
	public Globals()
	{
		m_ProjectSettings.MainScreenTitle = "AccuFrac";
		m_ProjectSettings.Topmost = true;
		m_ProjectSettings.StartupLocation = new global::System.Drawing.Point(0, 0);
		m_ProjectSettings.MaximizeOnStartup = false;
		// The 800 by 600 window is placed at 0,0 and is not maximised, so it covers the panel only
		// when the display has this size.
		m_ProjectSettings.MainScreenSize = new global::System.Drawing.Size(800, 600);
		m_ProjectSettings.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.Custom;
		m_ProjectSettings.InputDelay = 200;
		m_ProjectSettings.IsOnScreenKeyboardEnabled = true;
		m_ProjectSettings.KeyboardLayoutName = "US";
		m_ProjectSettings.TerminalGroup = Peldevio.ApplicationFramework.Interfaces.TerminalGroup.Project;
 
		m_SystemSettings.AutomaticallyTurnOfBacklight = false;
		m_SystemSettings.BacklightTimeout = 900;
		m_SystemSettings.KeepBacklightOnIfNotifierWindowIsVisible = false;
		// COM1 is set to RS232 and COM2 to half-duplex RS485. Ports not listed here are left out
		// of the dictionary, so this code assigns them no mode.
		m_SystemSettings.ComPortModes = new Dictionary<Interfaces.ComPort, Interfaces.PortMode>
		{
			{ Interfaces.ComPort.COM1, Interfaces.PortMode.RS232 }, 
			{ Interfaces.ComPort.COM2, Interfaces.PortMode.RS485_Half_Duplex }, 
		};
		m_SystemSettings.KeyBeep = true;
		// This display name must match a time zone known to the device. Daylight saving is turned
		// off on the next lines, so the clock stays at the fixed offset.
		m_SystemSettings.TimeZoneDisplayName = "(GMT-06:00) Central Time (US & Canada)";
		// LCID 1033 is English (United States).
		m_SystemSettings.RegionLCID = 1033;
		m_SystemSettings.AdjustForDaylightSaving = false;
		m_SystemSettings.FtpServerEnabled = false;
		m_SystemSettings.FtpServerAllowAnonymous = false;
		m_SystemSettings.FtpServerDefaultDir = "";
		m_SystemSettings.NTLMUser = "";
		m_SystemSettings.NTLMPassword = "";
		// VNC is enabled on TCP 5900, with its HTTP viewer on 5800.
		m_SystemSettings.VncServerEnabled = true;
		m_SystemSettings.VncTcpPort = 5900;
		m_SystemSettings.VncHttpTcpPort = 5800;
		m_SystemSettings.VncViewOnlyPassword = "";
		m_SystemSettings.VncFullAccessPassword = "";
		m_SystemSettings.IsKeyPanel = false;
		m_SystemSettings.AlarmButtonShowScreenTarget = "";
		m_SystemSettings.ScreenRotationAngle = 0;
		m_SystemSettings.BeShellMenuPassword = "";
		m_SystemSettings.ProjectGuid = new global::System.Guid("95397f84-0bc3-4e55-8585-e1e31c03bb22");
	}

	#endregion Constructors

   	#region Device Properties
        
        /// <summary>
        /// Gets a reference to the device "Printer1".
        /// </summary>
        public static Peldevio.ApplicationFramework.Interfaces.IPrinterDevice Printer1
        {
     		get
            {
                // The device manager is looked up on every read. The printer is resolved from the
                // registered output devices by interface type, not by the name Printer1.
                IDeviceManagerServiceCF mgr = Peldevio.ApplicationFramework.Common.Service.ServiceContainerCF.GetService<IDeviceManagerServiceCF>();
                return mgr.GetOutputDevice<Peldevio.ApplicationFramework.Interfaces.IPrinterDevice>();
            }
        }
	#endregion //Device Properties 

   	#region Screens Properties


 		/// <summary> Gets a reference to the screen "Classic_Chemical_Hardware"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_Hardware
        {
     		get
            {
                // Each read goes through GetScreenObject and returns that screen's adapter. All
                // the screen getters below follow the same pattern.
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_Hardware>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_Main"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_Main
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_Main>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_Main1"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_Main1
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_Main1>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Network_Addresses2"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Network_Addresses2
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Network_Addresses2>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Network_Addresses"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Network_Addresses
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Network_Addresses>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Screen3"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Screen3
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Screen3>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Alarm_Setup"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Alarm_Setup
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Alarm_Setup>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Chemical_Manual_Ctrl"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Chemical_Manual_Ctrl
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Chemical_Manual_Ctrl>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Chemical_Setup2"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Chemical_Setup2
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Chemical_Setup2>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Job_Summary"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Job_Summary
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Job_Summary>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Tub_PID"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Tub_PID
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Tub_PID>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Chemical_PID"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Chemical_PID
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Chemical_PID>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Chemical_Calibration"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Chemical_Calibration
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Chemical_Calibration>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Alarms"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Alarms
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Alarms>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Job_Totals"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Job_Totals
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Job_Totals>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_PID"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_PID
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_PID>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_DI"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_DI
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_DI>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_FI"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_FI
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_FI>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_AO"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_AO
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_AO>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_AutoAI"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_AutoAI
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_AutoAI>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_AI2"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_AI2
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_AI2>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_Setup"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_Setup
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_Setup>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_AI"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_AI
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_AI>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Chemical_IO"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Chemical_IO
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Chemical_IO>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Chemical_Setup"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Chemical_Setup
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Chemical_Setup>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Diagnostic"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Diagnostic
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Diagnostic>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Network"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Network
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Network>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Classic_Menu"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Classic_Menu
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Classic_Menu>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Diagnostics"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Diagnostics
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Diagnostics>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Audit_Trail"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Audit_Trail
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Audit_Trail>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Tub_Level"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Tub_Level
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Tub_Level>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Network_Settings"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Network_Settings
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Network_Settings>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Discharge"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Discharge
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Discharge>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Suction"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Suction
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Suction>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Display_Units"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Display_Units
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Display_Units>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Languages"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Languages
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Languages>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "More"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter More
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<More>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Trend_Display"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Trend_Display
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Trend_Display>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Job_Setup"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Job_Setup
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Job_Setup>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Tub_Level_Cal"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Tub_Level_Cal
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Tub_Level_Cal>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Hardware_Setup"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Hardware_Setup
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Hardware_Setup>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Main_Screen"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Main_Screen
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Main_Screen>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Calculator"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Calculator
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Calculator>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Screen2"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Screen2
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Screen2>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Screen1"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Screen1
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Screen1>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the screen "Background"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Background
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Background>().Adapter;
            }
        }

 		/// <summary> Gets a reference to the template screen "Logo_Screen"</summary>
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Logo_Screen
        {
     		get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetScreenObject<Logo_Screen>().Adapter;
            }
        }
	#endregion //Screens Properties 

	#region Object Properties

 		/// <summary>Gets a reference to the object "DataLogger1"</summary>
        public static DataLogger1 DataLogger1
        {
            get
            {
                // Objects are fetched through GetObject on every read. They are meant to be read
                // after Instanciate in Main has created them.
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<DataLogger1>();
            }
        }

 		/// <summary>Gets a reference to the object "FontResizeModule"</summary>
        public static FontResizeModule FontResizeModule
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<FontResizeModule>();
            }
        }

 		/// <summary>Gets a reference to the object "SerialComScript"</summary>
        public static SerialComScript SerialComScript
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<SerialComScript>();
            }
        }

 		/// <summary>Gets a reference to the object "LicenseRootComponent"</summary>
        public static LicenseRootComponent LicenseRootComponent
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<LicenseRootComponent>();
            }
        }

 		/// <summary>Gets a reference to the object "ProjectConfiguration"</summary>
        public static ProjectConfiguration ProjectConfiguration
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<ProjectConfiguration>();
            }
        }

 		/// <summary>Gets a reference to the object "AuditTrail"</summary>
        public static AuditTrail AuditTrail
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<AuditTrail>();
            }
        }

 		/// <summary>Gets a reference to the object "TextLibrary"</summary>
        public static TextLibrary TextLibrary
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<TextLibrary>();
            }
        }

 		/// <summary>Gets a reference to the object "Security"</summary>
        public static Security Security
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<Security>();
            }
        }

 		/// <summary>Gets a reference to the object "Tags"</summary>
        public static Tags Tags
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<Tags>();
            }
        }

 		/// <summary>Gets a reference to the object "MultipleLanguages"</summary>
        public static MultipleLanguages MultipleLanguages
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<MultipleLanguages>();
            }
        }

 		/// <summary>Gets a reference to the object "Expressions"</summary>
        public static Expressions Expressions
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<Expressions>();
            }
        }

	#endregion Object Properties


 		/// <summary>Gets a reference to Alarm Server</summary>
        public static AlarmServer AlarmServer
        {
            get
            {
                return Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetObject<AlarmServer>();
            }
        }
      	#region Main method

      	/// <summary>
      	/// The main entry point of the application.
      	/// </summary>
		[MTAThread]
      	private static void Main(string[] args)
		{
 			// Returns before any settings, services or the mutex are touched when the framework
 			// reports that the application cannot run.
 			if (!Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.CheckIfApplicationCanRun())
            {
                return;
            }

            Peldevio.ApplicationFramework.Common.Utilities.UserStartupMessage.SendUserStartupMessageToBeijerShell("Loading Files");
            
            // The start message is sent only when StopWatchCF is not silent, but the start-up time
            // stamp is always recorded.
            if (!StopWatchCF.Silent)
                StopWatchCF.Send("Starting Project");
      
            StopWatchCF.SetTimeStamp("***** Project Startup Time *****");
    
            // Polls once a second and blocks start-up for as long as the flag stays set. Nothing
            // else in Main runs until it clears.
            while (ProcessExplorer.WaitForAttachDebugger)
                Thread.Sleep(1000);
            
			GlobalsBase.IsCompiledForCE = true;
            // The instance is created outside the try, so an exception thrown by this constructor
            // gets no crash report from the handlers below.
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance = new Globals();

          	try
          	{
				m_Arguments = args;

				// The handler is attached before LoadTools so that it also sees tools added while
				// loading. m_Arguments is set just above for the same reason: OnToolAdded copies
				// it into the command-line service as soon as that service is added.
				Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.m_ToolManager.OnToolAdded += OnToolAdded;

				Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.m_ToolManager.LoadTools();

          		// Rendering mode is set after tools are loaded and before the native API is
          		// created.
          		GlobalsBase.SetRenderingMode();

          		Interfaces.INativeAPI native = Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.GetService<Interfaces.IPlatformFactoryService>().Create<Interfaces.INativeAPI>();

		  		Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.CreateMutex(native);

				// Using single instance of the application
        		if(System.Runtime.InteropServices.Marshal.GetLastWin32Error() != 183)
        		{

              		// ----------------------------------------------------------------------------------------------
          			// Perform unique Compact Framework - only start-up operations here.
          			// ---------------------------------------------------------------------------------------------- 
          			((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).SetBeShellMenuPassword();
            
			  		((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).SetScreenOrientation();

          			((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).SetSerialPortMode();
        
          			((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).SetKeyBeep();

				  	((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).ConfigureFtpServer();

          			((Globals)Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance).StartVncServerCe();

            		// The quantum argument is given in milliseconds, so threads at the given
            		// priority run in 25 ms slices. This is called only on the first instance,
            		// after the CE-only settings have been applied.
            		native.CeSetThreadQuantum(new IntPtr(65), 25);

          			// Process all parameters input at the command line for CE.
          			Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.InterpreterArguments(args);

           			// Records the full path of this module for later use by the framework. It is
           			// set after the command-line arguments have been interpreted.
           			Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.ExecutablePath = typeof(Globals).Module.FullyQualifiedName;

				  	Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.RegisterDrivers();

				  	PeldevioApplication.Initialize();

          			Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.m_ToolManager.Start();
  
            		// Global objects are created by name. Each name must match an object the
            		// framework can resolve, and the getters below return them through GetObject.
            		Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instanciate(new[] { 
  				"TextLibrary"
  				, "Security"
  				, "Tags"
  				, "MultipleLanguages"
				, "AlarmServer"
  				, "Expressions"
                  		, "Database"
  				, "AuditTrail"
				, "ProjectConfiguration"
				, "LicenseRootComponent"
				, "SerialComScript"
  				, "FontResizeModule"
  				, "DataLogger1"
				, "ProjectImages"
   			});

				  	// These screens are loaded in advance, before InitAndRun. The Logo_Screen
				  	// template is opened separately by Run below.
				  	string[] startScreens = new string[] { 

                  		"Background"
                            	, "Main_Screen"
				  		, "Job_Setup"
				  		, "Trend_Display"
				  		, "More"
				  		, "Tub_Level"
				  	};
				
				  	// Each name in startScreens must match a generated screen class in the
				  	// Peldevio.ApplicationFramework.Generated namespace of this assembly. Because
				  	// throwOnError is true, a misspelt or removed screen throws here; the
				  	// exception reaches the general catch below, so it produces a crash report
				  	// instead of a silently shorter preload list.
				  	GlobalsBase.PreloadScreens = (from item in startScreens
				  				select Type.GetType(
				  					"Peldevio.ApplicationFramework.Generated" + "." +
				  					item + "," + Assembly.GetExecutingAssembly().FullName, 
				  					true
				  				)
				  				).ToArray();
      
          			// ------------------------------------------------------
          			// INITIALIZE and RUN (PERFORM I/O SCANNING AND LOGIC).
          			// ------------------------------------------------------
          			Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.InitAndRun();

				  	// Blocks until the main window closes. The keyboard and VNC clean-up calls
				  	// after it run only once the runtime has ended.
				  	PeldevioApplication.Run(Logo_Screen.AdaptedObject);

			  		Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.CloseRunningOnScreenKeyboard();

					// Close running instance of VncServer
					Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.CloseRunningVncserverCe();
        		}

        	   	// Runs on both the first-instance path and the duplicate-instance path, but only
        	   	// when no exception was thrown.
        	   	GlobalsBase.m_ToolManager.StopStoppable();
 
          		GlobalsBase.Stop();
      		}
      		catch (ControledRequestForShutdownException controledRequestForShutdownException)
      		{
          		MessageBox.Show(controledRequestForShutdownException.Message);
      		}
      		catch (System.Exception exception)
      		{
          		GlobalsBase.GenerateCrashReport(exception);
          		GlobalsBase.ManageUnhandledException(exception, true);
          		m_ShowUnhandledException = false;
				// A bare throw rethrows the same exception with its original stack trace after the
				// crash report is written. m_ShowUnhandledException is cleared first so the same
				// failure is not shown a second time.
				throw;
      		}
		}

		/// <summary>
		/// Only the command-line service receives the arguments. Every other tool added is ignored.
		/// </summary>
		private static void OnToolAdded(object sender, EventArgs e)
		{
			if (sender is Interfaces.ICommandLineService)
			{
				// The service is fetched from the container, not taken from sender. This relies on
				// the container already holding it when the event fires.
				Common.Service.ServiceContainerCF.GetService<Interfaces.ICommandLineService>().Arguments = m_Arguments;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] 
    	internal class Lazy<T>{
        	private bool m_IsValueCreated;            
        	private Func<T> m_Initializer;
        	private T m_Value;

        	public Lazy(Func<T> initializer)
        	{
        	  	m_Initializer = initializer;
 			  	// Holds default(T) until Value is first read, and IsValueCreated reports false
 			  	// until then.
 			  	m_Value = default(T);
        	}

        	public bool IsValueCreated
        	{
            		get { return this.m_IsValueCreated; }
        	}

        	public T Value
        	{
            		get
            		{
              	 		// The flag is set only after the initializer returns, so an initializer
              	 		// that throws is tried again on the next read. A default(T) result still
              	 		// counts as created.
              	 		if (!this.m_IsValueCreated)
                		{
                    			this.m_Value = this.m_Initializer();
                    			this.m_IsValueCreated = true;
                		}
                  	return this.m_Value;
            		}
        	}
    	}

	#endregion //Main method
	}
}
