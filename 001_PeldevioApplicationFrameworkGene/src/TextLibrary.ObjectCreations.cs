/*
 * Builds the objects behind a set of text members of the partial TextLibrary class by assigning a
 * fresh MessageGroup or MessageItem to each member, all inside one private method. Each group is
 * created just before the items that share its name prefix and carry an index suffix, so the
 * listing reads as a group followed by its items. Nothing here sets text on an object, adds an
 * item to a group or reads a member back. Every object is left exactly as its parameterless
 * constructor builds it, and no filling or wiring happens in this file.
 */
using Peldevio.ApplicationFramework.Common.MessageLibrary;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class TextLibrary : MessageLibrary
    {
		/// <summary>
		/// Takes no input and returns nothing; its only effect is to overwrite the members named
		/// below. Calling it a second time replaces every member with a brand-new object. Any
		/// reference to an earlier object that was stored somewhere else keeps pointing at the old
		/// instance, so that holder no longer sees what the member now holds. Before it runs, the
		/// members hold whatever they held before, which for unassigned reference-type fields is
		/// null.
		/// </summary>
		private void InitializeObjectCreations()
		{
            // SerialFormat gets one group and five items, suffixes 0 through 4. A group and its
            // items are tied together here only by the shared name prefix; this assignment does
            // not place the items inside the group.
            SerialFormat = new MessageGroup();
            SerialFormat_MessageItem0 = new MessageItem();
            SerialFormat_MessageItem1 = new MessageItem();
            SerialFormat_MessageItem2 = new MessageItem();
            SerialFormat_MessageItem3 = new MessageItem();
            SerialFormat_MessageItem4 = new MessageItem();
            // Each statement in this method is an argument-free construction that does not read
            // any other member. Moving one line ahead of another therefore does not change which
            // object ends up in which member.
            SensorType = new MessageGroup();
            SensorType_MessageItem0 = new MessageItem();
            SensorType_MessageItem1 = new MessageItem();
            ChemType = new MessageGroup();
            ChemType_MessageItem0 = new MessageItem();
            ChemType_MessageItem1 = new MessageItem();
            ChemType_MessageItem2 = new MessageItem();
            // BaseRate is a group of its own with two items. It is distinct from the
            // BaseRate1_Labels and BaseRate2_Labels groups created further down, which get
            // separate objects.
            BaseRate = new MessageGroup();
            BaseRate_MessageItem0 = new MessageItem();
            BaseRate_MessageItem1 = new MessageItem();
            // The LiquidChemInstructions items assigned here carry suffixes 0, 2 and 4 through 8,
            // seven in all. No member with suffix 1 or 3 is assigned in this method, so the suffix
            // works only as part of a name, not as a count or a gap-free position.
            LiquidChemInstructions = new MessageGroup();
            LiquidChemInstructions_MessageItem0 = new MessageItem();
            LiquidChemInstructions_MessageItem2 = new MessageItem();
            LiquidChemInstructions_MessageItem4 = new MessageItem();
            LiquidChemInstructions_MessageItem5 = new MessageItem();
            LiquidChemInstructions_MessageItem6 = new MessageItem();
            LiquidChemInstructions_MessageItem7 = new MessageItem();
            LiquidChemInstructions_MessageItem8 = new MessageItem();
            // Language has nine items, suffixes 0 through 8, the largest group so far in this
            // method.
            Language = new MessageGroup();
            Language_MessageItem0 = new MessageItem();
            Language_MessageItem1 = new MessageItem();
            Language_MessageItem2 = new MessageItem();
            Language_MessageItem3 = new MessageItem();
            Language_MessageItem4 = new MessageItem();
            Language_MessageItem5 = new MessageItem();
            Language_MessageItem6 = new MessageItem();
            Language_MessageItem7 = new MessageItem();
            Language_MessageItem8 = new MessageItem();
            TubMode = new MessageGroup();
            TubMode_MessageItem0 = new MessageItem();
            TubMode_MessageItem1 = new MessageItem();
            AutoManualStatus = new MessageGroup();
            AutoManualStatus_MessageItem0 = new MessageItem();
            AutoManualStatus_MessageItem1 = new MessageItem();
            AutoManualStatus_MessageItem2 = new MessageItem();
            // FlowUnits and FlowRateUnits, created a few lines apart, are separate groups that
            // each get five items, suffixes 0 through 4. None of their objects is shared between
            // them.
            FlowUnits = new MessageGroup();
            FlowUnits_MessageItem0 = new MessageItem();
            FlowUnits_MessageItem1 = new MessageItem();
            FlowUnits_MessageItem2 = new MessageItem();
            FlowUnits_MessageItem3 = new MessageItem();
            FlowUnits_MessageItem4 = new MessageItem();
            // ChemicalKFactorUnits and the ChemicalHiLoLimitUnits group after it each get exactly
            // two items, suffixes 0 and 1.
            ChemicalKFactorUnits = new MessageGroup();
            ChemicalKFactorUnits_MessageItem0 = new MessageItem();
            ChemicalKFactorUnits_MessageItem1 = new MessageItem();
            ChemicalHiLoLimitUnits = new MessageGroup();
            ChemicalHiLoLimitUnits_MessageItem0 = new MessageItem();
            ChemicalHiLoLimitUnits_MessageItem1 = new MessageItem();
            FlowRateUnits = new MessageGroup();
            FlowRateUnits_MessageItem0 = new MessageItem();
            FlowRateUnits_MessageItem1 = new MessageItem();
            FlowRateUnits_MessageItem2 = new MessageItem();
            FlowRateUnits_MessageItem3 = new MessageItem();
            FlowRateUnits_MessageItem4 = new MessageItem();
            LiquidChemTotalUnits = new MessageGroup();
            LiquidChemTotalUnits_MessageItem0 = new MessageItem();
            LiquidChemTotalUnits_MessageItem1 = new MessageItem();
            ProppantUnits = new MessageGroup();
            ProppantUnits_MessageItem0 = new MessageItem();
            ProppantUnits_MessageItem1 = new MessageItem();
            ProppantRateUnits = new MessageGroup();
            ProppantRateUnits_MessageItem0 = new MessageItem();
            ProppantRateUnits_MessageItem1 = new MessageItem();
            PressureUnits = new MessageGroup();
            PressureUnits_MessageItem0 = new MessageItem();
            PressureUnits_MessageItem1 = new MessageItem();
            // DensityUnits gets four items, suffixes 0 through 3. DryChemicalRateUnits and
            // DryChemicalTotalUnits below follow the same four-item pattern.
            DensityUnits = new MessageGroup();
            DensityUnits_MessageItem0 = new MessageItem();
            DensityUnits_MessageItem1 = new MessageItem();
            DensityUnits_MessageItem2 = new MessageItem();
            DensityUnits_MessageItem3 = new MessageItem();
            LiquidChemRateUnits = new MessageGroup();
            LiquidChemRateUnits_MessageItem0 = new MessageItem();
            LiquidChemRateUnits_MessageItem1 = new MessageItem();
            DryChemicalRateUnits = new MessageGroup();
            DryChemicalRateUnits_MessageItem0 = new MessageItem();
            DryChemicalRateUnits_MessageItem1 = new MessageItem();
            DryChemicalRateUnits_MessageItem2 = new MessageItem();
            DryChemicalRateUnits_MessageItem3 = new MessageItem();
            DryChemicalTotalUnits = new MessageGroup();
            DryChemicalTotalUnits_MessageItem0 = new MessageItem();
            DryChemicalTotalUnits_MessageItem1 = new MessageItem();
            DryChemicalTotalUnits_MessageItem2 = new MessageItem();
            DryChemicalTotalUnits_MessageItem3 = new MessageItem();
            // ChemRateUnits gets eight items, but suffix 0 is assigned last, after 1 through 7.
            // Because each line only constructs and assigns, that placement changes nothing about
            // the objects the members end up holding.
            ChemRateUnits = new MessageGroup();
            ChemRateUnits_MessageItem1 = new MessageItem();
            ChemRateUnits_MessageItem2 = new MessageItem();
            ChemRateUnits_MessageItem3 = new MessageItem();
            ChemRateUnits_MessageItem4 = new MessageItem();
            ChemRateUnits_MessageItem5 = new MessageItem();
            ChemRateUnits_MessageItem6 = new MessageItem();
            ChemRateUnits_MessageItem7 = new MessageItem();
            ChemRateUnits_MessageItem0 = new MessageItem();
            // ChemTotalUnits gets eight items in ascending order, 0 through 7, the same size as
            // ChemRateUnits just above.
            ChemTotalUnits = new MessageGroup();
            ChemTotalUnits_MessageItem0 = new MessageItem();
            ChemTotalUnits_MessageItem1 = new MessageItem();
            ChemTotalUnits_MessageItem2 = new MessageItem();
            ChemTotalUnits_MessageItem3 = new MessageItem();
            ChemTotalUnits_MessageItem4 = new MessageItem();
            ChemTotalUnits_MessageItem5 = new MessageItem();
            ChemTotalUnits_MessageItem6 = new MessageItem();
            ChemTotalUnits_MessageItem7 = new MessageItem();
            // AccAinLabels is the largest group in the method, with twenty-nine items, suffixes 0
            // through 28.
            AccAinLabels = new MessageGroup();
            AccAinLabels_MessageItem0 = new MessageItem();
            AccAinLabels_MessageItem1 = new MessageItem();
            AccAinLabels_MessageItem2 = new MessageItem();
            AccAinLabels_MessageItem3 = new MessageItem();
            AccAinLabels_MessageItem4 = new MessageItem();
            AccAinLabels_MessageItem5 = new MessageItem();
            AccAinLabels_MessageItem6 = new MessageItem();
            AccAinLabels_MessageItem7 = new MessageItem();
            AccAinLabels_MessageItem8 = new MessageItem();
            AccAinLabels_MessageItem9 = new MessageItem();
            AccAinLabels_MessageItem10 = new MessageItem();
            AccAinLabels_MessageItem11 = new MessageItem();
            AccAinLabels_MessageItem12 = new MessageItem();
            AccAinLabels_MessageItem13 = new MessageItem();
            AccAinLabels_MessageItem14 = new MessageItem();
            AccAinLabels_MessageItem15 = new MessageItem();
            AccAinLabels_MessageItem16 = new MessageItem();
            AccAinLabels_MessageItem17 = new MessageItem();
            AccAinLabels_MessageItem18 = new MessageItem();
            AccAinLabels_MessageItem19 = new MessageItem();
            AccAinLabels_MessageItem20 = new MessageItem();
            AccAinLabels_MessageItem21 = new MessageItem();
            AccAinLabels_MessageItem22 = new MessageItem();
            AccAinLabels_MessageItem23 = new MessageItem();
            AccAinLabels_MessageItem24 = new MessageItem();
            AccAinLabels_MessageItem25 = new MessageItem();
            AccAinLabels_MessageItem26 = new MessageItem();
            AccAinLabels_MessageItem27 = new MessageItem();
            AccAinLabels_MessageItem28 = new MessageItem();
            // AccAoutLabels gets sixteen items, suffixes 0 through 15.
            AccAoutLabels = new MessageGroup();
            AccAoutLabels_MessageItem0 = new MessageItem();
            AccAoutLabels_MessageItem1 = new MessageItem();
            AccAoutLabels_MessageItem2 = new MessageItem();
            AccAoutLabels_MessageItem3 = new MessageItem();
            AccAoutLabels_MessageItem4 = new MessageItem();
            AccAoutLabels_MessageItem5 = new MessageItem();
            AccAoutLabels_MessageItem6 = new MessageItem();
            AccAoutLabels_MessageItem7 = new MessageItem();
            AccAoutLabels_MessageItem8 = new MessageItem();
            AccAoutLabels_MessageItem9 = new MessageItem();
            AccAoutLabels_MessageItem10 = new MessageItem();
            AccAoutLabels_MessageItem11 = new MessageItem();
            AccAoutLabels_MessageItem12 = new MessageItem();
            AccAoutLabels_MessageItem13 = new MessageItem();
            AccAoutLabels_MessageItem14 = new MessageItem();
            AccAoutLabels_MessageItem15 = new MessageItem();
            // AccPidLabels also gets sixteen items, suffixes 0 through 15.
            AccPidLabels = new MessageGroup();
            AccPidLabels_MessageItem0 = new MessageItem();
            AccPidLabels_MessageItem1 = new MessageItem();
            AccPidLabels_MessageItem2 = new MessageItem();
            AccPidLabels_MessageItem3 = new MessageItem();
            AccPidLabels_MessageItem4 = new MessageItem();
            AccPidLabels_MessageItem5 = new MessageItem();
            AccPidLabels_MessageItem6 = new MessageItem();
            AccPidLabels_MessageItem7 = new MessageItem();
            AccPidLabels_MessageItem8 = new MessageItem();
            AccPidLabels_MessageItem9 = new MessageItem();
            AccPidLabels_MessageItem10 = new MessageItem();
            AccPidLabels_MessageItem11 = new MessageItem();
            // Suffix 13 is assigned before suffix 12 here. As with ChemRateUnits, order among
            // these independent constructions does not affect which object each member holds.
            AccPidLabels_MessageItem13 = new MessageItem();
            AccPidLabels_MessageItem12 = new MessageItem();
            AccPidLabels_MessageItem14 = new MessageItem();
            AccPidLabels_MessageItem15 = new MessageItem();
            // AccFinLabels gets twenty-four items, suffixes 0 through 23, matching the
            // AccDinLabels group that follows.
            AccFinLabels = new MessageGroup();
            AccFinLabels_MessageItem0 = new MessageItem();
            AccFinLabels_MessageItem1 = new MessageItem();
            AccFinLabels_MessageItem2 = new MessageItem();
            AccFinLabels_MessageItem3 = new MessageItem();
            AccFinLabels_MessageItem4 = new MessageItem();
            AccFinLabels_MessageItem5 = new MessageItem();
            AccFinLabels_MessageItem6 = new MessageItem();
            AccFinLabels_MessageItem7 = new MessageItem();
            AccFinLabels_MessageItem8 = new MessageItem();
            AccFinLabels_MessageItem9 = new MessageItem();
            AccFinLabels_MessageItem10 = new MessageItem();
            AccFinLabels_MessageItem11 = new MessageItem();
            AccFinLabels_MessageItem12 = new MessageItem();
            AccFinLabels_MessageItem13 = new MessageItem();
            AccFinLabels_MessageItem14 = new MessageItem();
            AccFinLabels_MessageItem15 = new MessageItem();
            AccFinLabels_MessageItem16 = new MessageItem();
            AccFinLabels_MessageItem17 = new MessageItem();
            AccFinLabels_MessageItem18 = new MessageItem();
            AccFinLabels_MessageItem19 = new MessageItem();
            AccFinLabels_MessageItem20 = new MessageItem();
            AccFinLabels_MessageItem21 = new MessageItem();
            AccFinLabels_MessageItem22 = new MessageItem();
            AccFinLabels_MessageItem23 = new MessageItem();
            // AccDinLabels gets twenty-four items, suffixes 0 through 23. Its objects are distinct
            // from those of AccFinLabels even though the two groups have the same size.
            AccDinLabels = new MessageGroup();
            AccDinLabels_MessageItem0 = new MessageItem();
            AccDinLabels_MessageItem1 = new MessageItem();
            AccDinLabels_MessageItem2 = new MessageItem();
            AccDinLabels_MessageItem3 = new MessageItem();
            AccDinLabels_MessageItem4 = new MessageItem();
            AccDinLabels_MessageItem5 = new MessageItem();
            AccDinLabels_MessageItem6 = new MessageItem();
            AccDinLabels_MessageItem7 = new MessageItem();
            AccDinLabels_MessageItem8 = new MessageItem();
            AccDinLabels_MessageItem9 = new MessageItem();
            AccDinLabels_MessageItem10 = new MessageItem();
            AccDinLabels_MessageItem11 = new MessageItem();
            AccDinLabels_MessageItem12 = new MessageItem();
            AccDinLabels_MessageItem13 = new MessageItem();
            AccDinLabels_MessageItem14 = new MessageItem();
            AccDinLabels_MessageItem15 = new MessageItem();
            AccDinLabels_MessageItem16 = new MessageItem();
            AccDinLabels_MessageItem17 = new MessageItem();
            AccDinLabels_MessageItem18 = new MessageItem();
            AccDinLabels_MessageItem19 = new MessageItem();
            AccDinLabels_MessageItem20 = new MessageItem();
            AccDinLabels_MessageItem21 = new MessageItem();
            AccDinLabels_MessageItem22 = new MessageItem();
            AccDinLabels_MessageItem23 = new MessageItem();
            // CT5_Suction_Labels gets three items, suffixes 0 through 2. CT10_Suction_Labels below
            // gets only two, so the two groups do not line up item for item.
            CT5_Suction_Labels = new MessageGroup();
            CT5_Suction_Labels_MessageItem0 = new MessageItem();
            CT5_Suction_Labels_MessageItem1 = new MessageItem();
            CT5_Suction_Labels_MessageItem2 = new MessageItem();
            CT10_Suction_Labels = new MessageGroup();
            CT10_Suction_Labels_MessageItem0 = new MessageItem();
            CT10_Suction_Labels_MessageItem1 = new MessageItem();
            // BaseRate1_Labels and BaseRate2_Labels each get their own two items, suffixes 0 and
            // 1. No object is reused between them or with BaseRate.
            BaseRate1_Labels = new MessageGroup();
            BaseRate1_Labels_MessageItem0 = new MessageItem();
            BaseRate1_Labels_MessageItem1 = new MessageItem();
            BaseRate2_Labels = new MessageGroup();
            BaseRate2_Labels_MessageItem0 = new MessageItem();
            BaseRate2_Labels_MessageItem1 = new MessageItem();
            // DryChemDeliveryFactor gets two items, suffixes 0 and 1.
            DryChemDeliveryFactor = new MessageGroup();
            DryChemDeliveryFactor_MessageItem0 = new MessageItem();
            DryChemDeliveryFactor_MessageItem1 = new MessageItem();
            // DischargeKfactorUnits is the final group, with five items, suffixes 0 through 4.
            // Once the next five lines run, every member named in this method holds a newly built
            // object.
            DischargeKfactorUnits = new MessageGroup();
            DischargeKfactorUnits_MessageItem0 = new MessageItem();
            DischargeKfactorUnits_MessageItem1 = new MessageItem();
            DischargeKfactorUnits_MessageItem2 = new MessageItem();
            DischargeKfactorUnits_MessageItem3 = new MessageItem();
            DischargeKfactorUnits_MessageItem4 = new MessageItem();
        }
    }
}
