namespace Peldevio.ApplicationFramework.Generated {
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Interfaces;
    
    
    public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController {
        
        #region Controller Item Fields
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Ymax;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Ymin;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Offset;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_ButtonsEnabled;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_CurrentScreen;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_PrimaryKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_AvgCnts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_Suction_Discharge;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_Pressure;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_LiquidChem;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_DryChem;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_StageIndex;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Volume;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_FluidSG;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem1Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem2Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem3Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem4Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem5Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem6Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem7Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem8Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Lang_CurrentIndex;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_BaseFluidSG;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_DischargePressure;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_SuctionRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_SuctionTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_DischargeRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_DischargeTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_StatusText;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_MessageText;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_CurrentStage;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_TotalStages;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_EndOfStageTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_EndOfJobTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_StagePercentComplete;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_JobPercentComplete;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Net_Address;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Net_SerialOutput;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_PrimaryKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_AvgCnts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Index1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Index2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_CurrentValue;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Tub_Mode;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Tub_Target;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Tub_Output;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Tub_DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagCommunicationErrors;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagBacklightBrightnessLevel;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagCPULoad;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagCurrentUser;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagInternalTemperature;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagUsedRAMPercent;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem m_SystemTagUsedStoragePercent;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_BaseRegister1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_BaseRegister2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_TubLevel;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_BaseRate2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_BaseRate2Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_SuctionPressure;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem1BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem2BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem3BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem4BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem5BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem6BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem7BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem8BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem1BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem3BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem2BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem7BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem4BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem2DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem5BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem5DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem8BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem6BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem7DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem3DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem1DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem8DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem6DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem4DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_UserLoggedIn;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_SupervisorLoggedIn;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_Coefficient0_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_Coefficient1_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_Coefficient2_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_Coefficient3_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_LowLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain_HighLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_Channel;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_BaseRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_Description;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem1Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem2Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem3Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem4Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem5Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem6Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem7Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem8Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_SensorType_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_Span_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_CurrentValue_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_LowLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Ain2_HighLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_MinAdcCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_MaxAdcCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_MinEngValue_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_MaxEngValue_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_LowLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_HighLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_Coefficient0_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_Coefficient1_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_Coefficient2_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_Coefficient3_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_LowLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Aout_HighLimit_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Fin_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Fin_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Fin_CurrentValue_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Fin_Kfactor_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Din_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Din_State_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Din_AvgCounts_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_Channel_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_Kp_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_Ki_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_Kd_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_FeedFwd_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Pid_MaxRate_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_ScreenTimer;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DryChem_ChemicalNumber;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DryChem_BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DryChem_DeliveryFactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DryChem_KFactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_LiquidChemInstruction;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem1PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem2PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem3PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem4PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem5PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem6PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_ConcentrationsSelected;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ButtonPressed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_AccAutoAI_MaxAdcCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_AccAutoAI_MinAdcCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_AdcAutoAI_MinAdcCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_AdcAutoAI_MaxAdcCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Fin_CurrentHz_Hidden_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AutoAin_CurrentCounts_Hidden_Acc;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Density_CurrentCounts_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ResetOnStart;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_LiqChem_CurrentHz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_LiqChem_KFactor_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_LiqChem_ChemicalNumber;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Global_ScreenTimer2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_MinCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_MaxCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_CurrentCounts_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedSuctionTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedDischargeTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem1Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem2Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem3Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem4Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem5Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem6Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem7Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem8Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_BackgroundBtnFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_MainTitleBarFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_MainUnitsFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSetupTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSetupHeaderFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSetupTextFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevelTextFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TrendTextFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DisplayUnitsFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DiagnosticsFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DischargeFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_LiqChemCalFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AuditTrailFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemicalSetupFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicBackBtnFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicNetworkFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AccuFrac_HMI_Firmware_Version;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Diags_ControllerFirmwareVersion;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicNetworkTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_DiagnosticFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicChemicalSetupFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicChemicalHardwareTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicChemicalHardwareFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_IOX1_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_IOX2_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Axiomatic_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Plus1_PVG_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Plus1_S90_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Active;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_ImageToggle;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem8Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem7Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem6Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem5Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem4Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem3Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem2Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem1Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualDischargeTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualSuctionTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Trend_Span;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_ControllerState;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_HeaderFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_ChemIndex;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_ChemType;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_Ft3PerRev;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_KFactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_AvgCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemCal_Offset;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_ChemIndex;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_HighLimit;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_LowLimit;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Kp;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Ki;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Kd;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_Offset;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_KFactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemSetup_AvgCounts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_SecondaryKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_BackupKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_PrimaryHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_SecondaryHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Discharge_BackupHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_BaseStage;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus0;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubLevelFeedFwd;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem7Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem8Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubLevelKp;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubLevelMaxRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubLevelKi;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubPaddleKp;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubLevelKd;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubPaddleKi;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_AvgCnts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_PaddleAvgCnts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevel_PaddleKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_CurrentValue;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PID_TubPaddleKd;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_PrimaryHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_SecondaryHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_BackupHertz_Hidden;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_SecondaryKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Suction_BackupKfactor;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12Status;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ComErrorCounter;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ComReconnectCounter;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem4GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem5GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem6GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem7GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem8GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_TubPaddleGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_SuctionGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_DischargeGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_SystemGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem1GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem2GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem3GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Viscosity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_pH;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Spare;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12SpeedTarget;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12Speed;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12DAC;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12TargetRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12Rate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12TargetPPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12PPT;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem9Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem10Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem12Name;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem9Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem10Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem11Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Job_Chem12Loading;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem9BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem10BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem11BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem12BaseFluid;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem9Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem10Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem11Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem12Type;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem9BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem10BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem11BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem12BulkDensity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem9DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem10DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem11DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_Chem12DeliveryEfficiency;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem9Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem10Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem11Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_PlannedChem12Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem9Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem10Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem11Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobTotals_ActualChem12Total;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem9GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem10GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem11GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Chem12GH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TotalUnitsChem12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RateUnitsChem12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_TanubPaddleGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_TankPaddleGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_Viscosity;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_Spare;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus13;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus14;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus15;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus16;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus17;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus18;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSummary_VolumeOfBaseStgPlus19;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_job_su;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Setpoint;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_Feedback;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PIDChem_OutputPercent;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_Plus1_PVG2_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_BlenderRateGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_HydraulicPressureGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_HardwareSetupUnitType;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowRate12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ShowPPT12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_IOX1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_IOX2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Axiomatic;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Plus1_PVG1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Plus1_PVG2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Plus1_S90;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_ESX3XL;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem6;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem7;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem8;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem9;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem10;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem11;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Chem12;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Volts;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Paddle;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Suction;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_Discharge;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_BlenderRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_HydPressures;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Chem_StagingFlow;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Alarm_HydrationGH_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_StagingRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_StagingTotal;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Active_HydrationRate;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_RT_Chem11Total_Error;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PDF_Move;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PDF_FileName;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PDF_LastPage;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PDF_DocOpen;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_PDF_DocNumber;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Calc_Timer;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Calc_Display;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AlarmsTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AlarmsButtonFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemicalCalFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemicalManualCtrlTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ChemicalManualControlBtnFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_AugerPidGainFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityFiFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicChemicalAutoAITitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityAutoAiFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityDiFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityIoFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityIoTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicDensityPidFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_ClassicMenuFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_JobSetupButtonFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_LogoFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_BookshelfTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_BookshelfTextFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevelCalFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_TubLevelTitleFontSize;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_STW_IP_Address_Octets3and4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_IpOctet3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_IpOctet4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_Units_MicroDisplays;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup1;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup2;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup3;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup4;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup5;
        
        private Peldevio.ApplicationFramework.Tools.OpcClient.DataTrigger m_DataTrigger1;
        #endregion
    }
}
