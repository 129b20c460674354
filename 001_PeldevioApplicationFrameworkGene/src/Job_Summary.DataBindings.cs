namespace Peldevio.ApplicationFramework.Generated
{
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Tools.Expressions;

    public partial class Job_Summary : Background
    {
        /// <summary>
        /// Shows one page of 20 stages from JobSummary_BaseStage: the stage numbers come from the
        /// Expressions BaseStagePlus0..19, the volumes from JobSummary_VolumeOfBaseStgPlus0..19
        /// (left column offsets 0-9, right column 10-19).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            Bind(m_BaseStage_Hidden, "Value", "JobSummary_BaseStage", VariantValueConverterCF.Default);
            AnalogNumeric[] stages =
            {
                m_numStagePlus0, m_numStagePlus1, m_numStagePlus2, m_numStagePlus3, m_numStagePlus4,
                m_numStagePlus5, m_numStagePlus6, m_numStagePlus7, m_numStagePlus8, m_numStagePlus9,
                m_numStagePlus10, m_numStagePlus11, m_numStagePlus12, m_numStagePlus13, m_numStagePlus14,
                m_numStagePlus15, m_numStagePlus16, m_numStagePlus17, m_numStagePlus18, m_numStagePlus19,
            };
            // The right column is m_AnalogNumeric21-30, not 11-20. Array order is the offset
            // order, because index k picks the JobSummary_VolumeOfBaseStgPlus{k} tag.
            AnalogNumeric[] volumes =
            {
                m_AnalogNumeric1, m_AnalogNumeric2, m_AnalogNumeric3, m_AnalogNumeric4, m_AnalogNumeric5,
                m_AnalogNumeric6, m_AnalogNumeric7, m_AnalogNumeric8, m_AnalogNumeric9, m_AnalogNumeric10,
                m_AnalogNumeric21, m_AnalogNumeric22, m_AnalogNumeric23, m_AnalogNumeric24, m_AnalogNumeric25,
                m_AnalogNumeric26, m_AnalogNumeric27, m_AnalogNumeric28, m_AnalogNumeric29, m_AnalogNumeric30,
            };
            // The bound of 20 must match both array lengths.
            for (int k = 0; k < 20; k++)
            {
                // Every stage readout watches the same base-stage tag; the converter named
                // BaseStagePlus{k} turns it into that row's stage number, so k = 3 uses
                // BaseStagePlus3.
                Bind(stages[k], "Value", "JobSummary_BaseStage", new ExpressionConverterCF("BaseStagePlus" + k));
                Bind(volumes[k], "Value", "JobSummary_VolumeOfBaseStgPlus" + k, VariantValueConverterCF.Default);
            }
        }
    }
}
