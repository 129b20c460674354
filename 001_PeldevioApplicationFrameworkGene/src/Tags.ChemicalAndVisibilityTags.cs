namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Tools.OpcClient;

    /// <summary>
    /// Contains generated Controller class "Tags". This file will be overwritten if saved in the editor or
    /// when code is generated.
    /// </summary>
    public partial class Tags : GlobalController
    {
        /// <summary>
        /// Access to data item RT_pH. Assign tag "RT_pH" to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_pH
        {
            // The getter hands back the stored item itself, so every screen or script that reads
            // RT_pH works on one shared instance.
            get { return m_RT_pH; }
            // The setter replaces the stored reference with no check, so assigning null leaves
            // later readers of RT_pH with null.
            set { m_RT_pH = value;}
        }

        /// <summary>
        /// Access to data item RT_Spare. Assign tag "RT_Spare" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem RT_Spare
        {
            get { return m_RT_Spare; }
            set { m_RT_Spare = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9SpeedTarget. Assign tag "RT_Chem9SpeedTarget" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9SpeedTarget
        {
            // The Chem9 group (SpeedTarget, Speed, DAC, TargetRate, Rate, TargetPPT, PPT) is
            // repeated for Chem10, Chem11 and Chem12 in the same order. Keep the four groups
            // matched when one is changed.
            get { return m_RT_Chem9SpeedTarget; }
            // As with every setter here, assigning a new item does not copy any value from the old
            // one.
            set { m_RT_Chem9SpeedTarget = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9Speed. Assign tag "RT_Chem9Speed" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9Speed
        {
            get { return m_RT_Chem9Speed; }
            set { m_RT_Chem9Speed = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9DAC. Assign tag "RT_Chem9DAC" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9DAC
        {
            get { return m_RT_Chem9DAC; }
            set { m_RT_Chem9DAC = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9TargetRate. Assign tag "RT_Chem9TargetRate" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9TargetRate
        {
            get { return m_RT_Chem9TargetRate; }
            set { m_RT_Chem9TargetRate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9Rate. Assign tag "RT_Chem9Rate" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9Rate
        {
            get { return m_RT_Chem9Rate; }
            set { m_RT_Chem9Rate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9TargetPPT. Assign tag "RT_Chem9TargetPPT" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9TargetPPT
        {
            get { return m_RT_Chem9TargetPPT; }
            set { m_RT_Chem9TargetPPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9PPT. Assign tag "RT_Chem9PPT" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9PPT
        {
            get { return m_RT_Chem9PPT; }
            set { m_RT_Chem9PPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10SpeedTarget. Assign tag "RT_Chem10SpeedTarget" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10SpeedTarget
        {
            get { return m_RT_Chem10SpeedTarget; }
            set { m_RT_Chem10SpeedTarget = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10Speed. Assign tag "RT_Chem10Speed" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10Speed
        {
            get { return m_RT_Chem10Speed; }
            set { m_RT_Chem10Speed = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10DAC. Assign tag "RT_Chem10DAC" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10DAC
        {
            get { return m_RT_Chem10DAC; }
            set { m_RT_Chem10DAC = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10TargetRate. Assign tag "RT_Chem10TargetRate" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10TargetRate
        {
            get { return m_RT_Chem10TargetRate; }
            set { m_RT_Chem10TargetRate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10Rate. Assign tag "RT_Chem10Rate" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10Rate
        {
            get { return m_RT_Chem10Rate; }
            set { m_RT_Chem10Rate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10TargetPPT. Assign tag "RT_Chem10TargetPPT" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10TargetPPT
        {
            get { return m_RT_Chem10TargetPPT; }
            set { m_RT_Chem10TargetPPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10PPT. Assign tag "RT_Chem10PPT" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10PPT
        {
            get { return m_RT_Chem10PPT; }
            set { m_RT_Chem10PPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11SpeedTarget. Assign tag "RT_Chem11SpeedTarget" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11SpeedTarget
        {
            get { return m_RT_Chem11SpeedTarget; }
            set { m_RT_Chem11SpeedTarget = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11Speed. Assign tag "RT_Chem11Speed" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11Speed
        {
            get { return m_RT_Chem11Speed; }
            set { m_RT_Chem11Speed = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11DAC. Assign tag "RT_Chem11DAC" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11DAC
        {
            get { return m_RT_Chem11DAC; }
            set { m_RT_Chem11DAC = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11TargetRate. Assign tag "RT_Chem11TargetRate" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11TargetRate
        {
            get { return m_RT_Chem11TargetRate; }
            set { m_RT_Chem11TargetRate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11Rate. Assign tag "RT_Chem11Rate" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11Rate
        {
            get { return m_RT_Chem11Rate; }
            set { m_RT_Chem11Rate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11TargetPPT. Assign tag "RT_Chem11TargetPPT" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11TargetPPT
        {
            get { return m_RT_Chem11TargetPPT; }
            set { m_RT_Chem11TargetPPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11PPT. Assign tag "RT_Chem11PPT" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11PPT
        {
            get { return m_RT_Chem11PPT; }
            set { m_RT_Chem11PPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12SpeedTarget. Assign tag "RT_Chem12SpeedTarget" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12SpeedTarget
        {
            get { return m_RT_Chem12SpeedTarget; }
            set { m_RT_Chem12SpeedTarget = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12Speed. Assign tag "RT_Chem12Speed" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12Speed
        {
            get { return m_RT_Chem12Speed; }
            set { m_RT_Chem12Speed = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12DAC. Assign tag "RT_Chem12DAC" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12DAC
        {
            get { return m_RT_Chem12DAC; }
            set { m_RT_Chem12DAC = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12TargetRate. Assign tag "RT_Chem12TargetRate" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12TargetRate
        {
            get { return m_RT_Chem12TargetRate; }
            set { m_RT_Chem12TargetRate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12Rate. Assign tag "RT_Chem12Rate" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12Rate
        {
            get { return m_RT_Chem12Rate; }
            set { m_RT_Chem12Rate = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12TargetPPT. Assign tag "RT_Chem12TargetPPT" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12TargetPPT
        {
            get { return m_RT_Chem12TargetPPT; }
            set { m_RT_Chem12TargetPPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12PPT. Assign tag "RT_Chem12PPT" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12PPT
        {
            get { return m_RT_Chem12PPT; }
            set { m_RT_Chem12PPT = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem9Name. Assign tag "RT_Chem9Name" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem9Name
        {
            // The name items for chemicals 9 to 12 sit apart from their rate groups. The numbering
            // is the only link between a name and its rate group.
            get { return m_RT_Chem9Name; }
            set { m_RT_Chem9Name = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem10Name. Assign tag "RT_Chem10Name" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem10Name
        {
            get { return m_RT_Chem10Name; }
            set { m_RT_Chem10Name = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem11Name. Assign tag "RT_Chem11Name" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem11Name
        {
            get { return m_RT_Chem11Name; }
            set { m_RT_Chem11Name = value;}
        }

        /// <summary>
        /// Access to data item RT_Chem12Name. Assign tag "RT_Chem12Name" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RT_Chem12Name
        {
            get { return m_RT_Chem12Name; }
            set { m_RT_Chem12Name = value;}
        }

        /// <summary>
        /// Access to data item Job_Chem9Loading. Assign tag "Job_Chem9Loading" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Job_Chem9Loading
        {
            get { return m_Job_Chem9Loading; }
            set { m_Job_Chem9Loading = value;}
        }

        /// <summary>
        /// Access to data item Job_Chem10Loading. Assign tag "Job_Chem10Loading" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Job_Chem10Loading
        {
            get { return m_Job_Chem10Loading; }
            set { m_Job_Chem10Loading = value;}
        }

        /// <summary>
        /// Access to data item Job_Chem11Loading. Assign tag "Job_Chem11Loading" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Job_Chem11Loading
        {
            get { return m_Job_Chem11Loading; }
            set { m_Job_Chem11Loading = value;}
        }

        /// <summary>
        /// Access to data item Job_Chem12Loading. Assign tag "Job_Chem12Loading" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Job_Chem12Loading
        {
            get { return m_Job_Chem12Loading; }
            set { m_Job_Chem12Loading = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem9BaseFluid. Assign tag "Chem_Chem9BaseFluid" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem9BaseFluid
        {
            // The base fluid, type, bulk density and delivery efficiency items each follow the
            // same 9 to 12 order, so a missing index in one list breaks that pattern.
            get { return m_Chem_Chem9BaseFluid; }
            set { m_Chem_Chem9BaseFluid = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem10BaseFluid. Assign tag "Chem_Chem10BaseFluid" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem10BaseFluid
        {
            get { return m_Chem_Chem10BaseFluid; }
            set { m_Chem_Chem10BaseFluid = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem11BaseFluid. Assign tag "Chem_Chem11BaseFluid" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem11BaseFluid
        {
            get { return m_Chem_Chem11BaseFluid; }
            set { m_Chem_Chem11BaseFluid = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem12BaseFluid. Assign tag "Chem_Chem12BaseFluid" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem12BaseFluid
        {
            get { return m_Chem_Chem12BaseFluid; }
            set { m_Chem_Chem12BaseFluid = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem9Type. Assign tag "Chem_Chem9Type" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem9Type
        {
            get { return m_Chem_Chem9Type; }
            set { m_Chem_Chem9Type = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem10Type. Assign tag "Chem_Chem10Type" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem10Type
        {
            get { return m_Chem_Chem10Type; }
            set { m_Chem_Chem10Type = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem11Type. Assign tag "Chem_Chem11Type" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem11Type
        {
            get { return m_Chem_Chem11Type; }
            set { m_Chem_Chem11Type = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem12Type. Assign tag "Chem_Chem12Type" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem12Type
        {
            get { return m_Chem_Chem12Type; }
            set { m_Chem_Chem12Type = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem9BulkDensity. Assign tag "Chem_Chem9BulkDensity" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem9BulkDensity
        {
            get { return m_Chem_Chem9BulkDensity; }
            set { m_Chem_Chem9BulkDensity = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem10BulkDensity. Assign tag "Chem_Chem10BulkDensity" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem10BulkDensity
        {
            get { return m_Chem_Chem10BulkDensity; }
            set { m_Chem_Chem10BulkDensity = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem11BulkDensity. Assign tag "Chem_Chem11BulkDensity" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem11BulkDensity
        {
            get { return m_Chem_Chem11BulkDensity; }
            set { m_Chem_Chem11BulkDensity = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem12BulkDensity. Assign tag "Chem_Chem12BulkDensity" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem12BulkDensity
        {
            get { return m_Chem_Chem12BulkDensity; }
            set { m_Chem_Chem12BulkDensity = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem9DeliveryEfficiency. Assign tag "Chem_Chem9DeliveryEfficiency" to it
        /// in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem9DeliveryEfficiency
        {
            get { return m_Chem_Chem9DeliveryEfficiency; }
            set { m_Chem_Chem9DeliveryEfficiency = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem10DeliveryEfficiency. Assign tag
        /// "Chem_Chem10DeliveryEfficiency" to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem10DeliveryEfficiency
        {
            get { return m_Chem_Chem10DeliveryEfficiency; }
            set { m_Chem_Chem10DeliveryEfficiency = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem11DeliveryEfficiency. Assign tag
        /// "Chem_Chem11DeliveryEfficiency" to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem11DeliveryEfficiency
        {
            get { return m_Chem_Chem11DeliveryEfficiency; }
            set { m_Chem_Chem11DeliveryEfficiency = value;}
        }

        /// <summary>
        /// Access to data item Chem_Chem12DeliveryEfficiency. Assign tag
        /// "Chem_Chem12DeliveryEfficiency" to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Chem_Chem12DeliveryEfficiency
        {
            get { return m_Chem_Chem12DeliveryEfficiency; }
            set { m_Chem_Chem12DeliveryEfficiency = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_PlannedChem9Total. Assign tag "JobTotals_PlannedChem9Total" to it in
        /// the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_PlannedChem9Total
        {
            // The planned totals and actual totals are separate items with matching numbers, so a
            // screen comparing them must read both.
            get { return m_JobTotals_PlannedChem9Total; }
            set { m_JobTotals_PlannedChem9Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_PlannedChem10Total. Assign tag "JobTotals_PlannedChem10Total" to it
        /// in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_PlannedChem10Total
        {
            get { return m_JobTotals_PlannedChem10Total; }
            set { m_JobTotals_PlannedChem10Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_PlannedChem11Total. Assign tag "JobTotals_PlannedChem11Total" to it
        /// in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_PlannedChem11Total
        {
            get { return m_JobTotals_PlannedChem11Total; }
            set { m_JobTotals_PlannedChem11Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_PlannedChem12Total. Assign tag "JobTotals_PlannedChem12Total" to it
        /// in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_PlannedChem12Total
        {
            get { return m_JobTotals_PlannedChem12Total; }
            set { m_JobTotals_PlannedChem12Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_ActualChem9Total. Assign tag "JobTotals_ActualChem9Total" to it in
        /// the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_ActualChem9Total
        {
            get { return m_JobTotals_ActualChem9Total; }
            set { m_JobTotals_ActualChem9Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_ActualChem10Total. Assign tag "JobTotals_ActualChem10Total" to it in
        /// the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_ActualChem10Total
        {
            get { return m_JobTotals_ActualChem10Total; }
            set { m_JobTotals_ActualChem10Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_ActualChem11Total. Assign tag "JobTotals_ActualChem11Total" to it in
        /// the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_ActualChem11Total
        {
            get { return m_JobTotals_ActualChem11Total; }
            set { m_JobTotals_ActualChem11Total = value;}
        }

        /// <summary>
        /// Access to data item JobTotals_ActualChem12Total. Assign tag "JobTotals_ActualChem12Total" to it in
        /// the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobTotals_ActualChem12Total
        {
            get { return m_JobTotals_ActualChem12Total; }
            set { m_JobTotals_ActualChem12Total = value;}
        }

        /// <summary>
        /// Access to data item Alarm_Chem9GH_Error. Assign tag "Alarm_Chem9GH_Error" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_Chem9GH_Error
        {
            get { return m_Alarm_Chem9GH_Error; }
            set { m_Alarm_Chem9GH_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_Chem10GH_Error. Assign tag "Alarm_Chem10GH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_Chem10GH_Error
        {
            get { return m_Alarm_Chem10GH_Error; }
            set { m_Alarm_Chem10GH_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_Chem11GH_Error. Assign tag "Alarm_Chem11GH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_Chem11GH_Error
        {
            get { return m_Alarm_Chem11GH_Error; }
            set { m_Alarm_Chem11GH_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_Chem12GH_Error. Assign tag "Alarm_Chem12GH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_Chem12GH_Error
        {
            get { return m_Alarm_Chem12GH_Error; }
            set { m_Alarm_Chem12GH_Error = value;}
        }

        /// <summary>
        /// Access to data item TotalUnitsChem9. Assign tag "TotalUnitsChem9" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem TotalUnitsChem9
        {
            // TotalUnitsChem and RateUnitsChem hold unit labels apart from the values they
            // describe. A screen has to pair them by chemical number.
            get { return m_TotalUnitsChem9; }
            set { m_TotalUnitsChem9 = value;}
        }

        /// <summary>
        /// Access to data item TotalUnitsChem10. Assign tag "TotalUnitsChem10" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem TotalUnitsChem10
        {
            get { return m_TotalUnitsChem10; }
            set { m_TotalUnitsChem10 = value;}
        }

        /// <summary>
        /// Access to data item TotalUnitsChem11. Assign tag "TotalUnitsChem11" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem TotalUnitsChem11
        {
            get { return m_TotalUnitsChem11; }
            set { m_TotalUnitsChem11 = value;}
        }

        /// <summary>
        /// Access to data item TotalUnitsChem12. Assign tag "TotalUnitsChem12" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem TotalUnitsChem12
        {
            get { return m_TotalUnitsChem12; }
            set { m_TotalUnitsChem12 = value;}
        }

        /// <summary>
        /// Access to data item RateUnitsChem9. Assign tag "RateUnitsChem9" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RateUnitsChem9
        {
            get { return m_RateUnitsChem9; }
            set { m_RateUnitsChem9 = value;}
        }

        /// <summary>
        /// Access to data item RateUnitsChem10. Assign tag "RateUnitsChem10" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RateUnitsChem10
        {
            get { return m_RateUnitsChem10; }
            set { m_RateUnitsChem10 = value;}
        }

        /// <summary>
        /// Access to data item RateUnitsChem11. Assign tag "RateUnitsChem11" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RateUnitsChem11
        {
            get { return m_RateUnitsChem11; }
            set { m_RateUnitsChem11 = value;}
        }

        /// <summary>
        /// Access to data item RateUnitsChem12. Assign tag "RateUnitsChem12" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem RateUnitsChem12
        {
            get { return m_RateUnitsChem12; }
            set { m_RateUnitsChem12 = value;}
        }

        /// <summary>
        /// Access to data item Alarm_TanubPaddleGH_Error. Assign tag "Alarm_TanubPaddleGH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_TanubPaddleGH_Error
        {
            // Alarm_TanubPaddleGH_Error and Alarm_TankPaddleGH_Error are separate items with
            // separate tags. Bind each one under its exact name.
            get { return m_Alarm_TanubPaddleGH_Error; }
            set { m_Alarm_TanubPaddleGH_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_TankPaddleGH_Error. Assign tag "Alarm_TankPaddleGH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_TankPaddleGH_Error
        {
            get { return m_Alarm_TankPaddleGH_Error; }
            set { m_Alarm_TankPaddleGH_Error = value;}
        }

        /// <summary>
        /// Access to data item Units_Viscosity. Assign tag "Units_Viscosity" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Units_Viscosity
        {
            get { return m_Units_Viscosity; }
            set { m_Units_Viscosity = value;}
        }

        /// <summary>
        /// Access to data item Units_Spare. Assign tag "Units_Spare" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem Units_Spare
        {
            get { return m_Units_Spare; }
            set { m_Units_Spare = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus10. Assign tag "JobSummary_VolumeOfBaseStgPlus10"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus10
        {
            // The JobSummary_VolumeOfBaseStgPlus items run from 10 to 19. The number is part of
            // the tag name and is not derived from anything else here.
            get { return m_JobSummary_VolumeOfBaseStgPlus10; }
            set { m_JobSummary_VolumeOfBaseStgPlus10 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus11. Assign tag "JobSummary_VolumeOfBaseStgPlus11"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus11
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus11; }
            set { m_JobSummary_VolumeOfBaseStgPlus11 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus12. Assign tag "JobSummary_VolumeOfBaseStgPlus12"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus12
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus12; }
            set { m_JobSummary_VolumeOfBaseStgPlus12 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus13. Assign tag "JobSummary_VolumeOfBaseStgPlus13"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus13
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus13; }
            set { m_JobSummary_VolumeOfBaseStgPlus13 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus14. Assign tag "JobSummary_VolumeOfBaseStgPlus14"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus14
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus14; }
            set { m_JobSummary_VolumeOfBaseStgPlus14 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus15. Assign tag "JobSummary_VolumeOfBaseStgPlus15"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus15
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus15; }
            set { m_JobSummary_VolumeOfBaseStgPlus15 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus16. Assign tag "JobSummary_VolumeOfBaseStgPlus16"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus16
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus16; }
            set { m_JobSummary_VolumeOfBaseStgPlus16 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus17. Assign tag "JobSummary_VolumeOfBaseStgPlus17"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus17
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus17; }
            set { m_JobSummary_VolumeOfBaseStgPlus17 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus18. Assign tag "JobSummary_VolumeOfBaseStgPlus18"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus18
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus18; }
            set { m_JobSummary_VolumeOfBaseStgPlus18 = value;}
        }

        /// <summary>
        /// Access to data item JobSummary_VolumeOfBaseStgPlus19. Assign tag "JobSummary_VolumeOfBaseStgPlus19"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem JobSummary_VolumeOfBaseStgPlus19
        {
            get { return m_JobSummary_VolumeOfBaseStgPlus19; }
            set { m_JobSummary_VolumeOfBaseStgPlus19 = value;}
        }

        /// <summary>
        /// Access to data item job_su. Assign tag "job_su" to it in the ClientTags configuration to work with
        /// it.
        /// </summary>
        public GlobalDataItem job_su
        {
            // Use this name exactly as it is spelled, lowercase included, because the tag name
            // must match it.
            get { return m_job_su; }
            set { m_job_su = value;}
        }

        /// <summary>
        /// Access to data item PIDChem_Setpoint. Assign tag "PIDChem_Setpoint" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem PIDChem_Setpoint
        {
            get { return m_PIDChem_Setpoint; }
            set { m_PIDChem_Setpoint = value;}
        }

        /// <summary>
        /// Access to data item PIDChem_Feedback. Assign tag "PIDChem_Feedback" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem PIDChem_Feedback
        {
            get { return m_PIDChem_Feedback; }
            set { m_PIDChem_Feedback = value;}
        }

        /// <summary>
        /// Access to data item PIDChem_OutputPercent. Assign tag "PIDChem_OutputPercent" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem PIDChem_OutputPercent
        {
            get { return m_PIDChem_OutputPercent; }
            set { m_PIDChem_OutputPercent = value;}
        }

        /// <summary>
        /// Access to data item Alarm_Plus1_PVG2_Error. Assign tag "Alarm_Plus1_PVG2_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_Plus1_PVG2_Error
        {
            get { return m_Alarm_Plus1_PVG2_Error; }
            set { m_Alarm_Plus1_PVG2_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_BlenderRateGH_Error. Assign tag "Alarm_BlenderRateGH_Error" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_BlenderRateGH_Error
        {
            get { return m_Alarm_BlenderRateGH_Error; }
            set { m_Alarm_BlenderRateGH_Error = value;}
        }

        /// <summary>
        /// Access to data item Alarm_HydraulicPressureGH_Error. Assign tag "Alarm_HydraulicPressureGH_Error"
        /// to it in the ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem Alarm_HydraulicPressureGH_Error
        {
            get { return m_Alarm_HydraulicPressureGH_Error; }
            set { m_Alarm_HydraulicPressureGH_Error = value;}
        }

        /// <summary>
        /// Access to data item HardwareSetupUnitType. Assign tag "HardwareSetupUnitType" to it in the
        /// ClientTags configuration to work with it.
        /// </summary>
        public GlobalDataItem HardwareSetupUnitType
        {
            get { return m_HardwareSetupUnitType; }
            set { m_HardwareSetupUnitType = value;}
        }

        /// <summary>
        /// Access to data item ShowRate1. Assign tag "ShowRate1" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate1
        {
            // ShowRate1 through ShowRate12 and ShowPPT1 through ShowPPT12 cover twelve indices,
            // while the rate items in this part only cover chemicals 9 to 12.
            get { return m_ShowRate1; }
            set { m_ShowRate1 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate2. Assign tag "ShowRate2" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate2
        {
            get { return m_ShowRate2; }
            set { m_ShowRate2 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate3. Assign tag "ShowRate3" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate3
        {
            get { return m_ShowRate3; }
            set { m_ShowRate3 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate4. Assign tag "ShowRate4" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate4
        {
            get { return m_ShowRate4; }
            set { m_ShowRate4 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate5. Assign tag "ShowRate5" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate5
        {
            get { return m_ShowRate5; }
            set { m_ShowRate5 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate6. Assign tag "ShowRate6" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate6
        {
            get { return m_ShowRate6; }
            set { m_ShowRate6 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate7. Assign tag "ShowRate7" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate7
        {
            get { return m_ShowRate7; }
            set { m_ShowRate7 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate8. Assign tag "ShowRate8" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate8
        {
            get { return m_ShowRate8; }
            set { m_ShowRate8 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate9. Assign tag "ShowRate9" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate9
        {
            get { return m_ShowRate9; }
            set { m_ShowRate9 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate10. Assign tag "ShowRate10" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate10
        {
            get { return m_ShowRate10; }
            set { m_ShowRate10 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate11. Assign tag "ShowRate11" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate11
        {
            get { return m_ShowRate11; }
            set { m_ShowRate11 = value;}
        }

        /// <summary>
        /// Access to data item ShowRate12. Assign tag "ShowRate12" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowRate12
        {
            get { return m_ShowRate12; }
            set { m_ShowRate12 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT1. Assign tag "ShowPPT1" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT1
        {
            get { return m_ShowPPT1; }
            set { m_ShowPPT1 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT2. Assign tag "ShowPPT2" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT2
        {
            get { return m_ShowPPT2; }
            set { m_ShowPPT2 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT3. Assign tag "ShowPPT3" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT3
        {
            get { return m_ShowPPT3; }
            set { m_ShowPPT3 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT4. Assign tag "ShowPPT4" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT4
        {
            get { return m_ShowPPT4; }
            set { m_ShowPPT4 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT5. Assign tag "ShowPPT5" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT5
        {
            get { return m_ShowPPT5; }
            set { m_ShowPPT5 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT6. Assign tag "ShowPPT6" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT6
        {
            get { return m_ShowPPT6; }
            set { m_ShowPPT6 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT7. Assign tag "ShowPPT7" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT7
        {
            get { return m_ShowPPT7; }
            set { m_ShowPPT7 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT8. Assign tag "ShowPPT8" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT8
        {
            get { return m_ShowPPT8; }
            set { m_ShowPPT8 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT9. Assign tag "ShowPPT9" to it in the ClientTags configuration to work
        /// with it.
        /// </summary>
        public GlobalDataItem ShowPPT9
        {
            get { return m_ShowPPT9; }
            set { m_ShowPPT9 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT10. Assign tag "ShowPPT10" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowPPT10
        {
            get { return m_ShowPPT10; }
            set { m_ShowPPT10 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT11. Assign tag "ShowPPT11" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowPPT11
        {
            get { return m_ShowPPT11; }
            set { m_ShowPPT11 = value;}
        }

        /// <summary>
        /// Access to data item ShowPPT12. Assign tag "ShowPPT12" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem ShowPPT12
        {
            get { return m_ShowPPT12; }
            set { m_ShowPPT12 = value;}
        }

        /// <summary>
        /// Access to data item Active_IOX1. Assign tag "Active_IOX1" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem Active_IOX1
        {
            // The Active_ controller items and the Active_Chem1 to Active_Chem6 items are plain
            // flags. Nothing here ties them to the rate or alarm items.
            get { return m_Active_IOX1; }
            set { m_Active_IOX1 = value;}
        }

        /// <summary>
        /// Access to data item Active_IOX2. Assign tag "Active_IOX2" to it in the ClientTags configuration to
        /// work with it.
        /// </summary>
        public GlobalDataItem Active_IOX2
        {
            get { return m_Active_IOX2; }
            set { m_Active_IOX2 = value;}
        }

        /// <summary>
        /// Access to data item Active_Axiomatic. Assign tag "Active_Axiomatic" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Active_Axiomatic
        {
            get { return m_Active_Axiomatic; }
            set { m_Active_Axiomatic = value;}
        }

        /// <summary>
        /// Access to data item Active_Plus1_PVG1. Assign tag "Active_Plus1_PVG1" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Active_Plus1_PVG1
        {
            get { return m_Active_Plus1_PVG1; }
            set { m_Active_Plus1_PVG1 = value;}
        }

        /// <summary>
        /// Access to data item Active_Plus1_PVG2. Assign tag "Active_Plus1_PVG2" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Active_Plus1_PVG2
        {
            get { return m_Active_Plus1_PVG2; }
            set { m_Active_Plus1_PVG2 = value;}
        }

        /// <summary>
        /// Access to data item Active_Plus1_S90. Assign tag "Active_Plus1_S90" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Active_Plus1_S90
        {
            get { return m_Active_Plus1_S90; }
            set { m_Active_Plus1_S90 = value;}
        }

        /// <summary>
        /// Access to data item Active_ESX3XL. Assign tag "Active_ESX3XL" to it in the ClientTags
        /// configuration to work with it.
        /// </summary>
        public GlobalDataItem Active_ESX3XL
        {
            get { return m_Active_ESX3XL; }
            set { m_Active_ESX3XL = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem1. Assign tag "Active_Chem1" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem1
        {
            get { return m_Active_Chem1; }
            set { m_Active_Chem1 = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem2. Assign tag "Active_Chem2" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem2
        {
            get { return m_Active_Chem2; }
            set { m_Active_Chem2 = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem3. Assign tag "Active_Chem3" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem3
        {
            get { return m_Active_Chem3; }
            set { m_Active_Chem3 = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem4. Assign tag "Active_Chem4" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem4
        {
            get { return m_Active_Chem4; }
            set { m_Active_Chem4 = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem5. Assign tag "Active_Chem5" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem5
        {
            get { return m_Active_Chem5; }
            set { m_Active_Chem5 = value;}
        }

        /// <summary>
        /// Access to data item Active_Chem6. Assign tag "Active_Chem6" to it in the ClientTags configuration
        /// to work with it.
        /// </summary>
        public GlobalDataItem Active_Chem6
        {
            get { return m_Active_Chem6; }
            set { m_Active_Chem6 = value;}
        }
    }
}
