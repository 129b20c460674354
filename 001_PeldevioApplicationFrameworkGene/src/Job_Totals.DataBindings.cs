using Core.Controls.Api.Bindings.PropertyBinders;

namespace Peldevio.ApplicationFramework.Generated
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Peldevio.ApplicationFramework.Common.Dynamics;

    public partial class Job_Totals : Background
    {
        /// <summary>
        /// Binds each row's PLAN and ACTUAL readouts to the JobTotals_Planned*/Actual* tags, the
        /// UNITS column to the unit tags the home screen uses (FlowUnits for suction and discharge,
        /// ChemTotalUnits per chemical), the suction caption by unit type as on Main_Screen, and
        /// the "Reset on Start Job" switch to JobTotals_ResetOnStart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            Bind(m_AnalogNumeric6, "Value", "JobTotals_PlannedSuctionTotal", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric2, "Value", "JobTotals_ActualSuctionTotal", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric7, "Value", "JobTotals_PlannedDischargeTotal", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric3, "Value", "JobTotals_ActualDischargeTotal", VariantValueConverterCF.Default);
            // Suction and discharge units read the same tag but through separate converter
            // instances, each set to the FlowUnits group.
            Bind(m_Text17, "Text", "Units_Suction_Discharge", messagelibrarydynamicsconvertercf2);
            Bind(m_Text29, "Text", "Units_Suction_Discharge", messagelibrarydynamicsconvertercf3);
            Bind(m_lblSuctionCT5, "Text", "Chem_StagingFlow", messagelibrarydynamicsconvertercf1);
            // Both suction captions sit at the same spot (Left 15, Top 142). Each one's visibility
            // comes from HardwareSetupUnitType through its own converter value, 5 here and 10 for
            // CT10.
            Bind(m_lblSuctionCT5, "VisibleDynamicsValue", "HardwareSetupUnitType", new BoolDynamicsConverterCF("", 5));
            Bind(m_lblSuctionCT10, "Text", "Chem_StagingFlow", messagelibrarydynamicsconvertercf16);
            Bind(m_lblSuctionCT10, "VisibleDynamicsValue", "HardwareSetupUnitType", new BoolDynamicsConverterCF("", 10));
            Bind(m_MultiPicture7, "Value", "JobTotals_ResetOnStart", VariantValueConverterCF.Default);

            // Chemical rows 1-12 from top to bottom: plan, actual, units.
            BindChem(1, m_AnalogNumeric25, m_AnalogNumeric27, m_Text25, messagelibrarydynamicsconvertercf15);
            BindChem(2, m_AnalogNumeric26, m_AnalogNumeric28, m_Text18, messagelibrarydynamicsconvertercf14);
            BindChem(3, m_AnalogNumeric10, m_AnalogNumeric5, m_Text36, messagelibrarydynamicsconvertercf6);
            BindChem(4, m_AnalogNumeric11, m_AnalogNumeric9, m_Text32, messagelibrarydynamicsconvertercf4);
            BindChem(5, m_AnalogNumeric12, m_AnalogNumeric17, m_Text37, messagelibrarydynamicsconvertercf7);
            BindChem(6, m_AnalogNumeric13, m_AnalogNumeric18, m_Text33, messagelibrarydynamicsconvertercf11);
            BindChem(7, m_AnalogNumeric14, m_AnalogNumeric19, m_Text38, messagelibrarydynamicsconvertercf8);
            BindChem(8, m_AnalogNumeric15, m_AnalogNumeric20, m_Text34, messagelibrarydynamicsconvertercf5);
            BindChem(9, m_AnalogNumeric16, m_AnalogNumeric21, m_Text35, messagelibrarydynamicsconvertercf10);
            BindChem(10, m_AnalogNumeric1, m_AnalogNumeric22, m_Text2, messagelibrarydynamicsconvertercf9);
            BindChem(11, m_AnalogNumeric4, m_AnalogNumeric23, m_Text14, messagelibrarydynamicsconvertercf13);
            BindChem(12, m_AnalogNumeric8, m_AnalogNumeric24, m_Text13, messagelibrarydynamicsconvertercf12);
        }

        /// <summary>
        /// Tag names are built from the chemical number. For example, chem 3 binds
        /// JobTotals_PlannedChem3Total, JobTotals_ActualChem3Total and TotalUnitsChem3. The control
        /// names don't follow row order, so each call names its controls explicitly.
        /// </summary>
        private void BindChem(int chem, IBindableComponent plan, IBindableComponent actual, IBindableComponent units, IValueConverterCF unitsConverter)
        {
            Bind(plan, "Value", "JobTotals_PlannedChem" + chem + "Total", VariantValueConverterCF.Default);
            Bind(actual, "Value", "JobTotals_ActualChem" + chem + "Total", VariantValueConverterCF.Default);
            Bind(units, "Text", "TotalUnitsChem" + chem, unitsConverter);
        }

        /// <summary>
        /// RESET clears the job's actual totals at once; the "Reset on Start Job" switch asks for
        /// the same when a job starts.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            Tags tags = Globals.Tags;
            // This list must cover every Actual tag bound in ConnectDataBindings. A chemical added
            // there but not here would survive a reset.
            foreach (Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem total in new[] {
                tags.JobTotals_ActualSuctionTotal, tags.JobTotals_ActualDischargeTotal, tags.JobTotals_ActualChem1Total,
                tags.JobTotals_ActualChem2Total, tags.JobTotals_ActualChem3Total, tags.JobTotals_ActualChem4Total,
                tags.JobTotals_ActualChem5Total, tags.JobTotals_ActualChem6Total, tags.JobTotals_ActualChem7Total,
                tags.JobTotals_ActualChem8Total, tags.JobTotals_ActualChem9Total, tags.JobTotals_ActualChem10Total,
                tags.JobTotals_ActualChem11Total, tags.JobTotals_ActualChem12Total })
            {
                // Only actual totals are zeroed; planned totals keep their values.
                total.Value = 0;
            }
        }
    }
}
