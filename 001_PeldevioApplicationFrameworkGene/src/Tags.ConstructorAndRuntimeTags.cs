namespace Peldevio.ApplicationFramework.Generated
{
	using Peldevio.ApplicationFramework;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Tools;
	using Peldevio.ApplicationFramework.Tools.OpcClient;
	using Peldevio.ApplicationFramework.Common;
	
	
	public partial class Tags : GlobalController
	{
		/// <summary>
		/// MultipleLanguages is created after Tags and subscribes to Lang_CurrentIndex in its own
		/// constructor, so that item has to be in place once this constructor returns.
		/// </summary>
		public Tags()
		{
			this.InitializeComponent();

			this.ApplyLanguageInternal();
		}
		
		/// <summary>
		/// Each property hands out the item object itself. A setter swaps the whole object and
		/// raises nothing, so ValueChange handlers attached through the old object stay on the old
		/// object. MultipleLanguages, for one, attaches to Lang_CurrentIndex only once.
		/// </summary>
		public GlobalDataItem Trend_Ymax
		{
			get
			{
				 return m_Trend_Ymax;
			}
			set
			{
				 m_Trend_Ymax = value;
			}
		}
		public GlobalDataItem Trend_Ymin
		{
			get
			{
				 return m_Trend_Ymin;
			}
			set
			{
				 m_Trend_Ymin = value;
			}
		}
		public GlobalDataItem Trend_Offset
		{
			get
			{
				 return m_Trend_Offset;
			}
			set
			{
				 m_Trend_Offset = value;
			}
		}
		public GlobalDataItem Trend_ButtonsEnabled
		{
			get
			{
				 return m_Trend_ButtonsEnabled;
			}
			set
			{
				 m_Trend_ButtonsEnabled = value;
			}
		}
		/// <summary>
		/// Screens write their own number here when they open; More writes 6. Nothing here checks
		/// that two screens use different numbers.
		/// </summary>
		public GlobalDataItem Global_CurrentScreen
		{
			get
			{
				 return m_Global_CurrentScreen;
			}
			set
			{
				 m_Global_CurrentScreen = value;
			}
		}
		public GlobalDataItem Discharge_PrimaryKfactor
		{
			get
			{
				 return m_Discharge_PrimaryKfactor;
			}
			set
			{
				 m_Discharge_PrimaryKfactor = value;
			}
		}
		public GlobalDataItem Discharge_AvgCnts
		{
			get
			{
				 return m_Discharge_AvgCnts;
			}
			set
			{
				 m_Discharge_AvgCnts = value;
			}
		}
		public GlobalDataItem Units_Suction_Discharge
		{
			get
			{
				 return m_Units_Suction_Discharge;
			}
			set
			{
				 m_Units_Suction_Discharge = value;
			}
		}
		public GlobalDataItem Units_Pressure
		{
			get
			{
				 return m_Units_Pressure;
			}
			set
			{
				 m_Units_Pressure = value;
			}
		}
		public GlobalDataItem Units_LiquidChem
		{
			get
			{
				 return m_Units_LiquidChem;
			}
			set
			{
				 m_Units_LiquidChem = value;
			}
		}
		public GlobalDataItem Units_DryChem
		{
			get
			{
				 return m_Units_DryChem;
			}
			set
			{
				 m_Units_DryChem = value;
			}
		}
		public GlobalDataItem Job_StageIndex
		{
			get
			{
				 return m_Job_StageIndex;
			}
			set
			{
				 m_Job_StageIndex = value;
			}
		}
		public GlobalDataItem Job_Volume
		{
			get
			{
				 return m_Job_Volume;
			}
			set
			{
				 m_Job_Volume = value;
			}
		}
		public GlobalDataItem Job_FluidSG
		{
			get
			{
				 return m_Job_FluidSG;
			}
			set
			{
				 m_Job_FluidSG = value;
			}
		}
		public GlobalDataItem Job_Chem1Loading
		{
			get
			{
				 return m_Job_Chem1Loading;
			}
			set
			{
				 m_Job_Chem1Loading = value;
			}
		}
		public GlobalDataItem Job_Chem2Loading
		{
			get
			{
				 return m_Job_Chem2Loading;
			}
			set
			{
				 m_Job_Chem2Loading = value;
			}
		}
		public GlobalDataItem Job_Chem3Loading
		{
			get
			{
				 return m_Job_Chem3Loading;
			}
			set
			{
				 m_Job_Chem3Loading = value;
			}
		}
		public GlobalDataItem Job_Chem4Loading
		{
			get
			{
				 return m_Job_Chem4Loading;
			}
			set
			{
				 m_Job_Chem4Loading = value;
			}
		}
		public GlobalDataItem Job_Chem5Loading
		{
			get
			{
				 return m_Job_Chem5Loading;
			}
			set
			{
				 m_Job_Chem5Loading = value;
			}
		}
		public GlobalDataItem Job_Chem6Loading
		{
			get
			{
				 return m_Job_Chem6Loading;
			}
			set
			{
				 m_Job_Chem6Loading = value;
			}
		}
		public GlobalDataItem Job_Chem7Loading
		{
			get
			{
				 return m_Job_Chem7Loading;
			}
			set
			{
				 m_Job_Chem7Loading = value;
			}
		}
		public GlobalDataItem Job_Chem8Loading
		{
			get
			{
				 return m_Job_Chem8Loading;
			}
			set
			{
				 m_Job_Chem8Loading = value;
			}
		}
		/// <summary>
		/// This value is read as an int and used as a position in the MultipleLanguages list. 0 to
		/// 8 select a language; any other value gives the texts written in the code. Background's
		/// language buttons write it.
		/// </summary>
		public GlobalDataItem Lang_CurrentIndex
		{
			get
			{
				 return m_Lang_CurrentIndex;
			}
			set
			{
				 m_Lang_CurrentIndex = value;
			}
		}
		public GlobalDataItem RT_BaseFluidSG
		{
			get
			{
				 return m_RT_BaseFluidSG;
			}
			set
			{
				 m_RT_BaseFluidSG = value;
			}
		}
		public GlobalDataItem RT_DischargePressure
		{
			get
			{
				 return m_RT_DischargePressure;
			}
			set
			{
				 m_RT_DischargePressure = value;
			}
		}
		public GlobalDataItem RT_SuctionRate
		{
			get
			{
				 return m_RT_SuctionRate;
			}
			set
			{
				 m_RT_SuctionRate = value;
			}
		}
		public GlobalDataItem RT_SuctionTotal
		{
			get
			{
				 return m_RT_SuctionTotal;
			}
			set
			{
				 m_RT_SuctionTotal = value;
			}
		}
		public GlobalDataItem RT_DischargeRate
		{
			get
			{
				 return m_RT_DischargeRate;
			}
			set
			{
				 m_RT_DischargeRate = value;
			}
		}
		public GlobalDataItem RT_DischargeTotal
		{
			get
			{
				 return m_RT_DischargeTotal;
			}
			set
			{
				 m_RT_DischargeTotal = value;
			}
		}
		public GlobalDataItem RT_Chem1Rate
		{
			get
			{
				 return m_RT_Chem1Rate;
			}
			set
			{
				 m_RT_Chem1Rate = value;
			}
		}
		public GlobalDataItem RT_Chem1Total
		{
			get
			{
				 return m_RT_Chem1Total;
			}
			set
			{
				 m_RT_Chem1Total = value;
			}
		}
		public GlobalDataItem RT_Chem2Rate
		{
			get
			{
				 return m_RT_Chem2Rate;
			}
			set
			{
				 m_RT_Chem2Rate = value;
			}
		}
		public GlobalDataItem RT_Chem2Total
		{
			get
			{
				 return m_RT_Chem2Total;
			}
			set
			{
				 m_RT_Chem2Total = value;
			}
		}
		public GlobalDataItem RT_Chem3Rate
		{
			get
			{
				 return m_RT_Chem3Rate;
			}
			set
			{
				 m_RT_Chem3Rate = value;
			}
		}
		public GlobalDataItem RT_Chem3Total
		{
			get
			{
				 return m_RT_Chem3Total;
			}
			set
			{
				 m_RT_Chem3Total = value;
			}
		}
		public GlobalDataItem RT_Chem4Rate
		{
			get
			{
				 return m_RT_Chem4Rate;
			}
			set
			{
				 m_RT_Chem4Rate = value;
			}
		}
		public GlobalDataItem RT_Chem4Total
		{
			get
			{
				 return m_RT_Chem4Total;
			}
			set
			{
				 m_RT_Chem4Total = value;
			}
		}
		public GlobalDataItem RT_Chem5Rate
		{
			get
			{
				 return m_RT_Chem5Rate;
			}
			set
			{
				 m_RT_Chem5Rate = value;
			}
		}
		public GlobalDataItem RT_Chem5Total
		{
			get
			{
				 return m_RT_Chem5Total;
			}
			set
			{
				 m_RT_Chem5Total = value;
			}
		}
		public GlobalDataItem RT_Chem6Rate
		{
			get
			{
				 return m_RT_Chem6Rate;
			}
			set
			{
				 m_RT_Chem6Rate = value;
			}
		}
		public GlobalDataItem RT_Chem6Total
		{
			get
			{
				 return m_RT_Chem6Total;
			}
			set
			{
				 m_RT_Chem6Total = value;
			}
		}
		public GlobalDataItem RT_Chem7Rate
		{
			get
			{
				 return m_RT_Chem7Rate;
			}
			set
			{
				 m_RT_Chem7Rate = value;
			}
		}
		public GlobalDataItem RT_Chem7Total
		{
			get
			{
				 return m_RT_Chem7Total;
			}
			set
			{
				 m_RT_Chem7Total = value;
			}
		}
		public GlobalDataItem RT_Chem8Rate
		{
			get
			{
				 return m_RT_Chem8Rate;
			}
			set
			{
				 m_RT_Chem8Rate = value;
			}
		}
		public GlobalDataItem RT_Chem8Total
		{
			get
			{
				 return m_RT_Chem8Total;
			}
			set
			{
				 m_RT_Chem8Total = value;
			}
		}
		public GlobalDataItem RT_StatusText
		{
			get
			{
				 return m_RT_StatusText;
			}
			set
			{
				 m_RT_StatusText = value;
			}
		}
		public GlobalDataItem RT_MessageText
		{
			get
			{
				 return m_RT_MessageText;
			}
			set
			{
				 m_RT_MessageText = value;
			}
		}
		public GlobalDataItem RT_CurrentStage
		{
			get
			{
				 return m_RT_CurrentStage;
			}
			set
			{
				 m_RT_CurrentStage = value;
			}
		}
		public GlobalDataItem RT_TotalStages
		{
			get
			{
				 return m_RT_TotalStages;
			}
			set
			{
				 m_RT_TotalStages = value;
			}
		}
		public GlobalDataItem RT_EndOfStageTotal
		{
			get
			{
				 return m_RT_EndOfStageTotal;
			}
			set
			{
				 m_RT_EndOfStageTotal = value;
			}
		}
		public GlobalDataItem RT_EndOfJobTotal
		{
			get
			{
				 return m_RT_EndOfJobTotal;
			}
			set
			{
				 m_RT_EndOfJobTotal = value;
			}
		}
		public GlobalDataItem RT_StagePercentComplete
		{
			get
			{
				 return m_RT_StagePercentComplete;
			}
			set
			{
				 m_RT_StagePercentComplete = value;
			}
		}
		public GlobalDataItem RT_JobPercentComplete
		{
			get
			{
				 return m_RT_JobPercentComplete;
			}
			set
			{
				 m_RT_JobPercentComplete = value;
			}
		}
		/// <summary>
		/// Network_Settings refers to this tag by the text "Net_Address", so a rename has to be
		/// made there too. Entries are limited to the short range, -32768 to 32767.
		/// </summary>
		public GlobalDataItem Net_Address
		{
			get
			{
				 return m_Net_Address;
			}
			set
			{
				 m_Net_Address = value;
			}
		}
		/// <summary>
		/// Network_Settings enters this as 0 to 3 and binds it twice: once as the number and once,
		/// through the SerialFormat message group, as the format's name.
		/// </summary>
		public GlobalDataItem Net_SerialOutput
		{
			get
			{
				 return m_Net_SerialOutput;
			}
			set
			{
				 m_Net_SerialOutput = value;
			}
		}
		/// <summary>
		/// The Suction screen uses these counterparts of Discharge_PrimaryKfactor and
		/// Discharge_AvgCnts.
		/// </summary>
		public GlobalDataItem Suction_PrimaryKfactor
		{
			get
			{
				 return m_Suction_PrimaryKfactor;
			}
			set
			{
				 m_Suction_PrimaryKfactor = value;
			}
		}
		public GlobalDataItem Suction_AvgCnts
		{
			get
			{
				 return m_Suction_AvgCnts;
			}
			set
			{
				 m_Suction_AvgCnts = value;
			}
		}
		public GlobalDataItem Trend_Index1
		{
			get
			{
				 return m_Trend_Index1;
			}
			set
			{
				 m_Trend_Index1 = value;
			}
		}
		public GlobalDataItem Trend_Index2
		{
			get
			{
				 return m_Trend_Index2;
			}
			set
			{
				 m_Trend_Index2 = value;
			}
		}
		public GlobalDataItem Discharge_CurrentValue
		{
			get
			{
				 return m_Discharge_CurrentValue;
			}
			set
			{
				 m_Discharge_CurrentValue = value;
			}
		}
		public GlobalDataItem Tub_Mode
		{
			get
			{
				 return m_Tub_Mode;
			}
			set
			{
				 m_Tub_Mode = value;
			}
		}
		public GlobalDataItem Tub_Target
		{
			get
			{
				 return m_Tub_Target;
			}
			set
			{
				 m_Tub_Target = value;
			}
		}
		public GlobalDataItem Tub_Output
		{
			get
			{
				 return m_Tub_Output;
			}
			set
			{
				 m_Tub_Output = value;
			}
		}
		public GlobalDataItem Tub_DAC
		{
			get
			{
				 return m_Tub_DAC;
			}
			set
			{
				 m_Tub_DAC = value;
			}
		}
		/// <summary>
		/// The SystemTag* items are SystemDataItem, not GlobalDataItem. Their setters accept only
		/// that type, so a system tag cannot be replaced by a controller tag.
		/// </summary>
		public SystemDataItem SystemTagCommunicationErrors
		{
			get
			{
				 return m_SystemTagCommunicationErrors;
			}
			set
			{
				 m_SystemTagCommunicationErrors = value;
			}
		}
		public SystemDataItem SystemTagBacklightBrightnessLevel
		{
			get
			{
				 return m_SystemTagBacklightBrightnessLevel;
			}
			set
			{
				 m_SystemTagBacklightBrightnessLevel = value;
			}
		}
		public SystemDataItem SystemTagCPULoad
		{
			get
			{
				 return m_SystemTagCPULoad;
			}
			set
			{
				 m_SystemTagCPULoad = value;
			}
		}
		/// <summary>
		/// Its change handler, SystemTagCurrentUser_ValueChange, gives supervisor rights to members
		/// of "Supervisors" or "Administrators" (see Security).
		/// </summary>
		public SystemDataItem SystemTagCurrentUser
		{
			get
			{
				 return m_SystemTagCurrentUser;
			}
			set
			{
				 m_SystemTagCurrentUser = value;
			}
		}
		public SystemDataItem SystemTagInternalTemperature
		{
			get
			{
				 return m_SystemTagInternalTemperature;
			}
			set
			{
				 m_SystemTagInternalTemperature = value;
			}
		}
		public SystemDataItem SystemTagUsedRAMPercent
		{
			get
			{
				 return m_SystemTagUsedRAMPercent;
			}
			set
			{
				 m_SystemTagUsedRAMPercent = value;
			}
		}
		public SystemDataItem SystemTagUsedStoragePercent
		{
			get
			{
				 return m_SystemTagUsedStoragePercent;
			}
			set
			{
				 m_SystemTagUsedStoragePercent = value;
			}
		}
		public GlobalDataItem Trend_BaseRegister1
		{
			get
			{
				 return m_Trend_BaseRegister1;
			}
			set
			{
				 m_Trend_BaseRegister1 = value;
			}
		}
		public GlobalDataItem Trend_BaseRegister2
		{
			get
			{
				 return m_Trend_BaseRegister2;
			}
			set
			{
				 m_Trend_BaseRegister2 = value;
			}
		}
		public GlobalDataItem RT_TubLevel
		{
			get
			{
				 return m_RT_TubLevel;
			}
			set
			{
				 m_RT_TubLevel = value;
			}
		}
		public GlobalDataItem RT_Chem1TargetRate
		{
			get
			{
				 return m_RT_Chem1TargetRate;
			}
			set
			{
				 m_RT_Chem1TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem2TargetRate
		{
			get
			{
				 return m_RT_Chem2TargetRate;
			}
			set
			{
				 m_RT_Chem2TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem3TargetRate
		{
			get
			{
				 return m_RT_Chem3TargetRate;
			}
			set
			{
				 m_RT_Chem3TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem4TargetRate
		{
			get
			{
				 return m_RT_Chem4TargetRate;
			}
			set
			{
				 m_RT_Chem4TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem5TargetRate
		{
			get
			{
				 return m_RT_Chem5TargetRate;
			}
			set
			{
				 m_RT_Chem5TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem6TargetRate
		{
			get
			{
				 return m_RT_Chem6TargetRate;
			}
			set
			{
				 m_RT_Chem6TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem7TargetRate
		{
			get
			{
				 return m_RT_Chem7TargetRate;
			}
			set
			{
				 m_RT_Chem7TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem8TargetRate
		{
			get
			{
				 return m_RT_Chem8TargetRate;
			}
			set
			{
				 m_RT_Chem8TargetRate = value;
			}
		}
		public GlobalDataItem RT_Chem1Status
		{
			get
			{
				 return m_RT_Chem1Status;
			}
			set
			{
				 m_RT_Chem1Status = value;
			}
		}
		public GlobalDataItem RT_Chem2Status
		{
			get
			{
				 return m_RT_Chem2Status;
			}
			set
			{
				 m_RT_Chem2Status = value;
			}
		}
		public GlobalDataItem RT_Chem3Status
		{
			get
			{
				 return m_RT_Chem3Status;
			}
			set
			{
				 m_RT_Chem3Status = value;
			}
		}
		public GlobalDataItem RT_Chem4Status
		{
			get
			{
				 return m_RT_Chem4Status;
			}
			set
			{
				 m_RT_Chem4Status = value;
			}
		}
		public GlobalDataItem RT_Chem5Status
		{
			get
			{
				 return m_RT_Chem5Status;
			}
			set
			{
				 m_RT_Chem5Status = value;
			}
		}
		public GlobalDataItem RT_Chem6Status
		{
			get
			{
				 return m_RT_Chem6Status;
			}
			set
			{
				 m_RT_Chem6Status = value;
			}
		}
		public GlobalDataItem RT_Chem7Status
		{
			get
			{
				 return m_RT_Chem7Status;
			}
			set
			{
				 m_RT_Chem7Status = value;
			}
		}
		public GlobalDataItem RT_Chem8Status
		{
			get
			{
				 return m_RT_Chem8Status;
			}
			set
			{
				 m_RT_Chem8Status = value;
			}
		}
		public GlobalDataItem RT_Chem1Speed
		{
			get
			{
				 return m_RT_Chem1Speed;
			}
			set
			{
				 m_RT_Chem1Speed = value;
			}
		}
		public GlobalDataItem RT_Chem2Speed
		{
			get
			{
				 return m_RT_Chem2Speed;
			}
			set
			{
				 m_RT_Chem2Speed = value;
			}
		}
		public GlobalDataItem RT_Chem3Speed
		{
			get
			{
				 return m_RT_Chem3Speed;
			}
			set
			{
				 m_RT_Chem3Speed = value;
			}
		}
		public GlobalDataItem RT_Chem4Speed
		{
			get
			{
				 return m_RT_Chem4Speed;
			}
			set
			{
				 m_RT_Chem4Speed = value;
			}
		}
		public GlobalDataItem RT_Chem5Speed
		{
			get
			{
				 return m_RT_Chem5Speed;
			}
			set
			{
				 m_RT_Chem5Speed = value;
			}
		}
		public GlobalDataItem RT_Chem6Speed
		{
			get
			{
				 return m_RT_Chem6Speed;
			}
			set
			{
				 m_RT_Chem6Speed = value;
			}
		}
		public GlobalDataItem RT_Chem7Speed
		{
			get
			{
				 return m_RT_Chem7Speed;
			}
			set
			{
				 m_RT_Chem7Speed = value;
			}
		}
		public GlobalDataItem RT_Chem8Speed
		{
			get
			{
				 return m_RT_Chem8Speed;
			}
			set
			{
				 m_RT_Chem8Speed = value;
			}
		}
		public GlobalDataItem RT_BaseRate2
		{
			get
			{
				 return m_RT_BaseRate2;
			}
			set
			{
				 m_RT_BaseRate2 = value;
			}
		}
		public GlobalDataItem RT_BaseRate2Total
		{
			get
			{
				 return m_RT_BaseRate2Total;
			}
			set
			{
				 m_RT_BaseRate2Total = value;
			}
		}
		public GlobalDataItem RT_Chem1SpeedTarget
		{
			get
			{
				 return m_RT_Chem1SpeedTarget;
			}
			set
			{
				 m_RT_Chem1SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem2SpeedTarget
		{
			get
			{
				 return m_RT_Chem2SpeedTarget;
			}
			set
			{
				 m_RT_Chem2SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem3SpeedTarget
		{
			get
			{
				 return m_RT_Chem3SpeedTarget;
			}
			set
			{
				 m_RT_Chem3SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem4SpeedTarget
		{
			get
			{
				 return m_RT_Chem4SpeedTarget;
			}
			set
			{
				 m_RT_Chem4SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem5SpeedTarget
		{
			get
			{
				 return m_RT_Chem5SpeedTarget;
			}
			set
			{
				 m_RT_Chem5SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem6SpeedTarget
		{
			get
			{
				 return m_RT_Chem6SpeedTarget;
			}
			set
			{
				 m_RT_Chem6SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem7SpeedTarget
		{
			get
			{
				 return m_RT_Chem7SpeedTarget;
			}
			set
			{
				 m_RT_Chem7SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem8SpeedTarget
		{
			get
			{
				 return m_RT_Chem8SpeedTarget;
			}
			set
			{
				 m_RT_Chem8SpeedTarget = value;
			}
		}
		public GlobalDataItem RT_Chem1DAC
		{
			get
			{
				 return m_RT_Chem1DAC;
			}
			set
			{
				 m_RT_Chem1DAC = value;
			}
		}
		public GlobalDataItem RT_Chem2DAC
		{
			get
			{
				 return m_RT_Chem2DAC;
			}
			set
			{
				 m_RT_Chem2DAC = value;
			}
		}
		public GlobalDataItem RT_Chem3DAC
		{
			get
			{
				 return m_RT_Chem3DAC;
			}
			set
			{
				 m_RT_Chem3DAC = value;
			}
		}
		public GlobalDataItem RT_Chem4DAC
		{
			get
			{
				 return m_RT_Chem4DAC;
			}
			set
			{
				 m_RT_Chem4DAC = value;
			}
		}
		public GlobalDataItem RT_Chem5DAC
		{
			get
			{
				 return m_RT_Chem5DAC;
			}
			set
			{
				 m_RT_Chem5DAC = value;
			}
		}
		public GlobalDataItem RT_Chem6DAC
		{
			get
			{
				 return m_RT_Chem6DAC;
			}
			set
			{
				 m_RT_Chem6DAC = value;
			}
		}
		public GlobalDataItem RT_Chem7DAC
		{
			get
			{
				 return m_RT_Chem7DAC;
			}
			set
			{
				 m_RT_Chem7DAC = value;
			}
		}
		public GlobalDataItem RT_Chem8DAC
		{
			get
			{
				 return m_RT_Chem8DAC;
			}
			set
			{
				 m_RT_Chem8DAC = value;
			}
		}
		public GlobalDataItem RT_SuctionPressure
		{
			get
			{
				 return m_RT_SuctionPressure;
			}
			set
			{
				 m_RT_SuctionPressure = value;
			}
		}
		public GlobalDataItem RT_Chem1Name
		{
			get
			{
				 return m_RT_Chem1Name;
			}
			set
			{
				 m_RT_Chem1Name = value;
			}
		}
		public GlobalDataItem RT_Chem2Name
		{
			get
			{
				 return m_RT_Chem2Name;
			}
			set
			{
				 m_RT_Chem2Name = value;
			}
		}
		public GlobalDataItem RT_Chem3Name
		{
			get
			{
				 return m_RT_Chem3Name;
			}
			set
			{
				 m_RT_Chem3Name = value;
			}
		}
		public GlobalDataItem RT_Chem4Name
		{
			get
			{
				 return m_RT_Chem4Name;
			}
			set
			{
				 m_RT_Chem4Name = value;
			}
		}
		public GlobalDataItem RT_Chem5Name
		{
			get
			{
				 return m_RT_Chem5Name;
			}
			set
			{
				 m_RT_Chem5Name = value;
			}
		}
		public GlobalDataItem RT_Chem6Name
		{
			get
			{
				 return m_RT_Chem6Name;
			}
			set
			{
				 m_RT_Chem6Name = value;
			}
		}
		public GlobalDataItem Chem_Chem1BaseFluid
		{
			get
			{
				 return m_Chem_Chem1BaseFluid;
			}
			set
			{
				 m_Chem_Chem1BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem2BaseFluid
		{
			get
			{
				 return m_Chem_Chem2BaseFluid;
			}
			set
			{
				 m_Chem_Chem2BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem3BaseFluid
		{
			get
			{
				 return m_Chem_Chem3BaseFluid;
			}
			set
			{
				 m_Chem_Chem3BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem4BaseFluid
		{
			get
			{
				 return m_Chem_Chem4BaseFluid;
			}
			set
			{
				 m_Chem_Chem4BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem5BaseFluid
		{
			get
			{
				 return m_Chem_Chem5BaseFluid;
			}
			set
			{
				 m_Chem_Chem5BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem6BaseFluid
		{
			get
			{
				 return m_Chem_Chem6BaseFluid;
			}
			set
			{
				 m_Chem_Chem6BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem7BaseFluid
		{
			get
			{
				 return m_Chem_Chem7BaseFluid;
			}
			set
			{
				 m_Chem_Chem7BaseFluid = value;
			}
		}
		public GlobalDataItem Chem_Chem8BaseFluid
		{
			get
			{
				 return m_Chem_Chem8BaseFluid;
			}
			set
			{
				 m_Chem_Chem8BaseFluid = value;
			}
		}
		/// <summary>
		/// These properties are not in numeric order. Look a number up by its name, not by its
		/// position.
		/// </summary>
		public GlobalDataItem Chem_Chem1BulkDensity
		{
			get
			{
				 return m_Chem_Chem1BulkDensity;
			}
			set
			{
				 m_Chem_Chem1BulkDensity = value;
			}
		}
		public GlobalDataItem Chem_Chem3BulkDensity
		{
			get
			{
				 return m_Chem_Chem3BulkDensity;
			}
			set
			{
				 m_Chem_Chem3BulkDensity = value;
			}
		}
		public GlobalDataItem Chem_Chem2BulkDensity
		{
			get
			{
				 return m_Chem_Chem2BulkDensity;
			}
			set
			{
				 m_Chem_Chem2BulkDensity = value;
			}
		}
		public GlobalDataItem Chem_Chem7BulkDensity
		{
			get
			{
				 return m_Chem_Chem7BulkDensity;
			}
			set
			{
				 m_Chem_Chem7BulkDensity = value;
			}
		}
		public GlobalDataItem Chem_Chem4BulkDensity
		{
			get
			{
				 return m_Chem_Chem4BulkDensity;
			}
			set
			{
				 m_Chem_Chem4BulkDensity = value;
			}
		}
	}
}
