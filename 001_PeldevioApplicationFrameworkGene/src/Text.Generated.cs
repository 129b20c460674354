/*
 * Declares a text library, a MessageLibrary subclass whose state is a set of MessageGroup
 * references, each followed by MessageItem references named after that group with a numeric
 * suffix. Most groups are private fields and only this class can reach them, while SerialFormat,
 * SensorType and ChemType are public auto-properties that any caller can read or replace. The
 * constructor runs InitializeComponent and then ApplyLanguageInternal, in that order, before it
 * returns the instance. No statement here assigns the fields, so each one holds null, the C#
 * default, until something assigns it.
 */
using System.Resources;
using Peldevio.ApplicationFramework.Common.MessageLibrary;

namespace Peldevio.ApplicationFramework.Generated
{
	public partial class TextLibrary : MessageLibrary
	{
        /// <summary>
        /// Each group field is followed by the item fields that share its name as a prefix, such as
        /// m_BaseRate, m_BaseRate_MessageItem0 and m_BaseRate_MessageItem1. A new item should
        /// follow this pattern so that it stays next to its group.
        /// </summary>
        private MessageGroup m_BaseRate;
        private MessageItem m_BaseRate_MessageItem0;
        private MessageItem m_BaseRate_MessageItem1;
        /// <summary>
        /// The item suffixes for this group are 0, 2 and 4 through 8, which gives seven fields. The
        /// number in a name is therefore an identifier and not a position, because
        /// m_LiquidChemInstructions_MessageItem4 is the third item declared here, not the fifth.
        /// </summary>
        private MessageGroup m_LiquidChemInstructions;
        private MessageItem m_LiquidChemInstructions_MessageItem0;
        private MessageItem m_LiquidChemInstructions_MessageItem2;
        private MessageItem m_LiquidChemInstructions_MessageItem4;
        private MessageItem m_LiquidChemInstructions_MessageItem5;
        private MessageItem m_LiquidChemInstructions_MessageItem6;
        private MessageItem m_LiquidChemInstructions_MessageItem7;
        private MessageItem m_LiquidChemInstructions_MessageItem8;
        /// <summary>
        /// Nine item fields, numbered 0 through 8 with no gaps.
        /// </summary>
        private MessageGroup m_Language;
        private MessageItem m_Language_MessageItem0;
        private MessageItem m_Language_MessageItem1;
        private MessageItem m_Language_MessageItem2;
        private MessageItem m_Language_MessageItem3;
        private MessageItem m_Language_MessageItem4;
        private MessageItem m_Language_MessageItem5;
        private MessageItem m_Language_MessageItem6;
        private MessageItem m_Language_MessageItem7;
        private MessageItem m_Language_MessageItem8;
        private MessageGroup m_TubMode;
        private MessageItem m_TubMode_MessageItem0;
        private MessageItem m_TubMode_MessageItem1;
        private MessageGroup m_AutoManualStatus;
        private MessageItem m_AutoManualStatus_MessageItem0;
        private MessageItem m_AutoManualStatus_MessageItem1;
        private MessageItem m_AutoManualStatus_MessageItem2;
        /// <summary>
        /// FlowUnits and FlowRateUnits each declare five items, 0 through 4, but they are separate
        /// fields, and a change to one does not affect the other.
        /// </summary>
        private MessageGroup m_FlowUnits;
        private MessageItem m_FlowUnits_MessageItem0;
        private MessageItem m_FlowUnits_MessageItem1;
        private MessageItem m_FlowUnits_MessageItem2;
        private MessageItem m_FlowUnits_MessageItem3;
        private MessageItem m_FlowUnits_MessageItem4;
        /// <summary>
        /// ChemicalKFactorUnits has two items and DischargeKfactorUnits has five, and these are
        /// unrelated fields despite the similar names.
        /// </summary>
        private MessageGroup m_ChemicalKFactorUnits;
        private MessageItem m_ChemicalKFactorUnits_MessageItem0;
        private MessageItem m_ChemicalKFactorUnits_MessageItem1;
        private MessageGroup m_ChemicalHiLoLimitUnits;
        private MessageItem m_ChemicalHiLoLimitUnits_MessageItem0;
        private MessageItem m_ChemicalHiLoLimitUnits_MessageItem1;
        private MessageGroup m_FlowRateUnits;
        private MessageItem m_FlowRateUnits_MessageItem0;
        private MessageItem m_FlowRateUnits_MessageItem1;
        private MessageItem m_FlowRateUnits_MessageItem2;
        private MessageItem m_FlowRateUnits_MessageItem3;
        private MessageItem m_FlowRateUnits_MessageItem4;
        private MessageGroup m_LiquidChemTotalUnits;
        private MessageItem m_LiquidChemTotalUnits_MessageItem0;
        private MessageItem m_LiquidChemTotalUnits_MessageItem1;
        private MessageGroup m_ProppantUnits;
        private MessageItem m_ProppantUnits_MessageItem0;
        private MessageItem m_ProppantUnits_MessageItem1;
        private MessageGroup m_ProppantRateUnits;
        private MessageItem m_ProppantRateUnits_MessageItem0;
        private MessageItem m_ProppantRateUnits_MessageItem1;
        private MessageGroup m_PressureUnits;
        private MessageItem m_PressureUnits_MessageItem0;
        private MessageItem m_PressureUnits_MessageItem1;
        private MessageGroup m_DensityUnits;
        private MessageItem m_DensityUnits_MessageItem0;
        private MessageItem m_DensityUnits_MessageItem1;
        private MessageItem m_DensityUnits_MessageItem2;
        private MessageItem m_DensityUnits_MessageItem3;
        private MessageGroup m_LiquidChemRateUnits;
        private MessageItem m_LiquidChemRateUnits_MessageItem0;
        private MessageItem m_LiquidChemRateUnits_MessageItem1;
        private MessageGroup m_DryChemicalRateUnits;
        private MessageItem m_DryChemicalRateUnits_MessageItem0;
        private MessageItem m_DryChemicalRateUnits_MessageItem1;
        private MessageItem m_DryChemicalRateUnits_MessageItem2;
        private MessageItem m_DryChemicalRateUnits_MessageItem3;
        private MessageGroup m_DryChemicalTotalUnits;
        private MessageItem m_DryChemicalTotalUnits_MessageItem0;
        private MessageItem m_DryChemicalTotalUnits_MessageItem1;
        private MessageItem m_DryChemicalTotalUnits_MessageItem2;
        private MessageItem m_DryChemicalTotalUnits_MessageItem3;
        /// <summary>
        /// The fields are declared as 1 through 7 and then 0, so this group has eight items. None
        /// of them has an initializer, so declaration order has no effect on behaviour, and any
        /// code that reaches an item must use its suffix name and not its place in this list.
        /// </summary>
        private MessageGroup m_ChemRateUnits;
        private MessageItem m_ChemRateUnits_MessageItem1;
        private MessageItem m_ChemRateUnits_MessageItem2;
        private MessageItem m_ChemRateUnits_MessageItem3;
        private MessageItem m_ChemRateUnits_MessageItem4;
        private MessageItem m_ChemRateUnits_MessageItem5;
        private MessageItem m_ChemRateUnits_MessageItem6;
        private MessageItem m_ChemRateUnits_MessageItem7;
        private MessageItem m_ChemRateUnits_MessageItem0;
        /// <summary>
        /// Eight items, 0 through 7, declared in numeric order, the same count as ChemRateUnits
        /// just above.
        /// </summary>
        private MessageGroup m_ChemTotalUnits;
        private MessageItem m_ChemTotalUnits_MessageItem0;
        private MessageItem m_ChemTotalUnits_MessageItem1;
        private MessageItem m_ChemTotalUnits_MessageItem2;
        private MessageItem m_ChemTotalUnits_MessageItem3;
        private MessageItem m_ChemTotalUnits_MessageItem4;
        private MessageItem m_ChemTotalUnits_MessageItem5;
        private MessageItem m_ChemTotalUnits_MessageItem6;
        private MessageItem m_ChemTotalUnits_MessageItem7;
        /// <summary>
        /// The largest group, with 29 item fields numbered 0 through 28. Adding an entry means
        /// declaring m_AccAinLabels_MessageItem29 next, because the numbering here has no gaps.
        /// </summary>
        private MessageGroup m_AccAinLabels;
        private MessageItem m_AccAinLabels_MessageItem0;
        private MessageItem m_AccAinLabels_MessageItem1;
        private MessageItem m_AccAinLabels_MessageItem2;
        private MessageItem m_AccAinLabels_MessageItem3;
        private MessageItem m_AccAinLabels_MessageItem4;
        private MessageItem m_AccAinLabels_MessageItem5;
        private MessageItem m_AccAinLabels_MessageItem6;
        private MessageItem m_AccAinLabels_MessageItem7;
        private MessageItem m_AccAinLabels_MessageItem8;
        private MessageItem m_AccAinLabels_MessageItem9;
        private MessageItem m_AccAinLabels_MessageItem10;
        private MessageItem m_AccAinLabels_MessageItem11;
        private MessageItem m_AccAinLabels_MessageItem12;
        private MessageItem m_AccAinLabels_MessageItem13;
        private MessageItem m_AccAinLabels_MessageItem14;
        private MessageItem m_AccAinLabels_MessageItem15;
        private MessageItem m_AccAinLabels_MessageItem16;
        private MessageItem m_AccAinLabels_MessageItem17;
        private MessageItem m_AccAinLabels_MessageItem18;
        private MessageItem m_AccAinLabels_MessageItem19;
        private MessageItem m_AccAinLabels_MessageItem20;
        private MessageItem m_AccAinLabels_MessageItem21;
        private MessageItem m_AccAinLabels_MessageItem22;
        private MessageItem m_AccAinLabels_MessageItem23;
        private MessageItem m_AccAinLabels_MessageItem24;
        private MessageItem m_AccAinLabels_MessageItem25;
        private MessageItem m_AccAinLabels_MessageItem26;
        private MessageItem m_AccAinLabels_MessageItem27;
        private MessageItem m_AccAinLabels_MessageItem28;
        /// <summary>
        /// Sixteen item fields, 0 through 15.
        /// </summary>
        private MessageGroup m_AccAoutLabels;
        private MessageItem m_AccAoutLabels_MessageItem0;
        private MessageItem m_AccAoutLabels_MessageItem1;
        private MessageItem m_AccAoutLabels_MessageItem2;
        private MessageItem m_AccAoutLabels_MessageItem3;
        private MessageItem m_AccAoutLabels_MessageItem4;
        private MessageItem m_AccAoutLabels_MessageItem5;
        private MessageItem m_AccAoutLabels_MessageItem6;
        private MessageItem m_AccAoutLabels_MessageItem7;
        private MessageItem m_AccAoutLabels_MessageItem8;
        private MessageItem m_AccAoutLabels_MessageItem9;
        private MessageItem m_AccAoutLabels_MessageItem10;
        private MessageItem m_AccAoutLabels_MessageItem11;
        private MessageItem m_AccAoutLabels_MessageItem12;
        private MessageItem m_AccAoutLabels_MessageItem13;
        private MessageItem m_AccAoutLabels_MessageItem14;
        private MessageItem m_AccAoutLabels_MessageItem15;
        /// <summary>
        /// Sixteen items, 0 through 15, with 13 declared before 12. Since there are no
        /// initializers, this order does not matter.
        /// </summary>
        private MessageGroup m_AccPidLabels;
        private MessageItem m_AccPidLabels_MessageItem0;
        private MessageItem m_AccPidLabels_MessageItem1;
        private MessageItem m_AccPidLabels_MessageItem2;
        private MessageItem m_AccPidLabels_MessageItem3;
        private MessageItem m_AccPidLabels_MessageItem4;
        private MessageItem m_AccPidLabels_MessageItem5;
        private MessageItem m_AccPidLabels_MessageItem6;
        private MessageItem m_AccPidLabels_MessageItem7;
        private MessageItem m_AccPidLabels_MessageItem8;
        private MessageItem m_AccPidLabels_MessageItem9;
        private MessageItem m_AccPidLabels_MessageItem10;
        private MessageItem m_AccPidLabels_MessageItem11;
        private MessageItem m_AccPidLabels_MessageItem13;
        private MessageItem m_AccPidLabels_MessageItem12;
        private MessageItem m_AccPidLabels_MessageItem14;
        private MessageItem m_AccPidLabels_MessageItem15;
        /// <summary>
        /// Twenty-four item fields, 0 through 23, the same count as m_AccDinLabels below.
        /// </summary>
        private MessageGroup m_AccFinLabels;
        private MessageItem m_AccFinLabels_MessageItem0;
        private MessageItem m_AccFinLabels_MessageItem1;
        private MessageItem m_AccFinLabels_MessageItem2;
        private MessageItem m_AccFinLabels_MessageItem3;
        private MessageItem m_AccFinLabels_MessageItem4;
        private MessageItem m_AccFinLabels_MessageItem5;
        private MessageItem m_AccFinLabels_MessageItem6;
        private MessageItem m_AccFinLabels_MessageItem7;
        private MessageItem m_AccFinLabels_MessageItem8;
        private MessageItem m_AccFinLabels_MessageItem9;
        private MessageItem m_AccFinLabels_MessageItem10;
        private MessageItem m_AccFinLabels_MessageItem11;
        private MessageItem m_AccFinLabels_MessageItem12;
        private MessageItem m_AccFinLabels_MessageItem13;
        private MessageItem m_AccFinLabels_MessageItem14;
        private MessageItem m_AccFinLabels_MessageItem15;
        private MessageItem m_AccFinLabels_MessageItem16;
        private MessageItem m_AccFinLabels_MessageItem17;
        private MessageItem m_AccFinLabels_MessageItem18;
        private MessageItem m_AccFinLabels_MessageItem19;
        private MessageItem m_AccFinLabels_MessageItem20;
        private MessageItem m_AccFinLabels_MessageItem21;
        private MessageItem m_AccFinLabels_MessageItem22;
        private MessageItem m_AccFinLabels_MessageItem23;
        /// <summary>
        /// Twenty-four item fields, 0 through 23, numbered in order with no gaps.
        /// </summary>
        private MessageGroup m_AccDinLabels;
        private MessageItem m_AccDinLabels_MessageItem0;
        private MessageItem m_AccDinLabels_MessageItem1;
        private MessageItem m_AccDinLabels_MessageItem2;
        private MessageItem m_AccDinLabels_MessageItem3;
        private MessageItem m_AccDinLabels_MessageItem4;
        private MessageItem m_AccDinLabels_MessageItem5;
        private MessageItem m_AccDinLabels_MessageItem6;
        private MessageItem m_AccDinLabels_MessageItem7;
        private MessageItem m_AccDinLabels_MessageItem8;
        private MessageItem m_AccDinLabels_MessageItem9;
        private MessageItem m_AccDinLabels_MessageItem10;
        private MessageItem m_AccDinLabels_MessageItem11;
        private MessageItem m_AccDinLabels_MessageItem12;
        private MessageItem m_AccDinLabels_MessageItem13;
        private MessageItem m_AccDinLabels_MessageItem14;
        private MessageItem m_AccDinLabels_MessageItem15;
        private MessageItem m_AccDinLabels_MessageItem16;
        private MessageItem m_AccDinLabels_MessageItem17;
        private MessageItem m_AccDinLabels_MessageItem18;
        private MessageItem m_AccDinLabels_MessageItem19;
        private MessageItem m_AccDinLabels_MessageItem20;
        private MessageItem m_AccDinLabels_MessageItem21;
        private MessageItem m_AccDinLabels_MessageItem22;
        private MessageItem m_AccDinLabels_MessageItem23;
        /// <summary>
        /// CT5 has three suction items (0 through 2) and CT10 has two (0 and 1), so the two groups
        /// are not parallel and an index that is valid for one may not exist in the other.
        /// </summary>
        private MessageGroup m_CT5_Suction_Labels;
        private MessageItem m_CT5_Suction_Labels_MessageItem0;
        private MessageItem m_CT5_Suction_Labels_MessageItem1;
        private MessageItem m_CT5_Suction_Labels_MessageItem2;
        private MessageGroup m_CT10_Suction_Labels;
        private MessageItem m_CT10_Suction_Labels_MessageItem0;
        private MessageItem m_CT10_Suction_Labels_MessageItem1;
        /// <summary>
        /// BaseRate1_Labels and BaseRate2_Labels each hold two items and are distinct from
        /// m_BaseRate, which also holds two items.
        /// </summary>
        private MessageGroup m_BaseRate1_Labels;
        private MessageItem m_BaseRate1_Labels_MessageItem0;
        private MessageItem m_BaseRate1_Labels_MessageItem1;
        private MessageGroup m_BaseRate2_Labels;
        private MessageItem m_BaseRate2_Labels_MessageItem0;
        private MessageItem m_BaseRate2_Labels_MessageItem1;
        private MessageGroup m_DryChemDeliveryFactor;
        private MessageItem m_DryChemDeliveryFactor_MessageItem0;
        private MessageItem m_DryChemDeliveryFactor_MessageItem1;
        /// <summary>
        /// Five items, 0 through 4, the last group among the private fields.
        /// </summary>
        private MessageGroup m_DischargeKfactorUnits;
        private MessageItem m_DischargeKfactorUnits_MessageItem0;
        private MessageItem m_DischargeKfactorUnits_MessageItem1;
        private MessageItem m_DischargeKfactorUnits_MessageItem2;
        private MessageItem m_DischargeKfactorUnits_MessageItem3;
        private MessageItem m_DischargeKfactorUnits_MessageItem4;

		/// <summary>
		/// Both calls run before the constructor returns, so a caller never gets an instance on
		/// which they have not yet run. If either call throws, construction fails and no instance
		/// is produced.
		/// </summary>
		public TextLibrary()
		{
			// This runs first, so any state it sets up already exists when ApplyLanguageInternal
			// runs next.
			InitializeComponent();

			// This runs after InitializeComponent and so sees whatever that call left in the
			// fields and properties above.
			ApplyLanguageInternal();
		}

		#region Message Items

        /// <summary>
        /// Unlike the private groups, these groups and their items are public auto-properties with
        /// setters, so outside code can read them or replace them after construction. A replaced
        /// group does not change the separate item properties, which must be set on their own.
        /// </summary>
        public MessageGroup SerialFormat { get; set; }
        /// <summary>
        /// Five items, 0 through 4, belong to SerialFormat.
        /// </summary>
        public MessageItem SerialFormat_MessageItem0 { get; set; }
        public MessageItem SerialFormat_MessageItem1 { get; set; }
        public MessageItem SerialFormat_MessageItem2 { get; set; }
        public MessageItem SerialFormat_MessageItem3 { get; set; }
        public MessageItem SerialFormat_MessageItem4 { get; set; }
        /// <summary>
        /// Two items, 0 and 1, and like every property in this region each one is null until
        /// something assigns it.
        /// </summary>
        public MessageGroup SensorType { get; set; }
        public MessageItem SensorType_MessageItem0 { get; set; }
        public MessageItem SensorType_MessageItem1 { get; set; }
        /// <summary>
        /// Three items, 0 through 2, the last group declared.
        /// </summary>
        public MessageGroup ChemType { get; set; }
        public MessageItem ChemType_MessageItem0 { get; set; }
        public MessageItem ChemType_MessageItem1 { get; set; }
        public MessageItem ChemType_MessageItem2 { get; set; }
        #endregion
	}
}
