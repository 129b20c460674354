namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Tools.Alarm;
    using Peldevio.ApplicationFramework.Tools.Expressions;

    /// <summary>
    /// The data items that feed the alarm items. Each value goes through its Active_* expression (Expressions.cs),
    /// which lets it through only while the device's alarm is enabled on Alarm_Setup.
    /// </summary>
    public partial class AlarmServer
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            // Base bindings are connected first, and the alarm items are bound after them.
            base.ConnectDataBindings();
            // Each line ties one alarm item to a data item through a named expression. One data
            // item may feed several items: Alarm_Plus1_PVG_Error, Alarm_Plus1_S90_Error and
            // Alarm_Plus1_PVG2_Error each feed a communication item and an error-code item, told
            // apart only by their expressions.
            this.BindAlarmItem(this.m_Default_AlarmIOX1, "Tags.Alarm_IOX1_Error", "Active_IOX1");
            this.BindAlarmItem(this.m_Default_AlarmIOX2, "Tags.Alarm_IOX2_Error", "Active_IOX2");
            this.BindAlarmItem(this.m_Default_AlarmAxiomatic, "Tags.Alarm_Axiomatic_Error", "Active_Axiomatic");
            this.BindAlarmItem(this.m_Default_AlarmPlus1PVG, "Tags.Alarm_Plus1_PVG_Error", "Active_PVG1_ComError");
            this.BindAlarmItem(this.m_Default_AlarmPlus1S90, "Tags.Alarm_Plus1_S90_Error", "Active_S90_ComError");
            // The 3XL item reads SystemTagCommunicationErrors rather than an Alarm_*_Error tag
            // like the rest.
            this.BindAlarmItem(this.m_Default_AlarmESX3XL, "Tags.SystemTagCommunicationErrors", "Active_3XL");
            this.BindAlarmItem(this.m_Default_AlarmGHChem1, "Tags.Alarm_Chem1GH_Error", "Active_Chem1");
            this.BindAlarmItem(this.m_Default_AlarmGHChem2, "Tags.Alarm_Chem2GH_Error", "Active_Chem2");
            this.BindAlarmItem(this.m_Default_AlarmGHChem3, "Tags.Alarm_Chem3GH_Error", "Active_Chem3");
            this.BindAlarmItem(this.m_Default_AlarmGHChem4, "Tags.Alarm_Chem4GH_Error", "Active_Chem4");
            this.BindAlarmItem(this.m_Default_AlarmGHChem5, "Tags.Alarm_Chem5GH_Error", "Active_Chem5");
            this.BindAlarmItem(this.m_Default_AlarmGHChem6, "Tags.Alarm_Chem6GH_Error", "Active_Chem6");
            this.BindAlarmItem(this.m_Default_AlarmGHChem7, "Tags.Alarm_Chem7GH_Error", "Active_Chem7");
            this.BindAlarmItem(this.m_Default_AlarmGHChem8, "Tags.Alarm_Chem8GH_Error", "Active_Chem8");
            this.BindAlarmItem(this.m_Default_AlarmGHSystem, "Tags.Alarm_SystemGH_Error", "Active_System");
            this.BindAlarmItem(this.m_Default_AlarmGHTankPaddle, "Tags.Alarm_TankPaddleGH_Error", "Active_Paddle");
            this.BindAlarmItem(this.m_Default_AlarmGHSuction, "Tags.Alarm_SuctionGH_Error", "Active_Suction");
            this.BindAlarmItem(this.m_Default_AlarmGHDischarge, "Tags.Alarm_DischargeGH_Error", "Active_Discharge");
            this.BindAlarmItem(this.m_Default_AlarmGHChem9, "Tags.Alarm_Chem9GH_Error", "Active_Chem9");
            this.BindAlarmItem(this.m_Default_AlarmGHChem10, "Tags.Alarm_Chem10GH_Error", "Active_Chem10");
            this.BindAlarmItem(this.m_Default_AlarmGHChem11, "Tags.Alarm_Chem11GH_Error", "Active_Chem11");
            this.BindAlarmItem(this.m_Default_AlarmGHChem12, "Tags.Alarm_Chem12GH_Error", "Active_Chem12");
            this.BindAlarmItem(this.m_Default_AlarmPlus1PVG2, "Tags.Alarm_Plus1_PVG2_Error", "ActivePVG2_ComError");
            this.BindAlarmItem(this.m_Default_AlarmGHBlenderRate, "Tags.Alarm_BlenderRateGH_Error", "Active_BlenderRate");
            this.BindAlarmItem(this.m_Default_AlarmGHHydrPressure, "Tags.Alarm_HydraulicPressureGH_Error", "Active_HydPressure");
            this.BindAlarmItem(this.m_Default_AlarmPlus1PVGError, "Tags.Alarm_Plus1_PVG_Error", "Active_PVG1_ErrorCode");
            this.BindAlarmItem(this.m_Default_AlarmPlus1S90Error, "Tags.Alarm_Plus1_S90_Error", "Active_S90_ErrorCode");
            this.BindAlarmItem(this.m_Default_AlarmPlus1PVG2Error, "Tags.Alarm_Plus1_PVG2_Error", "Active_PVG2_ErrorCode");
            this.BindAlarmItem(this.m_Default_AlarmGHHydration, "Tags.Alarm_HydrationGH_Error", "Active_HydrationGH");
        }

        private void BindAlarmItem(AlarmItem alarmItem, string dataItem, string expression)
        {
            // Mode Never means the alarm item never writes back into the tag. The expression is
            // the binding's converter, so the item sees the expression's result rather than the
            // raw tag value.
            DynamicBinding binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(dataItem), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new ExpressionConverterCF(expression));
            alarmItem.DataBindings.Add(binding);
            // The binding is also recorded in this server's m_DynamicBindings, as the screens do
            // with theirs.
            this.m_DynamicBindings.Add(binding);
        }
    }
}
