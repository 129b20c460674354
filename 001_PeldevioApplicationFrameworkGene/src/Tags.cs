/*
 * Exposes a flat set of named GlobalDataItem slots on the partial Tags class, which derives from
 * GlobalController, so other code can read or replace each item by property name. Every property
 * here is a plain pass-through: the getter returns its own m_-prefixed backing field and the
 * setter overwrites that same field. No property validates, converts, locks or raises a change
 * notification. No two properties share a field, so writing one never affects another. No call
 * order is required, except that an item must be assigned before a read can return anything other
 * than the field's default.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools.OpcClient;
    
    
    public partial class Tags : GlobalController
    {
        
        /// <summary>
        /// Reading returns whatever was last stored in m_JobSetupTextFontSize, or the field's
        /// default if nothing has been assigned yet. Assigning replaces the stored item outright,
        /// and the same holds for every property that follows.
        /// </summary>
        public GlobalDataItem JobSetupTextFontSize
        {
            get
            {
                return this.m_JobSetupTextFontSize;
            }
            // The setter has no null or range check, so assigning null stores null and every later
            // read of this property returns null until another item is assigned.
            set
            {
                this.m_JobSetupTextFontSize = value;
            }
        }
        
        public GlobalDataItem TubLevelTextFontSize
        {
            get
            {
                return this.m_TubLevelTextFontSize;
            }
            set
            {
                this.m_TubLevelTextFontSize = value;
            }
        }
        
        public GlobalDataItem TrendTextFontSize
        {
            get
            {
                return this.m_TrendTextFontSize;
            }
            set
            {
                this.m_TrendTextFontSize = value;
            }
        }
        
        /// <summary>
        /// DisplayUnitsFontSize is independent of the per-screen font-size items around it; setting
        /// it does not cascade to them.
        /// </summary>
        public GlobalDataItem DisplayUnitsFontSize
        {
            get
            {
                return this.m_DisplayUnitsFontSize;
            }
            set
            {
                this.m_DisplayUnitsFontSize = value;
            }
        }
        
        /// <summary>
        /// DiagnosticsFontSize and DiagnosticFontSize further down are two separate properties with
        /// separate backing fields, not aliases. Code that writes one and reads the other sees two
        /// unrelated items.
        /// </summary>
        public GlobalDataItem DiagnosticsFontSize
        {
            get
            {
                return this.m_DiagnosticsFontSize;
            }
            set
            {
                this.m_DiagnosticsFontSize = value;
            }
        }
        
        public GlobalDataItem DischargeFontSize
        {
            get
            {
                return this.m_DischargeFontSize;
            }
            set
            {
                this.m_DischargeFontSize = value;
            }
        }
        
        public GlobalDataItem LiqChemCalFontSize
        {
            get
            {
                return this.m_LiqChemCalFontSize;
            }
            set
            {
                this.m_LiqChemCalFontSize = value;
            }
        }
        
        public GlobalDataItem AuditTrailFontSize
        {
            get
            {
                return this.m_AuditTrailFontSize;
            }
            set
            {
                this.m_AuditTrailFontSize = value;
            }
        }
        
        public GlobalDataItem ChemicalSetupFontSize
        {
            get
            {
                return this.m_ChemicalSetupFontSize;
            }
            set
            {
                this.m_ChemicalSetupFontSize = value;
            }
        }
        
        /// <summary>
        /// The Classic* font-size items are separate from the similarly named non-Classic items.
        /// For example, ClassicChemicalSetupFontSize and ChemicalSetupFontSize each keep their own
        /// field.
        /// </summary>
        public GlobalDataItem ClassicBackBtnFontSize
        {
            get
            {
                return this.m_ClassicBackBtnFontSize;
            }
            set
            {
                this.m_ClassicBackBtnFontSize = value;
            }
        }
        
        public GlobalDataItem ClassicNetworkFontSize
        {
            get
            {
                return this.m_ClassicNetworkFontSize;
            }
            set
            {
                this.m_ClassicNetworkFontSize = value;
            }
        }
        
        /// <summary>
        /// The two firmware-version items below are stored independently. Nothing in this class
        /// compares them or keeps them in step.
        /// </summary>
        public GlobalDataItem AccuFrac_HMI_Firmware_Version
        {
            get
            {
                return this.m_AccuFrac_HMI_Firmware_Version;
            }
            set
            {
                this.m_AccuFrac_HMI_Firmware_Version = value;
            }
        }
        
        public GlobalDataItem Diags_ControllerFirmwareVersion
        {
            get
            {
                return this.m_Diags_ControllerFirmwareVersion;
            }
            set
            {
                this.m_Diags_ControllerFirmwareVersion = value;
            }
        }
        
        /// <summary>
        /// ClassicNetworkTitleFontSize and ClassicNetworkFontSize are distinct slots, so a title
        /// and its body text can hold different items.
        /// </summary>
        public GlobalDataItem ClassicNetworkTitleFontSize
        {
            get
            {
                return this.m_ClassicNetworkTitleFontSize;
            }
            set
            {
                this.m_ClassicNetworkTitleFontSize = value;
            }
        }
        
        /// <summary>
        /// This is the singular DiagnosticFontSize, distinct from DiagnosticsFontSize above; check
        /// the exact spelling before wiring a screen to either one.
        /// </summary>
        public GlobalDataItem DiagnosticFontSize
        {
            get
            {
                return this.m_DiagnosticFontSize;
            }
            set
            {
                this.m_DiagnosticFontSize = value;
            }
        }
        
        public GlobalDataItem ClassicChemicalSetupFontSize
        {
            get
            {
                return this.m_ClassicChemicalSetupFontSize;
            }
            set
            {
                this.m_ClassicChemicalSetupFontSize = value;
            }
        }
        
        public GlobalDataItem ClassicChemicalHardwareTitleFontSize
        {
            get
            {
                return this.m_ClassicChemicalHardwareTitleFontSize;
            }
            set
            {
                this.m_ClassicChemicalHardwareTitleFontSize = value;
            }
        }
        
        public GlobalDataItem ClassicChemicalHardwareFontSize
        {
            get
            {
                return this.m_ClassicChemicalHardwareFontSize;
            }
            set
            {
                this.m_ClassicChemicalHardwareFontSize = value;
            }
        }
        
        /// <summary>
        /// Each Alarm_*_Error property is its own slot. Storing one neither sets nor clears any
        /// other alarm item.
        /// </summary>
        public GlobalDataItem Alarm_IOX1_Error
        {
            get
            {
                return this.m_Alarm_IOX1_Error;
            }
            set
            {
                this.m_Alarm_IOX1_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_IOX2_Error
        {
            get
            {
                return this.m_Alarm_IOX2_Error;
            }
            set
            {
                this.m_Alarm_IOX2_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Axiomatic_Error
        {
            get
            {
                return this.m_Alarm_Axiomatic_Error;
            }
            set
            {
                this.m_Alarm_Axiomatic_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Plus1_PVG_Error
        {
            get
            {
                return this.m_Alarm_Plus1_PVG_Error;
            }
            set
            {
                this.m_Alarm_Plus1_PVG_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Plus1_S90_Error
        {
            get
            {
                return this.m_Alarm_Plus1_S90_Error;
            }
            set
            {
                this.m_Alarm_Plus1_S90_Error = value;
            }
        }
        
        /// <summary>
        /// Alarm_Active is not derived from the Alarm_*_Error items. Its getter returns only what
        /// was last assigned here, so it does not change when an error item is set.
        /// </summary>
        public GlobalDataItem Alarm_Active
        {
            get
            {
                return this.m_Alarm_Active;
            }
            set
            {
                this.m_Alarm_Active = value;
            }
        }
        
        /// <summary>
        /// Alarm_ImageToggle is a stored item like the rest; no timer or toggling logic runs in
        /// this property.
        /// </summary>
        public GlobalDataItem Alarm_ImageToggle
        {
            get
            {
                return this.m_Alarm_ImageToggle;
            }
            set
            {
                this.m_Alarm_ImageToggle = value;
            }
        }
        
        /// <summary>
        /// The job-total items are declared from 8 down to 1. Declaration order has no effect, so
        /// each number maps only to its own property name.
        /// </summary>
        public GlobalDataItem JobTotals_ActualChem8Total
        {
            get
            {
                return this.m_JobTotals_ActualChem8Total;
            }
            set
            {
                this.m_JobTotals_ActualChem8Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem7Total
        {
            get
            {
                return this.m_JobTotals_ActualChem7Total;
            }
            set
            {
                this.m_JobTotals_ActualChem7Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem6Total
        {
            get
            {
                return this.m_JobTotals_ActualChem6Total;
            }
            set
            {
                this.m_JobTotals_ActualChem6Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem5Total
        {
            get
            {
                return this.m_JobTotals_ActualChem5Total;
            }
            set
            {
                this.m_JobTotals_ActualChem5Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem4Total
        {
            get
            {
                return this.m_JobTotals_ActualChem4Total;
            }
            set
            {
                this.m_JobTotals_ActualChem4Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem3Total
        {
            get
            {
                return this.m_JobTotals_ActualChem3Total;
            }
            set
            {
                this.m_JobTotals_ActualChem3Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem2Total
        {
            get
            {
                return this.m_JobTotals_ActualChem2Total;
            }
            set
            {
                this.m_JobTotals_ActualChem2Total = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualChem1Total
        {
            get
            {
                return this.m_JobTotals_ActualChem1Total;
            }
            set
            {
                this.m_JobTotals_ActualChem1Total = value;
            }
        }
        
        /// <summary>
        /// The discharge and suction totals are separate from the per-chemical totals. Nothing sums
        /// the chemical items into these.
        /// </summary>
        public GlobalDataItem JobTotals_ActualDischargeTotal
        {
            get
            {
                return this.m_JobTotals_ActualDischargeTotal;
            }
            set
            {
                this.m_JobTotals_ActualDischargeTotal = value;
            }
        }
        
        public GlobalDataItem JobTotals_ActualSuctionTotal
        {
            get
            {
                return this.m_JobTotals_ActualSuctionTotal;
            }
            set
            {
                this.m_JobTotals_ActualSuctionTotal = value;
            }
        }
        
        /// <summary>
        /// Trend_Span only holds an item; it applies no limits and triggers no recalculation when
        /// set.
        /// </summary>
        public GlobalDataItem Trend_Span
        {
            get
            {
                return this.m_Trend_Span;
            }
            set
            {
                this.m_Trend_Span = value;
            }
        }
        
        /// <summary>
        /// RT_ControllerState is read back exactly as assigned, with no state checks or transitions
        /// enforced by this property.
        /// </summary>
        public GlobalDataItem RT_ControllerState
        {
            get
            {
                return this.m_RT_ControllerState;
            }
            set
            {
                this.m_RT_ControllerState = value;
            }
        }
        
        public GlobalDataItem JobTotals_HeaderFontSize
        {
            get
            {
                return this.m_JobTotals_HeaderFontSize;
            }
            set
            {
                this.m_JobTotals_HeaderFontSize = value;
            }
        }
        
        /// <summary>
        /// The ChemCal_* group holds its own ChemIndex alongside its other values. Code that
        /// selects a chemical here must set ChemCal_ChemIndex itself, because PIDChem_ChemIndex is
        /// a different field and is not updated by this one.
        /// </summary>
        public GlobalDataItem ChemCal_ChemIndex
        {
            get
            {
                return this.m_ChemCal_ChemIndex;
            }
            set
            {
                this.m_ChemCal_ChemIndex = value;
            }
        }
        
        public GlobalDataItem ChemCal_ChemType
        {
            get
            {
                return this.m_ChemCal_ChemType;
            }
            set
            {
                this.m_ChemCal_ChemType = value;
            }
        }
        
        /// <summary>
        /// ChemCal_Ft3PerRev is a stored item only; no unit conversion happens on get or set.
        /// </summary>
        public GlobalDataItem ChemCal_Ft3PerRev
        {
            get
            {
                return this.m_ChemCal_Ft3PerRev;
            }
            set
            {
                this.m_ChemCal_Ft3PerRev = value;
            }
        }
        
        public GlobalDataItem ChemCal_KFactor
        {
            get
            {
                return this.m_ChemCal_KFactor;
            }
            set
            {
                this.m_ChemCal_KFactor = value;
            }
        }
        
        public GlobalDataItem ChemCal_AvgCounts
        {
            get
            {
                return this.m_ChemCal_AvgCounts;
            }
            set
            {
                this.m_ChemCal_AvgCounts = value;
            }
        }
        
        public GlobalDataItem ChemCal_Offset
        {
            get
            {
                return this.m_ChemCal_Offset;
            }
            set
            {
                this.m_ChemCal_Offset = value;
            }
        }
        
        /// <summary>
        /// The PIDChem_* group keeps its own index, limits and coefficients. Nothing here checks
        /// that PIDChem_LowLimit is below PIDChem_HighLimit, so any pair of items can be stored.
        /// </summary>
        public GlobalDataItem PIDChem_ChemIndex
        {
            get
            {
                return this.m_PIDChem_ChemIndex;
            }
            set
            {
                this.m_PIDChem_ChemIndex = value;
            }
        }
        
        public GlobalDataItem PIDChem_HighLimit
        {
            get
            {
                return this.m_PIDChem_HighLimit;
            }
            set
            {
                this.m_PIDChem_HighLimit = value;
            }
        }
        
        public GlobalDataItem PIDChem_LowLimit
        {
            get
            {
                return this.m_PIDChem_LowLimit;
            }
            set
            {
                this.m_PIDChem_LowLimit = value;
            }
        }
        
        /// <summary>
        /// PIDChem_Kp, PIDChem_Ki and PIDChem_Kd are three independent slots; assigning one leaves
        /// the others as they were.
        /// </summary>
        public GlobalDataItem PIDChem_Kp
        {
            get
            {
                return this.m_PIDChem_Kp;
            }
            set
            {
                this.m_PIDChem_Kp = value;
            }
        }
        
        public GlobalDataItem PIDChem_Ki
        {
            get
            {
                return this.m_PIDChem_Ki;
            }
            set
            {
                this.m_PIDChem_Ki = value;
            }
        }
        
        public GlobalDataItem PIDChem_Kd
        {
            get
            {
                return this.m_PIDChem_Kd;
            }
            set
            {
                this.m_PIDChem_Kd = value;
            }
        }
        
        /// <summary>
        /// The ChemSetup_Offset, KFactor and AvgCounts items duplicate the names of the ChemCal_
        /// items but use separate fields. Writing ChemCal_KFactor does not change
        /// ChemSetup_KFactor, and the reverse is also true.
        /// </summary>
        public GlobalDataItem ChemSetup_Offset
        {
            get
            {
                return this.m_ChemSetup_Offset;
            }
            set
            {
                this.m_ChemSetup_Offset = value;
            }
        }
        
        public GlobalDataItem ChemSetup_KFactor
        {
            get
            {
                return this.m_ChemSetup_KFactor;
            }
            set
            {
                this.m_ChemSetup_KFactor = value;
            }
        }
        
        public GlobalDataItem ChemSetup_AvgCounts
        {
            get
            {
                return this.m_ChemSetup_AvgCounts;
            }
            set
            {
                this.m_ChemSetup_AvgCounts = value;
            }
        }
        
        /// <summary>
        /// The discharge K-factor items for secondary and backup are kept apart, and each holds
        /// only what was assigned to it.
        /// </summary>
        public GlobalDataItem Discharge_SecondaryKfactor
        {
            get
            {
                return this.m_Discharge_SecondaryKfactor;
            }
            set
            {
                this.m_Discharge_SecondaryKfactor = value;
            }
        }
        
        public GlobalDataItem Discharge_BackupKfactor
        {
            get
            {
                return this.m_Discharge_BackupKfactor;
            }
            set
            {
                this.m_Discharge_BackupKfactor = value;
            }
        }
        
        /// <summary>
        /// The _Hidden suffix has no effect on access: these hertz properties are public with the
        /// same get and set as every other item here.
        /// </summary>
        public GlobalDataItem Discharge_PrimaryHertz_Hidden
        {
            get
            {
                return this.m_Discharge_PrimaryHertz_Hidden;
            }
            set
            {
                this.m_Discharge_PrimaryHertz_Hidden = value;
            }
        }
        
        public GlobalDataItem Discharge_SecondaryHertz_Hidden
        {
            get
            {
                return this.m_Discharge_SecondaryHertz_Hidden;
            }
            set
            {
                this.m_Discharge_SecondaryHertz_Hidden = value;
            }
        }
        
        public GlobalDataItem Discharge_BackupHertz_Hidden
        {
            get
            {
                return this.m_Discharge_BackupHertz_Hidden;
            }
            set
            {
                this.m_Discharge_BackupHertz_Hidden = value;
            }
        }
        
        /// <summary>
        /// JobSummary_BaseStage is stored on its own and does not shift the VolumeOfBaseStgPlus
        /// items that follow.
        /// </summary>
        public GlobalDataItem JobSummary_BaseStage
        {
            get
            {
                return this.m_JobSummary_BaseStage;
            }
            set
            {
                this.m_JobSummary_BaseStage = value;
            }
        }
        
        /// <summary>
        /// VolumeOfBaseStgPlus0 through Plus9 are ten separate properties, not an indexed
        /// collection. Reaching offset n means naming the property, for example Plus3 for n = 3,
        /// and an offset outside 0 to 9 has no property at all.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus0
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus0;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus0 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus1
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus1;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus1 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus2
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus2;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus2 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus3
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus3;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus3 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus4
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus4;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus4 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus5
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus5;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus5 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus6
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus6;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus6 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus7
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus7;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus7 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus8
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus8;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus8 = value;
            }
        }
        
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus9
        {
            get
            {
                return this.m_JobSummary_VolumeOfBaseStgPlus9;
            }
            set
            {
                this.m_JobSummary_VolumeOfBaseStgPlus9 = value;
            }
        }
        
        /// <summary>
        /// The RateUnitsChem1 to 8 items are declared in order, one property per chemical number,
        /// with no shared storage between them.
        /// </summary>
        public GlobalDataItem RateUnitsChem1
        {
            get
            {
                return this.m_RateUnitsChem1;
            }
            set
            {
                this.m_RateUnitsChem1 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem2
        {
            get
            {
                return this.m_RateUnitsChem2;
            }
            set
            {
                this.m_RateUnitsChem2 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem3
        {
            get
            {
                return this.m_RateUnitsChem3;
            }
            set
            {
                this.m_RateUnitsChem3 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem4
        {
            get
            {
                return this.m_RateUnitsChem4;
            }
            set
            {
                this.m_RateUnitsChem4 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem5
        {
            get
            {
                return this.m_RateUnitsChem5;
            }
            set
            {
                this.m_RateUnitsChem5 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem6
        {
            get
            {
                return this.m_RateUnitsChem6;
            }
            set
            {
                this.m_RateUnitsChem6 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem7
        {
            get
            {
                return this.m_RateUnitsChem7;
            }
            set
            {
                this.m_RateUnitsChem7 = value;
            }
        }
        
        public GlobalDataItem RateUnitsChem8
        {
            get
            {
                return this.m_RateUnitsChem8;
            }
            set
            {
                this.m_RateUnitsChem8 = value;
            }
        }
        
        /// <summary>
        /// TotalUnitsChem1 to 6 are grouped here, while TotalUnitsChem7 and TotalUnitsChem8 appear
        /// later in the class. Position does not matter, so look them up by name.
        /// </summary>
        public GlobalDataItem TotalUnitsChem1
        {
            get
            {
                return this.m_TotalUnitsChem1;
            }
            set
            {
                this.m_TotalUnitsChem1 = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem2
        {
            get
            {
                return this.m_TotalUnitsChem2;
            }
            set
            {
                this.m_TotalUnitsChem2 = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem3
        {
            get
            {
                return this.m_TotalUnitsChem3;
            }
            set
            {
                this.m_TotalUnitsChem3 = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem4
        {
            get
            {
                return this.m_TotalUnitsChem4;
            }
            set
            {
                this.m_TotalUnitsChem4 = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem5
        {
            get
            {
                return this.m_TotalUnitsChem5;
            }
            set
            {
                this.m_TotalUnitsChem5 = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem6
        {
            get
            {
                return this.m_TotalUnitsChem6;
            }
            set
            {
                this.m_TotalUnitsChem6 = value;
            }
        }
        
        /// <summary>
        /// PID_TubLevelFeedFwd is stored independently of the PID_TubLevel coefficients and of
        /// PID_TubLevelMaxRate.
        /// </summary>
        public GlobalDataItem PID_TubLevelFeedFwd
        {
            get
            {
                return this.m_PID_TubLevelFeedFwd;
            }
            set
            {
                this.m_PID_TubLevelFeedFwd = value;
            }
        }
        
        /// <summary>
        /// RT_Chem7Name and RT_Chem8Name are the only chemical-name items in this part. Each holds
        /// whatever item was last assigned.
        /// </summary>
        public GlobalDataItem RT_Chem7Name
        {
            get
            {
                return this.m_RT_Chem7Name;
            }
            set
            {
                this.m_RT_Chem7Name = value;
            }
        }
        
        public GlobalDataItem RT_Chem8Name
        {
            get
            {
                return this.m_RT_Chem8Name;
            }
            set
            {
                this.m_RT_Chem8Name = value;
            }
        }
        
        public GlobalDataItem PID_TubLevelKp
        {
            get
            {
                return this.m_PID_TubLevelKp;
            }
            set
            {
                this.m_PID_TubLevelKp = value;
            }
        }
        
        /// <summary>
        /// PID_TubLevelMaxRate does not clamp any other item; no property here reads it.
        /// </summary>
        public GlobalDataItem PID_TubLevelMaxRate
        {
            get
            {
                return this.m_PID_TubLevelMaxRate;
            }
            set
            {
                this.m_PID_TubLevelMaxRate = value;
            }
        }
        
        /// <summary>
        /// PIDChem_Type is separate from ChemCal_ChemType, so the two can hold different items at
        /// the same time.
        /// </summary>
        public GlobalDataItem PIDChem_Type
        {
            get
            {
                return this.m_PIDChem_Type;
            }
            set
            {
                this.m_PIDChem_Type = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem7
        {
            get
            {
                return this.m_TotalUnitsChem7;
            }
            set
            {
                this.m_TotalUnitsChem7 = value;
            }
        }
        
        public GlobalDataItem PID_TubLevelKi
        {
            get
            {
                return this.m_PID_TubLevelKi;
            }
            set
            {
                this.m_PID_TubLevelKi = value;
            }
        }
        
        /// <summary>
        /// The PID_TubPaddle* coefficients are distinct from the PID_TubLevel* coefficients, and
        /// their declarations are interleaved with them. Match on the full name when editing either
        /// set.
        /// </summary>
        public GlobalDataItem PID_TubPaddleKp
        {
            get
            {
                return this.m_PID_TubPaddleKp;
            }
            set
            {
                this.m_PID_TubPaddleKp = value;
            }
        }
        
        public GlobalDataItem PID_TubLevelKd
        {
            get
            {
                return this.m_PID_TubLevelKd;
            }
            set
            {
                this.m_PID_TubLevelKd = value;
            }
        }
        
        public GlobalDataItem TotalUnitsChem8
        {
            get
            {
                return this.m_TotalUnitsChem8;
            }
            set
            {
                this.m_TotalUnitsChem8 = value;
            }
        }
        
        public GlobalDataItem PID_TubPaddleKi
        {
            get
            {
                return this.m_PID_TubPaddleKi;
            }
            set
            {
                this.m_PID_TubPaddleKi = value;
            }
        }
        
        /// <summary>
        /// TubLevel_AvgCnts and TubLevel_PaddleAvgCnts are two separate slots;
        /// TubLevel_PaddleKfactor below is a third.
        /// </summary>
        public GlobalDataItem TubLevel_AvgCnts
        {
            get
            {
                return this.m_TubLevel_AvgCnts;
            }
            set
            {
                this.m_TubLevel_AvgCnts = value;
            }
        }
        
        public GlobalDataItem TubLevel_PaddleAvgCnts
        {
            get
            {
                return this.m_TubLevel_PaddleAvgCnts;
            }
            set
            {
                this.m_TubLevel_PaddleAvgCnts = value;
            }
        }
        
        public GlobalDataItem TubLevel_PaddleKfactor
        {
            get
            {
                return this.m_TubLevel_PaddleKfactor;
            }
            set
            {
                this.m_TubLevel_PaddleKfactor = value;
            }
        }
        
        /// <summary>
        /// Suction_CurrentValue returns only the last assigned item and does not read any live
        /// source on get.
        /// </summary>
        public GlobalDataItem Suction_CurrentValue
        {
            get
            {
                return this.m_Suction_CurrentValue;
            }
            set
            {
                this.m_Suction_CurrentValue = value;
            }
        }
        
        public GlobalDataItem PID_TubPaddleKd
        {
            get
            {
                return this.m_PID_TubPaddleKd;
            }
            set
            {
                this.m_PID_TubPaddleKd = value;
            }
        }
        
        /// <summary>
        /// These suction hertz items mirror the discharge hertz items in name only. Each has its
        /// own field, and assigning one never updates its discharge counterpart.
        /// </summary>
        public GlobalDataItem Suction_PrimaryHertz_Hidden
        {
            get
            {
                return this.m_Suction_PrimaryHertz_Hidden;
            }
            set
            {
                this.m_Suction_PrimaryHertz_Hidden = value;
            }
        }
        
        public GlobalDataItem Suction_SecondaryHertz_Hidden
        {
            get
            {
                return this.m_Suction_SecondaryHertz_Hidden;
            }
            set
            {
                this.m_Suction_SecondaryHertz_Hidden = value;
            }
        }
        
        public GlobalDataItem Suction_BackupHertz_Hidden
        {
            get
            {
                return this.m_Suction_BackupHertz_Hidden;
            }
            set
            {
                this.m_Suction_BackupHertz_Hidden = value;
            }
        }
        
        /// <summary>
        /// As with discharge, the suction K-factor items for secondary and backup are independent
        /// slots.
        /// </summary>
        public GlobalDataItem Suction_SecondaryKfactor
        {
            get
            {
                return this.m_Suction_SecondaryKfactor;
            }
            set
            {
                this.m_Suction_SecondaryKfactor = value;
            }
        }
        
        public GlobalDataItem Suction_BackupKfactor
        {
            get
            {
                return this.m_Suction_BackupKfactor;
            }
            set
            {
                this.m_Suction_BackupKfactor = value;
            }
        }
        
        /// <summary>
        /// Chemicals 9 to 12 each have a Total and a Status property. There are eight properties in
        /// all, each backed by its own field.
        /// </summary>
        public GlobalDataItem RT_Chem9Total
        {
            get
            {
                return this.m_RT_Chem9Total;
            }
            set
            {
                this.m_RT_Chem9Total = value;
            }
        }
        
        public GlobalDataItem RT_Chem10Total
        {
            get
            {
                return this.m_RT_Chem10Total;
            }
            set
            {
                this.m_RT_Chem10Total = value;
            }
        }
        
        public GlobalDataItem RT_Chem11Total
        {
            get
            {
                return this.m_RT_Chem11Total;
            }
            set
            {
                this.m_RT_Chem11Total = value;
            }
        }
        
        public GlobalDataItem RT_Chem12Total
        {
            get
            {
                return this.m_RT_Chem12Total;
            }
            set
            {
                this.m_RT_Chem12Total = value;
            }
        }
        
        /// <summary>
        /// A Status item is not derived from its matching Total item; each is set separately.
        /// </summary>
        public GlobalDataItem RT_Chem9Status
        {
            get
            {
                return this.m_RT_Chem9Status;
            }
            set
            {
                this.m_RT_Chem9Status = value;
            }
        }
        
        public GlobalDataItem RT_Chem10Status
        {
            get
            {
                return this.m_RT_Chem10Status;
            }
            set
            {
                this.m_RT_Chem10Status = value;
            }
        }
        
        public GlobalDataItem RT_Chem11Status
        {
            get
            {
                return this.m_RT_Chem11Status;
            }
            set
            {
                this.m_RT_Chem11Status = value;
            }
        }
        
        public GlobalDataItem RT_Chem12Status
        {
            get
            {
                return this.m_RT_Chem12Status;
            }
            set
            {
                this.m_RT_Chem12Status = value;
            }
        }
        
        /// <summary>
        /// ComErrorCounter and ComReconnectCounter are plain slots. Nothing in this class
        /// increments or resets them, so their values come entirely from whatever assigns them.
        /// </summary>
        public GlobalDataItem ComErrorCounter
        {
            get
            {
                return this.m_ComErrorCounter;
            }
            set
            {
                this.m_ComErrorCounter = value;
            }
        }
        
        public GlobalDataItem ComReconnectCounter
        {
            get
            {
                return this.m_ComReconnectCounter;
            }
            set
            {
                this.m_ComReconnectCounter = value;
            }
        }
        
        /// <summary>
        /// The Alarm_*GH_Error items run from chemical 4 to 8, then the paddle, suction, discharge
        /// and system items, then chemical 1 to 3. Order has no effect; each is a standalone slot.
        /// </summary>
        public GlobalDataItem Alarm_Chem4GH_Error
        {
            get
            {
                return this.m_Alarm_Chem4GH_Error;
            }
            set
            {
                this.m_Alarm_Chem4GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem5GH_Error
        {
            get
            {
                return this.m_Alarm_Chem5GH_Error;
            }
            set
            {
                this.m_Alarm_Chem5GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem6GH_Error
        {
            get
            {
                return this.m_Alarm_Chem6GH_Error;
            }
            set
            {
                this.m_Alarm_Chem6GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem7GH_Error
        {
            get
            {
                return this.m_Alarm_Chem7GH_Error;
            }
            set
            {
                this.m_Alarm_Chem7GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem8GH_Error
        {
            get
            {
                return this.m_Alarm_Chem8GH_Error;
            }
            set
            {
                this.m_Alarm_Chem8GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_TubPaddleGH_Error
        {
            get
            {
                return this.m_Alarm_TubPaddleGH_Error;
            }
            set
            {
                this.m_Alarm_TubPaddleGH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_SuctionGH_Error
        {
            get
            {
                return this.m_Alarm_SuctionGH_Error;
            }
            set
            {
                this.m_Alarm_SuctionGH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_DischargeGH_Error
        {
            get
            {
                return this.m_Alarm_DischargeGH_Error;
            }
            set
            {
                this.m_Alarm_DischargeGH_Error = value;
            }
        }
        
        /// <summary>
        /// Alarm_SystemGH_Error is not computed from the other GH error items; it holds only what
        /// was assigned to it.
        /// </summary>
        public GlobalDataItem Alarm_SystemGH_Error
        {
            get
            {
                return this.m_Alarm_SystemGH_Error;
            }
            set
            {
                this.m_Alarm_SystemGH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem1GH_Error
        {
            get
            {
                return this.m_Alarm_Chem1GH_Error;
            }
            set
            {
                this.m_Alarm_Chem1GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem2GH_Error
        {
            get
            {
                return this.m_Alarm_Chem2GH_Error;
            }
            set
            {
                this.m_Alarm_Chem2GH_Error = value;
            }
        }
        
        public GlobalDataItem Alarm_Chem3GH_Error
        {
            get
            {
                return this.m_Alarm_Chem3GH_Error;
            }
            set
            {
                this.m_Alarm_Chem3GH_Error = value;
            }
        }
        
        /// <summary>
        /// RT_Viscosity follows the same pattern: the getter returns m_RT_Viscosity unchanged, and
        /// the setter stores the given item without checks.
        /// </summary>
        public GlobalDataItem RT_Viscosity
        {
            get
            {
                return this.m_RT_Viscosity;
            }
            set
            {
                this.m_RT_Viscosity = value;
            }
        }
    }
}
