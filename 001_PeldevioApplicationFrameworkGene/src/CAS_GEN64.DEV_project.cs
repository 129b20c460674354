/*
 * Gives the Tags controller, which derives from GlobalController, a set of named GlobalDataItem
 * slots, each exposed as a public read/write property over its own backing field. Every getter
 * returns its field and every setter stores the given item in it and does nothing else, with no
 * check, conversion or notification. Because no property reads or writes another property's field,
 * the groups (chemical settings, input and output channels, loop gains, live readings, planned job
 * totals and font sizes) are fully independent. Changing one slot never changes another, and no
 * call order between accessors is required.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Controls;


    public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController
    {
        /// //////////////// Properties declaration:
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem2DeliveryEfficiency
        {
            // Every accessor in this class follows this pattern. The getter returns whatever item
            // the backing field holds at that moment: the item last given to the setter, or the
            // field's default value if the setter was never called.
            get { return m_Chem_Chem2DeliveryEfficiency; }
            // The setter only overwrites the field, so assigning here changes which item the
            // property refers to from then on. Code that fetched the earlier item through the
            // getter still holds that earlier item.
            set { m_Chem_Chem2DeliveryEfficiency = value; }
        }

        /// <summary>
        /// Chem_Chem5BulkDensity and Chem_Chem5DeliveryEfficiency below have separate fields, so
        /// replacing one chemical's density item leaves its efficiency item as it was, and the
        /// reverse.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem5BulkDensity
        {
            get { return m_Chem_Chem5BulkDensity; }
            set { m_Chem_Chem5BulkDensity = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem5DeliveryEfficiency
        {
            get { return m_Chem_Chem5DeliveryEfficiency; }
            set { m_Chem_Chem5DeliveryEfficiency = value; }
        }

        /// <summary>
        /// The numbered Chem_ChemN properties are not declared in numeric order. Each one is
        /// reached only by its own name, so the digit in the name, not its position in the class,
        /// decides which slot is used.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem8BulkDensity
        {
            get { return m_Chem_Chem8BulkDensity; }
            set { m_Chem_Chem8BulkDensity = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem6BulkDensity
        {
            get { return m_Chem_Chem6BulkDensity; }
            set { m_Chem_Chem6BulkDensity = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem7DeliveryEfficiency
        {
            get { return m_Chem_Chem7DeliveryEfficiency; }
            set { m_Chem_Chem7DeliveryEfficiency = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem3DeliveryEfficiency
        {
            get { return m_Chem_Chem3DeliveryEfficiency; }
            set { m_Chem_Chem3DeliveryEfficiency = value; }
        }

        /// <summary>
        /// The DeliveryEfficiency slots for chemicals 1 to 8 are eight distinct fields. Setting one
        /// never copies its item into, or clears, any of the other seven.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem1DeliveryEfficiency
        {
            get { return m_Chem_Chem1DeliveryEfficiency; }
            set { m_Chem_Chem1DeliveryEfficiency = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem8DeliveryEfficiency
        {
            get { return m_Chem_Chem8DeliveryEfficiency; }
            set { m_Chem_Chem8DeliveryEfficiency = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem6DeliveryEfficiency
        {
            get { return m_Chem_Chem6DeliveryEfficiency; }
            set { m_Chem_Chem6DeliveryEfficiency = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem4DeliveryEfficiency
        {
            get { return m_Chem_Chem4DeliveryEfficiency; }
            set { m_Chem_Chem4DeliveryEfficiency = value; }
        }

        /// <summary>
        /// Global_UserLoggedIn and Global_SupervisorLoggedIn are stored apart. Nothing in these
        /// accessors ties them together, so setting one does not change or require the other.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_UserLoggedIn
        {
            get { return m_Global_UserLoggedIn; }
            set { m_Global_UserLoggedIn = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_SupervisorLoggedIn
        {
            get { return m_Global_SupervisorLoggedIn; }
            set { m_Global_SupervisorLoggedIn = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_Channel_Acc
        {
            get { return m_Ain_Channel_Acc; }
            set { m_Ain_Channel_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_AvgCounts_Acc
        {
            get { return m_Ain_AvgCounts_Acc; }
            set { m_Ain_AvgCounts_Acc = value; }
        }

        /// <summary>
        /// Ain_Coefficient0_Acc through Ain_Coefficient3_Acc are four independent slots. No
        /// accessor here combines them or checks that all four have been set, so each can be
        /// replaced alone.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_Coefficient0_Acc
        {
            get { return m_Ain_Coefficient0_Acc; }
            set { m_Ain_Coefficient0_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_Coefficient1_Acc
        {
            get { return m_Ain_Coefficient1_Acc; }
            set { m_Ain_Coefficient1_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_Coefficient2_Acc
        {
            get { return m_Ain_Coefficient2_Acc; }
            set { m_Ain_Coefficient2_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_Coefficient3_Acc
        {
            get { return m_Ain_Coefficient3_Acc; }
            set { m_Ain_Coefficient3_Acc = value; }
        }

        /// <summary>
        /// Ain_LowLimit_Acc and Ain_HighLimit_Acc are held in separate fields, and neither setter
        /// looks at the other. Nothing here keeps the low-limit item's value at or below the
        /// high-limit item's value.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_LowLimit_Acc
        {
            get { return m_Ain_LowLimit_Acc; }
            set { m_Ain_LowLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain_HighLimit_Acc
        {
            get { return m_Ain_HighLimit_Acc; }
            set { m_Ain_HighLimit_Acc = value; }
        }

        /// <summary>
        /// The ChemSetup_ slots have their own fields, apart from the numbered Chem_ChemN slots.
        /// Setting ChemSetup_BulkDensity, for example, does not touch Chem_Chem5BulkDensity or any
        /// other numbered item.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_Channel
        {
            get { return m_ChemSetup_Channel; }
            set { m_ChemSetup_Channel = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_Type
        {
            get { return m_ChemSetup_Type; }
            set { m_ChemSetup_Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_BaseRate
        {
            get { return m_ChemSetup_BaseRate; }
            set { m_ChemSetup_BaseRate = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_BulkDensity
        {
            get { return m_ChemSetup_BulkDensity; }
            set { m_ChemSetup_BulkDensity = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_DeliveryEfficiency
        {
            get { return m_ChemSetup_DeliveryEfficiency; }
            set { m_ChemSetup_DeliveryEfficiency = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ChemSetup_Description
        {
            get { return m_ChemSetup_Description; }
            set { m_ChemSetup_Description = value; }
        }

        /// <summary>
        /// Chem_Chem1Type through Chem_Chem8Type are declared in numeric order, unlike the
        /// efficiency slots above. Each one still owns exactly one field.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem1Type
        {
            get { return m_Chem_Chem1Type; }
            set { m_Chem_Chem1Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem2Type
        {
            get { return m_Chem_Chem2Type; }
            set { m_Chem_Chem2Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem3Type
        {
            get { return m_Chem_Chem3Type; }
            set { m_Chem_Chem3Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem4Type
        {
            get { return m_Chem_Chem4Type; }
            set { m_Chem_Chem4Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem5Type
        {
            get { return m_Chem_Chem5Type; }
            set { m_Chem_Chem5Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem6Type
        {
            get { return m_Chem_Chem6Type; }
            set { m_Chem_Chem6Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem7Type
        {
            get { return m_Chem_Chem7Type; }
            set { m_Chem_Chem7Type = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Chem_Chem8Type
        {
            get { return m_Chem_Chem8Type; }
            set { m_Chem_Chem8Type = value; }
        }

        /// <summary>
        /// The Ain2_ slots are separate fields from the same-named Ain_ slots. For example,
        /// Ain2_Channel_Acc and Ain_Channel_Acc can hold different items at the same time.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_Channel_Acc
        {
            get { return m_Ain2_Channel_Acc; }
            set { m_Ain2_Channel_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_AvgCounts_Acc
        {
            get { return m_Ain2_AvgCounts_Acc; }
            set { m_Ain2_AvgCounts_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_SensorType_Acc
        {
            get { return m_Ain2_SensorType_Acc; }
            set { m_Ain2_SensorType_Acc = value; }
        }

        /// <summary>
        /// Ain2_Span_Acc and Ain2_SensorType_Acc are independent. Replacing the sensor type item
        /// does not reset or adjust the span item.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_Span_Acc
        {
            get { return m_Ain2_Span_Acc; }
            set { m_Ain2_Span_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_CurrentValue_Acc
        {
            get { return m_Ain2_CurrentValue_Acc; }
            set { m_Ain2_CurrentValue_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_LowLimit_Acc
        {
            get { return m_Ain2_LowLimit_Acc; }
            set { m_Ain2_LowLimit_Acc = value; }
        }

        /// <summary>
        /// As with the Ain_ pair, the Ain2_ low and high limits are stored separately and never
        /// compared.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Ain2_HighLimit_Acc
        {
            get { return m_Ain2_HighLimit_Acc; }
            set { m_Ain2_HighLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_Channel_Acc
        {
            get { return m_AutoAin_Channel_Acc; }
            set { m_AutoAin_Channel_Acc = value; }
        }

        /// <summary>
        /// AutoAin_MinAdcCounts_Acc and AutoAin_MaxAdcCounts_Acc below are plain stores. Neither
        /// setter checks that the minimum stays under the maximum, so items with reversed values
        /// are accepted as they come.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_MinAdcCounts_Acc
        {
            get { return m_AutoAin_MinAdcCounts_Acc; }
            set { m_AutoAin_MinAdcCounts_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_MaxAdcCounts_Acc
        {
            get { return m_AutoAin_MaxAdcCounts_Acc; }
            set { m_AutoAin_MaxAdcCounts_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_AvgCounts_Acc
        {
            get { return m_AutoAin_AvgCounts_Acc; }
            set { m_AutoAin_AvgCounts_Acc = value; }
        }

        /// <summary>
        /// The engineering-value bounds follow the same rule as the ADC-count bounds above. Each is
        /// replaced on its own with no cross-check.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_MinEngValue_Acc
        {
            get { return m_AutoAin_MinEngValue_Acc; }
            set { m_AutoAin_MinEngValue_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_MaxEngValue_Acc
        {
            get { return m_AutoAin_MaxEngValue_Acc; }
            set { m_AutoAin_MaxEngValue_Acc = value; }
        }

        /// <summary>
        /// The AutoAin_ limits are a third independent low/high pair, separate from the Ain_ and
        /// Ain2_ limits.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_LowLimit_Acc
        {
            get { return m_AutoAin_LowLimit_Acc; }
            set { m_AutoAin_LowLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_HighLimit_Acc
        {
            get { return m_AutoAin_HighLimit_Acc; }
            set { m_AutoAin_HighLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_Channel_Acc
        {
            get { return m_Aout_Channel_Acc; }
            set { m_Aout_Channel_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_AvgCounts_Acc
        {
            get { return m_Aout_AvgCounts_Acc; }
            set { m_Aout_AvgCounts_Acc = value; }
        }

        /// <summary>
        /// Aout_Coefficient0_Acc through Aout_Coefficient3_Acc mirror the Ain_ coefficients in name
        /// only. They are four more fields, so changing an input coefficient never changes an
        /// output one.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_Coefficient0_Acc
        {
            get { return m_Aout_Coefficient0_Acc; }
            set { m_Aout_Coefficient0_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_Coefficient1_Acc
        {
            get { return m_Aout_Coefficient1_Acc; }
            set { m_Aout_Coefficient1_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_Coefficient2_Acc
        {
            get { return m_Aout_Coefficient2_Acc; }
            set { m_Aout_Coefficient2_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_Coefficient3_Acc
        {
            get { return m_Aout_Coefficient3_Acc; }
            set { m_Aout_Coefficient3_Acc = value; }
        }

        /// <summary>
        /// The Aout_ limits are unchecked in the same way as the other low/high pairs here.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_LowLimit_Acc
        {
            get { return m_Aout_LowLimit_Acc; }
            set { m_Aout_LowLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Aout_HighLimit_Acc
        {
            get { return m_Aout_HighLimit_Acc; }
            set { m_Aout_HighLimit_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Fin_Channel_Acc
        {
            get { return m_Fin_Channel_Acc; }
            set { m_Fin_Channel_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Fin_AvgCounts_Acc
        {
            get { return m_Fin_AvgCounts_Acc; }
            set { m_Fin_AvgCounts_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Fin_CurrentValue_Acc
        {
            get { return m_Fin_CurrentValue_Acc; }
            set { m_Fin_CurrentValue_Acc = value; }
        }

        /// <summary>
        /// Fin_Kfactor_Acc, DryChem_KFactor and LiqChem_KFactor_Hidden further down are three
        /// distinct fields. This name uses a lowercase f where the other two use an uppercase F,
        /// and C# names are case-sensitive, so each spelling must be matched exactly.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Fin_Kfactor_Acc
        {
            get { return m_Fin_Kfactor_Acc; }
            set { m_Fin_Kfactor_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Din_Channel_Acc
        {
            get { return m_Din_Channel_Acc; }
            set { m_Din_Channel_Acc = value; }
        }

        /// <summary>
        /// Din_State_Acc is its own slot, separate from Din_AvgCounts_Acc. Replacing one leaves the
        /// other untouched.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Din_State_Acc
        {
            get { return m_Din_State_Acc; }
            set { m_Din_State_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Din_AvgCounts_Acc
        {
            get { return m_Din_AvgCounts_Acc; }
            set { m_Din_AvgCounts_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_Channel_Acc
        {
            get { return m_Pid_Channel_Acc; }
            set { m_Pid_Channel_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_Kp_Acc
        {
            // Pid_Kp_Acc, Pid_Ki_Acc and Pid_Kd_Acc are three separate items. The class keeps no
            // relation among them, so setting one does not reset or rescale the others.
            get { return m_Pid_Kp_Acc; }
            set { m_Pid_Kp_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_Ki_Acc
        {
            get { return m_Pid_Ki_Acc; }
            set { m_Pid_Ki_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_Kd_Acc
        {
            get { return m_Pid_Kd_Acc; }
            set { m_Pid_Kd_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_FeedFwd_Acc
        {
            get { return m_Pid_FeedFwd_Acc; }
            set { m_Pid_FeedFwd_Acc = value; }
        }

        /// <summary>
        /// Pid_MaxRate_Acc and Pid_FeedFwd_Acc are stored independently of the three gain slots
        /// above.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Pid_MaxRate_Acc
        {
            get { return m_Pid_MaxRate_Acc; }
            set { m_Pid_MaxRate_Acc = value; }
        }

        /// <summary>
        /// Global_ScreenTimer and Global_ScreenTimer2 further down use separate fields, so each can
        /// refer to a different item.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_ScreenTimer
        {
            get { return m_Global_ScreenTimer; }
            set { m_Global_ScreenTimer = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem DryChem_ChemicalNumber
        {
            get { return m_DryChem_ChemicalNumber; }
            set { m_DryChem_ChemicalNumber = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem DryChem_BulkDensity
        {
            get { return m_DryChem_BulkDensity; }
            set { m_DryChem_BulkDensity = value; }
        }

        /// <summary>
        /// DryChem_DeliveryFactor is a different field from every ChemSetup_DeliveryEfficiency and
        /// Chem_ChemNDeliveryEfficiency slot. Setting it affects none of them.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem DryChem_DeliveryFactor
        {
            get { return m_DryChem_DeliveryFactor; }
            set { m_DryChem_DeliveryFactor = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem DryChem_KFactor
        {
            get { return m_DryChem_KFactor; }
            set { m_DryChem_KFactor = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_LiquidChemInstruction
        {
            get { return m_Global_LiquidChemInstruction; }
            set { m_Global_LiquidChemInstruction = value; }
        }

        /// <summary>
        /// RT_ChemNTargetPPT and the RT_ChemNPPT slots below form eight pairs held in sixteen
        /// fields. The class never compares a target with its matching reading or copies one into
        /// the other.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem1TargetPPT
        {
            get { return m_RT_Chem1TargetPPT; }
            set { m_RT_Chem1TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem2TargetPPT
        {
            get { return m_RT_Chem2TargetPPT; }
            set { m_RT_Chem2TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem3TargetPPT
        {
            get { return m_RT_Chem3TargetPPT; }
            set { m_RT_Chem3TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem4TargetPPT
        {
            get { return m_RT_Chem4TargetPPT; }
            set { m_RT_Chem4TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem5TargetPPT
        {
            get { return m_RT_Chem5TargetPPT; }
            set { m_RT_Chem5TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem6TargetPPT
        {
            get { return m_RT_Chem6TargetPPT; }
            set { m_RT_Chem6TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem7TargetPPT
        {
            get { return m_RT_Chem7TargetPPT; }
            set { m_RT_Chem7TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem8TargetPPT
        {
            get { return m_RT_Chem8TargetPPT; }
            set { m_RT_Chem8TargetPPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem1PPT
        {
            get { return m_RT_Chem1PPT; }
            set { m_RT_Chem1PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem2PPT
        {
            get { return m_RT_Chem2PPT; }
            set { m_RT_Chem2PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem3PPT
        {
            get { return m_RT_Chem3PPT; }
            set { m_RT_Chem3PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem4PPT
        {
            get { return m_RT_Chem4PPT; }
            set { m_RT_Chem4PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem5PPT
        {
            get { return m_RT_Chem5PPT; }
            set { m_RT_Chem5PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem6PPT
        {
            get { return m_RT_Chem6PPT; }
            set { m_RT_Chem6PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem7PPT
        {
            get { return m_RT_Chem7PPT; }
            set { m_RT_Chem7PPT = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem RT_Chem8PPT
        {
            get { return m_RT_Chem8PPT; }
            set { m_RT_Chem8PPT = value; }
        }

        /// <summary>
        /// Global_ConcentrationsSelected is a standalone slot. No accessor in this class reads it
        /// to choose between the RT_ target and reading slots.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_ConcentrationsSelected
        {
            get { return m_Global_ConcentrationsSelected; }
            set { m_Global_ConcentrationsSelected = value; }
        }

        /// <summary>
        /// ButtonPressed has no group prefix, unlike the other slots. It is still just one field
        /// with a plain getter and setter.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ButtonPressed
        {
            get { return m_ButtonPressed; }
            set { m_ButtonPressed = value; }
        }

        /// <summary>
        /// The Global_AccAutoAI_ and Global_AdcAutoAI_ names differ only in Acc versus Adc, and the
        /// two pairs declare Min and Max in opposite order. All four are separate fields, so
        /// writing to one name never reaches a look-alike.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_AccAutoAI_MaxAdcCounts
        {
            get { return m_Global_AccAutoAI_MaxAdcCounts; }
            set { m_Global_AccAutoAI_MaxAdcCounts = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_AccAutoAI_MinAdcCounts
        {
            get { return m_Global_AccAutoAI_MinAdcCounts; }
            set { m_Global_AccAutoAI_MinAdcCounts = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_AdcAutoAI_MinAdcCounts
        {
            get { return m_Global_AdcAutoAI_MinAdcCounts; }
            set { m_Global_AdcAutoAI_MinAdcCounts = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_AdcAutoAI_MaxAdcCounts
        {
            get { return m_Global_AdcAutoAI_MaxAdcCounts; }
            set { m_Global_AdcAutoAI_MaxAdcCounts = value; }
        }

        /// <summary>
        /// The _Hidden suffix changes nothing about access. Like every slot here, the property is
        /// public with a getter and setter that anyone can call.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Fin_CurrentHz_Hidden_Acc
        {
            get { return m_Fin_CurrentHz_Hidden_Acc; }
            set { m_Fin_CurrentHz_Hidden_Acc = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem AutoAin_CurrentCounts_Hidden_Acc
        {
            get { return m_AutoAin_CurrentCounts_Hidden_Acc; }
            set { m_AutoAin_CurrentCounts_Hidden_Acc = value; }
        }

        /// <summary>
        /// Density_CurrentCounts_Hidden and TubLevel_CurrentCounts_Hidden further down are distinct
        /// fields despite their matching suffixes.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Density_CurrentCounts_Hidden
        {
            get { return m_Density_CurrentCounts_Hidden; }
            set { m_Density_CurrentCounts_Hidden = value; }
        }

        /// <summary>
        /// JobTotals_ResetOnStart only stores an item. Nothing in these accessors resets the
        /// planned totals below when it is set.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_ResetOnStart
        {
            get { return m_JobTotals_ResetOnStart; }
            set { m_JobTotals_ResetOnStart = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem LiqChem_CurrentHz_Hidden
        {
            get { return m_LiqChem_CurrentHz_Hidden; }
            set { m_LiqChem_CurrentHz_Hidden = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem LiqChem_KFactor_Hidden
        {
            get { return m_LiqChem_KFactor_Hidden; }
            set { m_LiqChem_KFactor_Hidden = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem LiqChem_ChemicalNumber
        {
            get { return m_LiqChem_ChemicalNumber; }
            set { m_LiqChem_ChemicalNumber = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_ScreenTimer2
        {
            get { return m_Global_ScreenTimer2; }
            set { m_Global_ScreenTimer2 = value; }
        }

        /// <summary>
        /// TubLevel_MinCounts and TubLevel_MaxCounts are not checked against each other or against
        /// TubLevel_CurrentCounts_Hidden.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem TubLevel_MinCounts
        {
            get { return m_TubLevel_MinCounts; }
            set { m_TubLevel_MinCounts = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem TubLevel_MaxCounts
        {
            get { return m_TubLevel_MaxCounts; }
            set { m_TubLevel_MaxCounts = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem TubLevel_CurrentCounts_Hidden
        {
            get { return m_TubLevel_CurrentCounts_Hidden; }
            set { m_TubLevel_CurrentCounts_Hidden = value; }
        }

        /// <summary>
        /// The planned totals are ten independent slots: suction, discharge, and chemicals 1 to 8.
        /// No accessor sums them or keeps any one in step with another.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedSuctionTotal
        {
            get { return m_JobTotals_PlannedSuctionTotal; }
            set { m_JobTotals_PlannedSuctionTotal = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedDischargeTotal
        {
            get { return m_JobTotals_PlannedDischargeTotal; }
            set { m_JobTotals_PlannedDischargeTotal = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem1Total
        {
            get { return m_JobTotals_PlannedChem1Total; }
            set { m_JobTotals_PlannedChem1Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem2Total
        {
            get { return m_JobTotals_PlannedChem2Total; }
            set { m_JobTotals_PlannedChem2Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem3Total
        {
            get { return m_JobTotals_PlannedChem3Total; }
            set { m_JobTotals_PlannedChem3Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem4Total
        {
            get { return m_JobTotals_PlannedChem4Total; }
            set { m_JobTotals_PlannedChem4Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem5Total
        {
            get { return m_JobTotals_PlannedChem5Total; }
            set { m_JobTotals_PlannedChem5Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem6Total
        {
            get { return m_JobTotals_PlannedChem6Total; }
            set { m_JobTotals_PlannedChem6Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem7Total
        {
            get { return m_JobTotals_PlannedChem7Total; }
            set { m_JobTotals_PlannedChem7Total = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobTotals_PlannedChem8Total
        {
            get { return m_JobTotals_PlannedChem8Total; }
            set { m_JobTotals_PlannedChem8Total = value; }
        }

        /// <summary>
        /// The font-size slots hold items like every other property here. Their setters apply
        /// nothing to any control; they only replace the stored item.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem BackgroundBtnFontSize
        {
            get { return m_BackgroundBtnFontSize; }
            set { m_BackgroundBtnFontSize = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem MainTitleBarFontSize
        {
            get { return m_MainTitleBarFontSize; }
            set { m_MainTitleBarFontSize = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem MainUnitsFontSize
        {
            get { return m_MainUnitsFontSize; }
            set { m_MainUnitsFontSize = value; }
        }

        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobSetupTitleFontSize
        {
            get { return m_JobSetupTitleFontSize; }
            set { m_JobSetupTitleFontSize = value; }
        }

        /// <summary>
        /// JobSetupHeaderFontSize and JobSetupTitleFontSize are separate fields, so a header size
        /// and a title size can be set independently.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem JobSetupHeaderFontSize
        {
            get { return m_JobSetupHeaderFontSize; }
            set { m_JobSetupHeaderFontSize = value; }
        }
    }
}
