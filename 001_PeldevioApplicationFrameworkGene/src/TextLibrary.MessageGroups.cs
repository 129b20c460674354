/*
 * Builds a fixed table of numbered message entries and groups them into 33 named groups on the
 * library. InitializeObjects goes through the groups one at a time. For each entry it sets a
 * display name, a group name, a full name and a start and end value. It then adds the entries to
 * their group's Messages in a fixed order and names the group. At the end it adds the groups to
 * Groups in the order they were built. The entries and groups are fields of this partial class,
 * which the method configures but does not create, and nothing here clears Messages or Groups
 * before adding.
 */
namespace Peldevio.ApplicationFramework.Generated
{
	using System.Diagnostics.CodeAnalysis;
	using Peldevio.ApplicationFramework.Common;
	using Peldevio.ApplicationFramework.Common.MessageLibrary;
	using Peldevio.ApplicationFramework.Generated;
	using Peldevio.ApplicationFramework.Interfaces;

	public partial class TextLibrary : MessageLibrary
	{
		/// <summary>
		/// The method has no branches, loops or checks, so its result is exactly the sequence of
		/// assignments that follows. Every field it touches must already hold an object. If one is
		/// null, the assignment to it throws NullReferenceException and leaves the earlier groups
		/// filled and the later ones untouched. Because it only calls Add, running it twice on one
		/// instance passes the same objects to Add a second time; it does not rebuild the lists.
		/// </summary>
		private void InitializeObjects()
		{
			// Each entry follows one naming rule. DisplayName is MessageItem plus a number,
			// GroupName is the owning group's name, and Name joins the two with an underscore, so
			// SerialFormat and MessageItem0 give SerialFormat_MessageItem0. All three are separate
			// string literals that nothing derives or checks. Renaming a group therefore means
			// editing GroupName and Name on each of its entries, plus the group's own Name
			// assignment, by hand so that they still agree.
			this.SerialFormat_MessageItem0.DisplayName = "MessageItem0";
			// EndValue equals StartValue here, so this entry holds the single value 0. Most groups
			// use such equal pairs, but a few later groups give an entry two different numbers so
			// that it spans several values.
			this.SerialFormat_MessageItem0.EndValue = 0;
			this.SerialFormat_MessageItem0.GroupName = "SerialFormat";
			this.SerialFormat_MessageItem0.Name = "SerialFormat_MessageItem0";
			this.SerialFormat_MessageItem0.StartValue = 0;

			this.SerialFormat_MessageItem1.DisplayName = "MessageItem1";
			this.SerialFormat_MessageItem1.EndValue = 1;
			this.SerialFormat_MessageItem1.GroupName = "SerialFormat";
			this.SerialFormat_MessageItem1.Name = "SerialFormat_MessageItem1";
			this.SerialFormat_MessageItem1.StartValue = 1;

			this.SerialFormat_MessageItem2.DisplayName = "MessageItem2";
			this.SerialFormat_MessageItem2.EndValue = 2;
			this.SerialFormat_MessageItem2.GroupName = "SerialFormat";
			this.SerialFormat_MessageItem2.Name = "SerialFormat_MessageItem2";
			this.SerialFormat_MessageItem2.StartValue = 2;

			this.SerialFormat_MessageItem3.DisplayName = "MessageItem3";
			this.SerialFormat_MessageItem3.EndValue = 3;
			this.SerialFormat_MessageItem3.GroupName = "SerialFormat";
			this.SerialFormat_MessageItem3.Name = "SerialFormat_MessageItem3";
			this.SerialFormat_MessageItem3.StartValue = 3;

			this.SerialFormat_MessageItem4.DisplayName = "MessageItem4";
			this.SerialFormat_MessageItem4.EndValue = 4;
			this.SerialFormat_MessageItem4.GroupName = "SerialFormat";
			this.SerialFormat_MessageItem4.Name = "SerialFormat_MessageItem4";
			this.SerialFormat_MessageItem4.StartValue = 4;

			// Entries go in by suffix, 0 through 4. Because each entry's value equals its suffix,
			// the order in Messages is also ascending by value: the fourth one added carries 3.
			this.SerialFormat.Messages.Add(this.SerialFormat_MessageItem0);
			this.SerialFormat.Messages.Add(this.SerialFormat_MessageItem1);
			this.SerialFormat.Messages.Add(this.SerialFormat_MessageItem2);
			this.SerialFormat.Messages.Add(this.SerialFormat_MessageItem3);
			this.SerialFormat.Messages.Add(this.SerialFormat_MessageItem4);
			// The group is named only after its entries have been added. This add-then-name order
			// repeats for every group below, and the literal matches the GroupName set on each of
			// the five entries.
			this.SerialFormat.Name = "SerialFormat";

			// Two entries carry 0 and 1. This two-entry, zero-based shape recurs in BaseRate,
			// TubMode, LiquidChemTotalUnits, ProppantUnits, ProppantRateUnits, PressureUnits,
			// LiquidChemRateUnits and CT10_Suction_Labels, which all follow the same setup and add
			// pattern.
			this.SensorType_MessageItem0.DisplayName = "MessageItem0";
			this.SensorType_MessageItem0.EndValue = 0;
			this.SensorType_MessageItem0.GroupName = "SensorType";
			this.SensorType_MessageItem0.Name = "SensorType_MessageItem0";
			this.SensorType_MessageItem0.StartValue = 0;

			this.SensorType_MessageItem1.DisplayName = "MessageItem1";
			this.SensorType_MessageItem1.EndValue = 1;
			this.SensorType_MessageItem1.GroupName = "SensorType";
			this.SensorType_MessageItem1.Name = "SensorType_MessageItem1";
			this.SensorType_MessageItem1.StartValue = 1;

			// Values 0 then 1 are added, so for this group the position in Messages and the value
			// agree.
			this.SensorType.Messages.Add(this.SensorType_MessageItem0);
			this.SensorType.Messages.Add(this.SensorType_MessageItem1);
			this.SensorType.Name = "SensorType";

			// Three entries with values 0, 1 and 2, each equal to its suffix. The same shape
			// appears in CT5_Suction_Labels.
			this.ChemType_MessageItem0.DisplayName = "MessageItem0";
			this.ChemType_MessageItem0.EndValue = 0;
			this.ChemType_MessageItem0.GroupName = "ChemType";
			this.ChemType_MessageItem0.Name = "ChemType_MessageItem0";
			this.ChemType_MessageItem0.StartValue = 0;

			this.ChemType_MessageItem1.DisplayName = "MessageItem1";
			this.ChemType_MessageItem1.EndValue = 1;
			this.ChemType_MessageItem1.GroupName = "ChemType";
			this.ChemType_MessageItem1.Name = "ChemType_MessageItem1";
			this.ChemType_MessageItem1.StartValue = 1;

			this.ChemType_MessageItem2.DisplayName = "MessageItem2";
			this.ChemType_MessageItem2.EndValue = 2;
			this.ChemType_MessageItem2.GroupName = "ChemType";
			this.ChemType_MessageItem2.Name = "ChemType_MessageItem2";
			this.ChemType_MessageItem2.StartValue = 2;

			// Adding in suffix order keeps the values ascending, 0 to 2, with no gaps.
			this.ChemType.Messages.Add(this.ChemType_MessageItem0);
			this.ChemType.Messages.Add(this.ChemType_MessageItem1);
			this.ChemType.Messages.Add(this.ChemType_MessageItem2);
			this.ChemType.Name = "ChemType";

			// This is a zero-based pair, 0 and 1, with single-value entries. It is a separate
			// group from BaseRate1_Labels and BaseRate2_Labels, whose entries each span a range of
			// values instead.
			this.BaseRate_MessageItem0.DisplayName = "MessageItem0";
			this.BaseRate_MessageItem0.EndValue = 0;
			this.BaseRate_MessageItem0.GroupName = "BaseRate";
			this.BaseRate_MessageItem0.Name = "BaseRate_MessageItem0";
			this.BaseRate_MessageItem0.StartValue = 0;

			this.BaseRate_MessageItem1.DisplayName = "MessageItem1";
			this.BaseRate_MessageItem1.EndValue = 1;
			this.BaseRate_MessageItem1.GroupName = "BaseRate";
			this.BaseRate_MessageItem1.Name = "BaseRate_MessageItem1";
			this.BaseRate_MessageItem1.StartValue = 1;

			this.BaseRate.Messages.Add(this.BaseRate_MessageItem0);
			this.BaseRate.Messages.Add(this.BaseRate_MessageItem1);
			this.BaseRate.Name = "BaseRate";

			// Values here start at 1, not 0, and the suffixes in the names skip 1 and 3. As a
			// result the suffix does not match the value: MessageItem0 carries 1, MessageItem2
			// carries 2, MessageItem4 carries 3 and MessageItem8 carries 7. When reading or
			// changing this group, go by StartValue and EndValue or the full Name, not by the
			// number at the end of the name.
			this.LiquidChemInstructions_MessageItem0.DisplayName = "MessageItem0";
			this.LiquidChemInstructions_MessageItem0.EndValue = 1;
			this.LiquidChemInstructions_MessageItem0.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem0.Name = "LiquidChemInstructions_MessageItem0";
			this.LiquidChemInstructions_MessageItem0.StartValue = 1;

			this.LiquidChemInstructions_MessageItem2.DisplayName = "MessageItem2";
			this.LiquidChemInstructions_MessageItem2.EndValue = 2;
			this.LiquidChemInstructions_MessageItem2.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem2.Name = "LiquidChemInstructions_MessageItem2";
			this.LiquidChemInstructions_MessageItem2.StartValue = 2;

			// MessageItem4 follows MessageItem2 directly, with no MessageItem3 in this group, and
			// carries 3. The value rises by one from the previous entry even though the suffix
			// rises by two.
			this.LiquidChemInstructions_MessageItem4.DisplayName = "MessageItem4";
			this.LiquidChemInstructions_MessageItem4.EndValue = 3;
			this.LiquidChemInstructions_MessageItem4.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem4.Name = "LiquidChemInstructions_MessageItem4";
			this.LiquidChemInstructions_MessageItem4.StartValue = 3;

			this.LiquidChemInstructions_MessageItem5.DisplayName = "MessageItem5";
			this.LiquidChemInstructions_MessageItem5.EndValue = 4;
			this.LiquidChemInstructions_MessageItem5.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem5.Name = "LiquidChemInstructions_MessageItem5";
			this.LiquidChemInstructions_MessageItem5.StartValue = 4;

			this.LiquidChemInstructions_MessageItem6.DisplayName = "MessageItem6";
			this.LiquidChemInstructions_MessageItem6.EndValue = 5;
			this.LiquidChemInstructions_MessageItem6.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem6.Name = "LiquidChemInstructions_MessageItem6";
			this.LiquidChemInstructions_MessageItem6.StartValue = 5;

			this.LiquidChemInstructions_MessageItem7.DisplayName = "MessageItem7";
			this.LiquidChemInstructions_MessageItem7.EndValue = 6;
			this.LiquidChemInstructions_MessageItem7.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem7.Name = "LiquidChemInstructions_MessageItem7";
			this.LiquidChemInstructions_MessageItem7.StartValue = 6;

			this.LiquidChemInstructions_MessageItem8.DisplayName = "MessageItem8";
			this.LiquidChemInstructions_MessageItem8.EndValue = 7;
			this.LiquidChemInstructions_MessageItem8.GroupName = "LiquidChemInstructions";
			this.LiquidChemInstructions_MessageItem8.Name = "LiquidChemInstructions_MessageItem8";
			this.LiquidChemInstructions_MessageItem8.StartValue = 7;

			// Seven entries are added, and their values run 1 through 7 in ascending order. The
			// group has no entry for 0, unlike most groups in this method.
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem0);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem2);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem4);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem5);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem6);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem7);
			this.LiquidChemInstructions.Messages.Add(this.LiquidChemInstructions_MessageItem8);
			this.LiquidChemInstructions.Name = "LiquidChemInstructions";

			// Nine entries with values 0 through 8, each equal to its suffix. At nine entries,
			// this is the largest zero-based group in the method.
			this.Language_MessageItem0.DisplayName = "MessageItem0";
			this.Language_MessageItem0.EndValue = 0;
			this.Language_MessageItem0.GroupName = "Language";
			this.Language_MessageItem0.Name = "Language_MessageItem0";
			this.Language_MessageItem0.StartValue = 0;

			this.Language_MessageItem1.DisplayName = "MessageItem1";
			this.Language_MessageItem1.EndValue = 1;
			this.Language_MessageItem1.GroupName = "Language";
			this.Language_MessageItem1.Name = "Language_MessageItem1";
			this.Language_MessageItem1.StartValue = 1;

			this.Language_MessageItem2.DisplayName = "MessageItem2";
			this.Language_MessageItem2.EndValue = 2;
			this.Language_MessageItem2.GroupName = "Language";
			this.Language_MessageItem2.Name = "Language_MessageItem2";
			this.Language_MessageItem2.StartValue = 2;

			this.Language_MessageItem3.DisplayName = "MessageItem3";
			this.Language_MessageItem3.EndValue = 3;
			this.Language_MessageItem3.GroupName = "Language";
			this.Language_MessageItem3.Name = "Language_MessageItem3";
			this.Language_MessageItem3.StartValue = 3;

			this.Language_MessageItem4.DisplayName = "MessageItem4";
			this.Language_MessageItem4.EndValue = 4;
			this.Language_MessageItem4.GroupName = "Language";
			this.Language_MessageItem4.Name = "Language_MessageItem4";
			this.Language_MessageItem4.StartValue = 4;

			this.Language_MessageItem5.DisplayName = "MessageItem5";
			this.Language_MessageItem5.EndValue = 5;
			this.Language_MessageItem5.GroupName = "Language";
			this.Language_MessageItem5.Name = "Language_MessageItem5";
			this.Language_MessageItem5.StartValue = 5;

			this.Language_MessageItem6.DisplayName = "MessageItem6";
			this.Language_MessageItem6.EndValue = 6;
			this.Language_MessageItem6.GroupName = "Language";
			this.Language_MessageItem6.Name = "Language_MessageItem6";
			this.Language_MessageItem6.StartValue = 6;

			this.Language_MessageItem7.DisplayName = "MessageItem7";
			this.Language_MessageItem7.EndValue = 7;
			this.Language_MessageItem7.GroupName = "Language";
			this.Language_MessageItem7.Name = "Language_MessageItem7";
			this.Language_MessageItem7.StartValue = 7;

			this.Language_MessageItem8.DisplayName = "MessageItem8";
			this.Language_MessageItem8.EndValue = 8;
			this.Language_MessageItem8.GroupName = "Language";
			this.Language_MessageItem8.Name = "Language_MessageItem8";
			this.Language_MessageItem8.StartValue = 8;

			// The nine adds follow suffix order, so Messages lists the values 0 to 8 ascending.
			// Adding a tenth entry would take a new field, a setup block with value 9 and an Add
			// line after MessageItem8.
			this.Language.Messages.Add(this.Language_MessageItem0);
			this.Language.Messages.Add(this.Language_MessageItem1);
			this.Language.Messages.Add(this.Language_MessageItem2);
			this.Language.Messages.Add(this.Language_MessageItem3);
			this.Language.Messages.Add(this.Language_MessageItem4);
			this.Language.Messages.Add(this.Language_MessageItem5);
			this.Language.Messages.Add(this.Language_MessageItem6);
			this.Language.Messages.Add(this.Language_MessageItem7);
			this.Language.Messages.Add(this.Language_MessageItem8);
			this.Language.Name = "Language";

			// A zero-based pair, 0 and 1, built the same way as SensorType.
			this.TubMode_MessageItem0.DisplayName = "MessageItem0";
			this.TubMode_MessageItem0.EndValue = 0;
			this.TubMode_MessageItem0.GroupName = "TubMode";
			this.TubMode_MessageItem0.Name = "TubMode_MessageItem0";
			this.TubMode_MessageItem0.StartValue = 0;

			this.TubMode_MessageItem1.DisplayName = "MessageItem1";
			this.TubMode_MessageItem1.EndValue = 1;
			this.TubMode_MessageItem1.GroupName = "TubMode";
			this.TubMode_MessageItem1.Name = "TubMode_MessageItem1";
			this.TubMode_MessageItem1.StartValue = 1;

			this.TubMode.Messages.Add(this.TubMode_MessageItem0);
			this.TubMode.Messages.Add(this.TubMode_MessageItem1);
			this.TubMode.Name = "TubMode";

			// Values run downward in this group: MessageItem0 carries 2, MessageItem1 carries 1
			// and MessageItem2 carries 0. Here suffix plus value equals 2, rather than the suffix
			// equalling the value as in most groups.
			this.AutoManualStatus_MessageItem0.DisplayName = "MessageItem0";
			this.AutoManualStatus_MessageItem0.EndValue = 2;
			this.AutoManualStatus_MessageItem0.GroupName = "AutoManualStatus";
			this.AutoManualStatus_MessageItem0.Name = "AutoManualStatus_MessageItem0";
			this.AutoManualStatus_MessageItem0.StartValue = 2;

			this.AutoManualStatus_MessageItem1.DisplayName = "MessageItem1";
			this.AutoManualStatus_MessageItem1.EndValue = 1;
			this.AutoManualStatus_MessageItem1.GroupName = "AutoManualStatus";
			this.AutoManualStatus_MessageItem1.Name = "AutoManualStatus_MessageItem1";
			this.AutoManualStatus_MessageItem1.StartValue = 1;

			this.AutoManualStatus_MessageItem2.DisplayName = "MessageItem2";
			this.AutoManualStatus_MessageItem2.EndValue = 0;
			this.AutoManualStatus_MessageItem2.GroupName = "AutoManualStatus";
			this.AutoManualStatus_MessageItem2.Name = "AutoManualStatus_MessageItem2";
			this.AutoManualStatus_MessageItem2.StartValue = 0;

			// Adding in suffix order puts the values in descending order, 2, 1, 0. Code that takes
			// the first item in Messages gets the entry with value 2, not the one with 0.
			this.AutoManualStatus.Messages.Add(this.AutoManualStatus_MessageItem0);
			this.AutoManualStatus.Messages.Add(this.AutoManualStatus_MessageItem1);
			this.AutoManualStatus.Messages.Add(this.AutoManualStatus_MessageItem2);
			this.AutoManualStatus.Name = "AutoManualStatus";

			// Five entries with values 0 to 4, each matching its suffix. FlowRateUnits and
			// DischargeKfactorUnits repeat this shape.
			this.FlowUnits_MessageItem0.DisplayName = "MessageItem0";
			this.FlowUnits_MessageItem0.EndValue = 0;
			this.FlowUnits_MessageItem0.GroupName = "FlowUnits";
			this.FlowUnits_MessageItem0.Name = "FlowUnits_MessageItem0";
			this.FlowUnits_MessageItem0.StartValue = 0;

			this.FlowUnits_MessageItem1.DisplayName = "MessageItem1";
			this.FlowUnits_MessageItem1.EndValue = 1;
			this.FlowUnits_MessageItem1.GroupName = "FlowUnits";
			this.FlowUnits_MessageItem1.Name = "FlowUnits_MessageItem1";
			this.FlowUnits_MessageItem1.StartValue = 1;

			this.FlowUnits_MessageItem2.DisplayName = "MessageItem2";
			this.FlowUnits_MessageItem2.EndValue = 2;
			this.FlowUnits_MessageItem2.GroupName = "FlowUnits";
			this.FlowUnits_MessageItem2.Name = "FlowUnits_MessageItem2";
			this.FlowUnits_MessageItem2.StartValue = 2;

			this.FlowUnits_MessageItem3.DisplayName = "MessageItem3";
			this.FlowUnits_MessageItem3.EndValue = 3;
			this.FlowUnits_MessageItem3.GroupName = "FlowUnits";
			this.FlowUnits_MessageItem3.Name = "FlowUnits_MessageItem3";
			this.FlowUnits_MessageItem3.StartValue = 3;

			this.FlowUnits_MessageItem4.DisplayName = "MessageItem4";
			this.FlowUnits_MessageItem4.EndValue = 4;
			this.FlowUnits_MessageItem4.GroupName = "FlowUnits";
			this.FlowUnits_MessageItem4.Name = "FlowUnits_MessageItem4";
			this.FlowUnits_MessageItem4.StartValue = 4;

			// The values are added ascending, 0 to 4, so the fifth item in Messages carries 4.
			this.FlowUnits.Messages.Add(this.FlowUnits_MessageItem0);
			this.FlowUnits.Messages.Add(this.FlowUnits_MessageItem1);
			this.FlowUnits.Messages.Add(this.FlowUnits_MessageItem2);
			this.FlowUnits.Messages.Add(this.FlowUnits_MessageItem3);
			this.FlowUnits.Messages.Add(this.FlowUnits_MessageItem4);
			this.FlowUnits.Name = "FlowUnits";

			// In this group MessageItem0 holds the single value 2. MessageItem1 has StartValue 0
			// and EndValue 1, so it spans a range. Between them the two entries mention the values
			// 0, 1 and 2, and the entry with the higher number has the lower suffix.
			this.ChemicalKFactorUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ChemicalKFactorUnits_MessageItem0.EndValue = 2;
			this.ChemicalKFactorUnits_MessageItem0.GroupName = "ChemicalKFactorUnits";
			this.ChemicalKFactorUnits_MessageItem0.Name = "ChemicalKFactorUnits_MessageItem0";
			this.ChemicalKFactorUnits_MessageItem0.StartValue = 2;

			// MessageItem1's StartValue is 0 while its EndValue is 1. This is the one entry in the
			// group whose two numbers differ.
			this.ChemicalKFactorUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ChemicalKFactorUnits_MessageItem1.EndValue = 1;
			this.ChemicalKFactorUnits_MessageItem1.GroupName = "ChemicalKFactorUnits";
			this.ChemicalKFactorUnits_MessageItem1.Name = "ChemicalKFactorUnits_MessageItem1";
			this.ChemicalKFactorUnits_MessageItem1.StartValue = 0;

			// MessageItem0 goes in first, so Messages lists the entry for 2 before the range that
			// starts at 0. The order is not ascending by value.
			this.ChemicalKFactorUnits.Messages.Add(this.ChemicalKFactorUnits_MessageItem0);
			this.ChemicalKFactorUnits.Messages.Add(this.ChemicalKFactorUnits_MessageItem1);
			this.ChemicalKFactorUnits.Name = "ChemicalKFactorUnits";

			// This group mirrors ChemicalKFactorUnits. MessageItem0 spans StartValue 0 to EndValue
			// 1, and MessageItem1 is the single value 2, so here the lower range comes first in
			// suffix order.
			this.ChemicalHiLoLimitUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ChemicalHiLoLimitUnits_MessageItem0.EndValue = 1;
			this.ChemicalHiLoLimitUnits_MessageItem0.GroupName = "ChemicalHiLoLimitUnits";
			this.ChemicalHiLoLimitUnits_MessageItem0.Name = "ChemicalHiLoLimitUnits_MessageItem0";
			this.ChemicalHiLoLimitUnits_MessageItem0.StartValue = 0;

			this.ChemicalHiLoLimitUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ChemicalHiLoLimitUnits_MessageItem1.EndValue = 2;
			this.ChemicalHiLoLimitUnits_MessageItem1.GroupName = "ChemicalHiLoLimitUnits";
			this.ChemicalHiLoLimitUnits_MessageItem1.Name = "ChemicalHiLoLimitUnits_MessageItem1";
			this.ChemicalHiLoLimitUnits_MessageItem1.StartValue = 2;

			// Adding MessageItem0 first gives ascending order by StartValue, 0 then 2.
			this.ChemicalHiLoLimitUnits.Messages.Add(this.ChemicalHiLoLimitUnits_MessageItem0);
			this.ChemicalHiLoLimitUnits.Messages.Add(this.ChemicalHiLoLimitUnits_MessageItem1);
			this.ChemicalHiLoLimitUnits.Name = "ChemicalHiLoLimitUnits";

			// Five single-value entries, 0 to 4, set up the same way as FlowUnits but as a
			// separate group with its own entry objects.
			this.FlowRateUnits_MessageItem0.DisplayName = "MessageItem0";
			this.FlowRateUnits_MessageItem0.EndValue = 0;
			this.FlowRateUnits_MessageItem0.GroupName = "FlowRateUnits";
			this.FlowRateUnits_MessageItem0.Name = "FlowRateUnits_MessageItem0";
			this.FlowRateUnits_MessageItem0.StartValue = 0;

			this.FlowRateUnits_MessageItem1.DisplayName = "MessageItem1";
			this.FlowRateUnits_MessageItem1.EndValue = 1;
			this.FlowRateUnits_MessageItem1.GroupName = "FlowRateUnits";
			this.FlowRateUnits_MessageItem1.Name = "FlowRateUnits_MessageItem1";
			this.FlowRateUnits_MessageItem1.StartValue = 1;

			this.FlowRateUnits_MessageItem2.DisplayName = "MessageItem2";
			this.FlowRateUnits_MessageItem2.EndValue = 2;
			this.FlowRateUnits_MessageItem2.GroupName = "FlowRateUnits";
			this.FlowRateUnits_MessageItem2.Name = "FlowRateUnits_MessageItem2";
			this.FlowRateUnits_MessageItem2.StartValue = 2;

			this.FlowRateUnits_MessageItem3.DisplayName = "MessageItem3";
			this.FlowRateUnits_MessageItem3.EndValue = 3;
			this.FlowRateUnits_MessageItem3.GroupName = "FlowRateUnits";
			this.FlowRateUnits_MessageItem3.Name = "FlowRateUnits_MessageItem3";
			this.FlowRateUnits_MessageItem3.StartValue = 3;

			this.FlowRateUnits_MessageItem4.DisplayName = "MessageItem4";
			this.FlowRateUnits_MessageItem4.EndValue = 4;
			this.FlowRateUnits_MessageItem4.GroupName = "FlowRateUnits";
			this.FlowRateUnits_MessageItem4.Name = "FlowRateUnits_MessageItem4";
			this.FlowRateUnits_MessageItem4.StartValue = 4;

			// Added in ascending value order, 0 to 4.
			this.FlowRateUnits.Messages.Add(this.FlowRateUnits_MessageItem0);
			this.FlowRateUnits.Messages.Add(this.FlowRateUnits_MessageItem1);
			this.FlowRateUnits.Messages.Add(this.FlowRateUnits_MessageItem2);
			this.FlowRateUnits.Messages.Add(this.FlowRateUnits_MessageItem3);
			this.FlowRateUnits.Messages.Add(this.FlowRateUnits_MessageItem4);
			this.FlowRateUnits.Name = "FlowRateUnits";

			// A zero-based pair, 0 and 1, with single-value entries.
			this.LiquidChemTotalUnits_MessageItem0.DisplayName = "MessageItem0";
			this.LiquidChemTotalUnits_MessageItem0.EndValue = 0;
			this.LiquidChemTotalUnits_MessageItem0.GroupName = "LiquidChemTotalUnits";
			this.LiquidChemTotalUnits_MessageItem0.Name = "LiquidChemTotalUnits_MessageItem0";
			this.LiquidChemTotalUnits_MessageItem0.StartValue = 0;

			this.LiquidChemTotalUnits_MessageItem1.DisplayName = "MessageItem1";
			this.LiquidChemTotalUnits_MessageItem1.EndValue = 1;
			this.LiquidChemTotalUnits_MessageItem1.GroupName = "LiquidChemTotalUnits";
			this.LiquidChemTotalUnits_MessageItem1.Name = "LiquidChemTotalUnits_MessageItem1";
			this.LiquidChemTotalUnits_MessageItem1.StartValue = 1;

			this.LiquidChemTotalUnits.Messages.Add(this.LiquidChemTotalUnits_MessageItem0);
			this.LiquidChemTotalUnits.Messages.Add(this.LiquidChemTotalUnits_MessageItem1);
			this.LiquidChemTotalUnits.Name = "LiquidChemTotalUnits";

			// A zero-based pair, 0 and 1. ProppantRateUnits, which follows, uses the same values
			// under its own group name.
			this.ProppantUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ProppantUnits_MessageItem0.EndValue = 0;
			this.ProppantUnits_MessageItem0.GroupName = "ProppantUnits";
			this.ProppantUnits_MessageItem0.Name = "ProppantUnits_MessageItem0";
			this.ProppantUnits_MessageItem0.StartValue = 0;

			this.ProppantUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ProppantUnits_MessageItem1.EndValue = 1;
			this.ProppantUnits_MessageItem1.GroupName = "ProppantUnits";
			this.ProppantUnits_MessageItem1.Name = "ProppantUnits_MessageItem1";
			this.ProppantUnits_MessageItem1.StartValue = 1;

			this.ProppantUnits.Messages.Add(this.ProppantUnits_MessageItem0);
			this.ProppantUnits.Messages.Add(this.ProppantUnits_MessageItem1);
			this.ProppantUnits.Name = "ProppantUnits";

			// A zero-based pair, 0 and 1. Its entries carry the ProppantRateUnits group name, so
			// they stay distinct from ProppantUnits entries with the same suffix.
			this.ProppantRateUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ProppantRateUnits_MessageItem0.EndValue = 0;
			this.ProppantRateUnits_MessageItem0.GroupName = "ProppantRateUnits";
			this.ProppantRateUnits_MessageItem0.Name = "ProppantRateUnits_MessageItem0";
			this.ProppantRateUnits_MessageItem0.StartValue = 0;

			this.ProppantRateUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ProppantRateUnits_MessageItem1.EndValue = 1;
			this.ProppantRateUnits_MessageItem1.GroupName = "ProppantRateUnits";
			this.ProppantRateUnits_MessageItem1.Name = "ProppantRateUnits_MessageItem1";
			this.ProppantRateUnits_MessageItem1.StartValue = 1;

			this.ProppantRateUnits.Messages.Add(this.ProppantRateUnits_MessageItem0);
			this.ProppantRateUnits.Messages.Add(this.ProppantRateUnits_MessageItem1);
			this.ProppantRateUnits.Name = "ProppantRateUnits";

			// A zero-based pair, 0 and 1, with single-value entries.
			this.PressureUnits_MessageItem0.DisplayName = "MessageItem0";
			this.PressureUnits_MessageItem0.EndValue = 0;
			this.PressureUnits_MessageItem0.GroupName = "PressureUnits";
			this.PressureUnits_MessageItem0.Name = "PressureUnits_MessageItem0";
			this.PressureUnits_MessageItem0.StartValue = 0;

			this.PressureUnits_MessageItem1.DisplayName = "MessageItem1";
			this.PressureUnits_MessageItem1.EndValue = 1;
			this.PressureUnits_MessageItem1.GroupName = "PressureUnits";
			this.PressureUnits_MessageItem1.Name = "PressureUnits_MessageItem1";
			this.PressureUnits_MessageItem1.StartValue = 1;

			this.PressureUnits.Messages.Add(this.PressureUnits_MessageItem0);
			this.PressureUnits.Messages.Add(this.PressureUnits_MessageItem1);
			this.PressureUnits.Name = "PressureUnits";

			// Four entries with values 0 to 3, each matching its suffix. DryChemicalRateUnits and
			// DryChemicalTotalUnits share this four-value shape.
			this.DensityUnits_MessageItem0.DisplayName = "MessageItem0";
			this.DensityUnits_MessageItem0.EndValue = 0;
			this.DensityUnits_MessageItem0.GroupName = "DensityUnits";
			this.DensityUnits_MessageItem0.Name = "DensityUnits_MessageItem0";
			this.DensityUnits_MessageItem0.StartValue = 0;

			this.DensityUnits_MessageItem1.DisplayName = "MessageItem1";
			this.DensityUnits_MessageItem1.EndValue = 1;
			this.DensityUnits_MessageItem1.GroupName = "DensityUnits";
			this.DensityUnits_MessageItem1.Name = "DensityUnits_MessageItem1";
			this.DensityUnits_MessageItem1.StartValue = 1;

			this.DensityUnits_MessageItem2.DisplayName = "MessageItem2";
			this.DensityUnits_MessageItem2.EndValue = 2;
			this.DensityUnits_MessageItem2.GroupName = "DensityUnits";
			this.DensityUnits_MessageItem2.Name = "DensityUnits_MessageItem2";
			this.DensityUnits_MessageItem2.StartValue = 2;

			this.DensityUnits_MessageItem3.DisplayName = "MessageItem3";
			this.DensityUnits_MessageItem3.EndValue = 3;
			this.DensityUnits_MessageItem3.GroupName = "DensityUnits";
			this.DensityUnits_MessageItem3.Name = "DensityUnits_MessageItem3";
			this.DensityUnits_MessageItem3.StartValue = 3;

			// The four adds keep ascending order, 0 to 3.
			this.DensityUnits.Messages.Add(this.DensityUnits_MessageItem0);
			this.DensityUnits.Messages.Add(this.DensityUnits_MessageItem1);
			this.DensityUnits.Messages.Add(this.DensityUnits_MessageItem2);
			this.DensityUnits.Messages.Add(this.DensityUnits_MessageItem3);
			this.DensityUnits.Name = "DensityUnits";

			// A zero-based pair, 0 and 1, built like the other two-entry unit groups.
			this.LiquidChemRateUnits_MessageItem0.DisplayName = "MessageItem0";
			this.LiquidChemRateUnits_MessageItem0.EndValue = 0;
			this.LiquidChemRateUnits_MessageItem0.GroupName = "LiquidChemRateUnits";
			this.LiquidChemRateUnits_MessageItem0.Name = "LiquidChemRateUnits_MessageItem0";
			this.LiquidChemRateUnits_MessageItem0.StartValue = 0;

			this.LiquidChemRateUnits_MessageItem1.DisplayName = "MessageItem1";
			this.LiquidChemRateUnits_MessageItem1.EndValue = 1;
			this.LiquidChemRateUnits_MessageItem1.GroupName = "LiquidChemRateUnits";
			this.LiquidChemRateUnits_MessageItem1.Name = "LiquidChemRateUnits_MessageItem1";
			this.LiquidChemRateUnits_MessageItem1.StartValue = 1;

			this.LiquidChemRateUnits.Messages.Add(this.LiquidChemRateUnits_MessageItem0);
			this.LiquidChemRateUnits.Messages.Add(this.LiquidChemRateUnits_MessageItem1);
			this.LiquidChemRateUnits.Name = "LiquidChemRateUnits";

			// Four single-value entries, 0 to 3, in suffix order.
			this.DryChemicalRateUnits_MessageItem0.DisplayName = "MessageItem0";
			this.DryChemicalRateUnits_MessageItem0.EndValue = 0;
			this.DryChemicalRateUnits_MessageItem0.GroupName = "DryChemicalRateUnits";
			this.DryChemicalRateUnits_MessageItem0.Name = "DryChemicalRateUnits_MessageItem0";
			this.DryChemicalRateUnits_MessageItem0.StartValue = 0;

			this.DryChemicalRateUnits_MessageItem1.DisplayName = "MessageItem1";
			this.DryChemicalRateUnits_MessageItem1.EndValue = 1;
			this.DryChemicalRateUnits_MessageItem1.GroupName = "DryChemicalRateUnits";
			this.DryChemicalRateUnits_MessageItem1.Name = "DryChemicalRateUnits_MessageItem1";
			this.DryChemicalRateUnits_MessageItem1.StartValue = 1;

			this.DryChemicalRateUnits_MessageItem2.DisplayName = "MessageItem2";
			this.DryChemicalRateUnits_MessageItem2.EndValue = 2;
			this.DryChemicalRateUnits_MessageItem2.GroupName = "DryChemicalRateUnits";
			this.DryChemicalRateUnits_MessageItem2.Name = "DryChemicalRateUnits_MessageItem2";
			this.DryChemicalRateUnits_MessageItem2.StartValue = 2;

			this.DryChemicalRateUnits_MessageItem3.DisplayName = "MessageItem3";
			this.DryChemicalRateUnits_MessageItem3.EndValue = 3;
			this.DryChemicalRateUnits_MessageItem3.GroupName = "DryChemicalRateUnits";
			this.DryChemicalRateUnits_MessageItem3.Name = "DryChemicalRateUnits_MessageItem3";
			this.DryChemicalRateUnits_MessageItem3.StartValue = 3;

			// Added ascending, 0 to 3, matching DensityUnits in shape.
			this.DryChemicalRateUnits.Messages.Add(this.DryChemicalRateUnits_MessageItem0);
			this.DryChemicalRateUnits.Messages.Add(this.DryChemicalRateUnits_MessageItem1);
			this.DryChemicalRateUnits.Messages.Add(this.DryChemicalRateUnits_MessageItem2);
			this.DryChemicalRateUnits.Messages.Add(this.DryChemicalRateUnits_MessageItem3);
			this.DryChemicalRateUnits.Name = "DryChemicalRateUnits";

			// Four single-value entries, 0 to 3, laid out the same way as DryChemicalRateUnits but
			// as a separate group.
			this.DryChemicalTotalUnits_MessageItem0.DisplayName = "MessageItem0";
			this.DryChemicalTotalUnits_MessageItem0.EndValue = 0;
			this.DryChemicalTotalUnits_MessageItem0.GroupName = "DryChemicalTotalUnits";
			this.DryChemicalTotalUnits_MessageItem0.Name = "DryChemicalTotalUnits_MessageItem0";
			this.DryChemicalTotalUnits_MessageItem0.StartValue = 0;

			this.DryChemicalTotalUnits_MessageItem1.DisplayName = "MessageItem1";
			this.DryChemicalTotalUnits_MessageItem1.EndValue = 1;
			this.DryChemicalTotalUnits_MessageItem1.GroupName = "DryChemicalTotalUnits";
			this.DryChemicalTotalUnits_MessageItem1.Name = "DryChemicalTotalUnits_MessageItem1";
			this.DryChemicalTotalUnits_MessageItem1.StartValue = 1;

			this.DryChemicalTotalUnits_MessageItem2.DisplayName = "MessageItem2";
			this.DryChemicalTotalUnits_MessageItem2.EndValue = 2;
			this.DryChemicalTotalUnits_MessageItem2.GroupName = "DryChemicalTotalUnits";
			this.DryChemicalTotalUnits_MessageItem2.Name = "DryChemicalTotalUnits_MessageItem2";
			this.DryChemicalTotalUnits_MessageItem2.StartValue = 2;

			this.DryChemicalTotalUnits_MessageItem3.DisplayName = "MessageItem3";
			this.DryChemicalTotalUnits_MessageItem3.EndValue = 3;
			this.DryChemicalTotalUnits_MessageItem3.GroupName = "DryChemicalTotalUnits";
			this.DryChemicalTotalUnits_MessageItem3.Name = "DryChemicalTotalUnits_MessageItem3";
			this.DryChemicalTotalUnits_MessageItem3.StartValue = 3;

			// The adds keep ascending values, 0 to 3.
			this.DryChemicalTotalUnits.Messages.Add(this.DryChemicalTotalUnits_MessageItem0);
			this.DryChemicalTotalUnits.Messages.Add(this.DryChemicalTotalUnits_MessageItem1);
			this.DryChemicalTotalUnits.Messages.Add(this.DryChemicalTotalUnits_MessageItem2);
			this.DryChemicalTotalUnits.Messages.Add(this.DryChemicalTotalUnits_MessageItem3);
			this.DryChemicalTotalUnits.Name = "DryChemicalTotalUnits";

			// Entries 1 through 7 are set up first, and MessageItem0 is set up last. Each entry
			// still carries the value in its own suffix, so the group covers 0 to 7 even though
			// the setup does not start at 0.
			this.ChemRateUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ChemRateUnits_MessageItem1.EndValue = 1;
			this.ChemRateUnits_MessageItem1.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem1.Name = "ChemRateUnits_MessageItem1";
			this.ChemRateUnits_MessageItem1.StartValue = 1;

			this.ChemRateUnits_MessageItem2.DisplayName = "MessageItem2";
			this.ChemRateUnits_MessageItem2.EndValue = 2;
			this.ChemRateUnits_MessageItem2.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem2.Name = "ChemRateUnits_MessageItem2";
			this.ChemRateUnits_MessageItem2.StartValue = 2;

			this.ChemRateUnits_MessageItem3.DisplayName = "MessageItem3";
			this.ChemRateUnits_MessageItem3.EndValue = 3;
			this.ChemRateUnits_MessageItem3.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem3.Name = "ChemRateUnits_MessageItem3";
			this.ChemRateUnits_MessageItem3.StartValue = 3;

			this.ChemRateUnits_MessageItem4.DisplayName = "MessageItem4";
			this.ChemRateUnits_MessageItem4.EndValue = 4;
			this.ChemRateUnits_MessageItem4.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem4.Name = "ChemRateUnits_MessageItem4";
			this.ChemRateUnits_MessageItem4.StartValue = 4;

			this.ChemRateUnits_MessageItem5.DisplayName = "MessageItem5";
			this.ChemRateUnits_MessageItem5.EndValue = 5;
			this.ChemRateUnits_MessageItem5.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem5.Name = "ChemRateUnits_MessageItem5";
			this.ChemRateUnits_MessageItem5.StartValue = 5;

			this.ChemRateUnits_MessageItem6.DisplayName = "MessageItem6";
			this.ChemRateUnits_MessageItem6.EndValue = 6;
			this.ChemRateUnits_MessageItem6.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem6.Name = "ChemRateUnits_MessageItem6";
			this.ChemRateUnits_MessageItem6.StartValue = 6;

			this.ChemRateUnits_MessageItem7.DisplayName = "MessageItem7";
			this.ChemRateUnits_MessageItem7.EndValue = 7;
			this.ChemRateUnits_MessageItem7.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem7.Name = "ChemRateUnits_MessageItem7";
			this.ChemRateUnits_MessageItem7.StartValue = 7;

			// Set up after MessageItem7, this entry carries 0. Its place in the setup sequence
			// does not affect its value, but it does set where it sits in the Add sequence that
			// follows.
			this.ChemRateUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ChemRateUnits_MessageItem0.EndValue = 0;
			this.ChemRateUnits_MessageItem0.GroupName = "ChemRateUnits";
			this.ChemRateUnits_MessageItem0.Name = "ChemRateUnits_MessageItem0";
			this.ChemRateUnits_MessageItem0.StartValue = 0;

			// The adds follow the setup order, so Messages holds the values 1, 2, 3, 4, 5, 6, 7
			// and then 0: the entry for 0 is the eighth item, not the first. Any change to the Add
			// order shifts every position in this group's Messages.
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem1);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem2);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem3);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem4);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem5);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem6);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem7);
			this.ChemRateUnits.Messages.Add(this.ChemRateUnits_MessageItem0);
			this.ChemRateUnits.Name = "ChemRateUnits";

			// Here each value is one more than its suffix for MessageItem0 through MessageItem6,
			// giving 1 to 7. MessageItem7 wraps around to 0. For example, MessageItem3 carries 4
			// and MessageItem7 carries 0.
			this.ChemTotalUnits_MessageItem0.DisplayName = "MessageItem0";
			this.ChemTotalUnits_MessageItem0.EndValue = 1;
			this.ChemTotalUnits_MessageItem0.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem0.Name = "ChemTotalUnits_MessageItem0";
			this.ChemTotalUnits_MessageItem0.StartValue = 1;

			this.ChemTotalUnits_MessageItem1.DisplayName = "MessageItem1";
			this.ChemTotalUnits_MessageItem1.EndValue = 2;
			this.ChemTotalUnits_MessageItem1.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem1.Name = "ChemTotalUnits_MessageItem1";
			this.ChemTotalUnits_MessageItem1.StartValue = 2;

			this.ChemTotalUnits_MessageItem2.DisplayName = "MessageItem2";
			this.ChemTotalUnits_MessageItem2.EndValue = 3;
			this.ChemTotalUnits_MessageItem2.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem2.Name = "ChemTotalUnits_MessageItem2";
			this.ChemTotalUnits_MessageItem2.StartValue = 3;

			this.ChemTotalUnits_MessageItem3.DisplayName = "MessageItem3";
			this.ChemTotalUnits_MessageItem3.EndValue = 4;
			this.ChemTotalUnits_MessageItem3.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem3.Name = "ChemTotalUnits_MessageItem3";
			this.ChemTotalUnits_MessageItem3.StartValue = 4;

			this.ChemTotalUnits_MessageItem4.DisplayName = "MessageItem4";
			this.ChemTotalUnits_MessageItem4.EndValue = 5;
			this.ChemTotalUnits_MessageItem4.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem4.Name = "ChemTotalUnits_MessageItem4";
			this.ChemTotalUnits_MessageItem4.StartValue = 5;

			this.ChemTotalUnits_MessageItem5.DisplayName = "MessageItem5";
			this.ChemTotalUnits_MessageItem5.EndValue = 6;
			this.ChemTotalUnits_MessageItem5.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem5.Name = "ChemTotalUnits_MessageItem5";
			this.ChemTotalUnits_MessageItem5.StartValue = 6;

			this.ChemTotalUnits_MessageItem6.DisplayName = "MessageItem6";
			this.ChemTotalUnits_MessageItem6.EndValue = 7;
			this.ChemTotalUnits_MessageItem6.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem6.Name = "ChemTotalUnits_MessageItem6";
			this.ChemTotalUnits_MessageItem6.StartValue = 7;

			this.ChemTotalUnits_MessageItem7.DisplayName = "MessageItem7";
			this.ChemTotalUnits_MessageItem7.EndValue = 0;
			this.ChemTotalUnits_MessageItem7.GroupName = "ChemTotalUnits";
			this.ChemTotalUnits_MessageItem7.Name = "ChemTotalUnits_MessageItem7";
			this.ChemTotalUnits_MessageItem7.StartValue = 0;

			// Adding in suffix order gives values 1 to 7 and then 0, the same Messages order as
			// ChemRateUnits. It gets there by different assignments: there the entry named
			// MessageItem0 carries 0 and is added last, while here MessageItem7 carries 0.
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem0);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem1);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem2);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem3);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem4);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem5);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem6);
			this.ChemTotalUnits.Messages.Add(this.ChemTotalUnits_MessageItem7);
			this.ChemTotalUnits.Name = "ChemTotalUnits";

			// This group has twenty-nine entries, MessageItem0 to MessageItem28. Each carries its
			// suffix plus one, so the values run 1 to 29 and no entry holds 0. For example,
			// MessageItem10 carries 11 and MessageItem28 carries 29.
			this.AccAinLabels_MessageItem0.DisplayName = "MessageItem0";
			this.AccAinLabels_MessageItem0.EndValue = 1;
			this.AccAinLabels_MessageItem0.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem0.Name = "AccAinLabels_MessageItem0";
			this.AccAinLabels_MessageItem0.StartValue = 1;

			this.AccAinLabels_MessageItem1.DisplayName = "MessageItem1";
			this.AccAinLabels_MessageItem1.EndValue = 2;
			this.AccAinLabels_MessageItem1.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem1.Name = "AccAinLabels_MessageItem1";
			this.AccAinLabels_MessageItem1.StartValue = 2;

			this.AccAinLabels_MessageItem2.DisplayName = "MessageItem2";
			this.AccAinLabels_MessageItem2.EndValue = 3;
			this.AccAinLabels_MessageItem2.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem2.Name = "AccAinLabels_MessageItem2";
			this.AccAinLabels_MessageItem2.StartValue = 3;

			this.AccAinLabels_MessageItem3.DisplayName = "MessageItem3";
			this.AccAinLabels_MessageItem3.EndValue = 4;
			this.AccAinLabels_MessageItem3.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem3.Name = "AccAinLabels_MessageItem3";
			this.AccAinLabels_MessageItem3.StartValue = 4;

			this.AccAinLabels_MessageItem4.DisplayName = "MessageItem4";
			this.AccAinLabels_MessageItem4.EndValue = 5;
			this.AccAinLabels_MessageItem4.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem4.Name = "AccAinLabels_MessageItem4";
			this.AccAinLabels_MessageItem4.StartValue = 5;

			this.AccAinLabels_MessageItem5.DisplayName = "MessageItem5";
			this.AccAinLabels_MessageItem5.EndValue = 6;
			this.AccAinLabels_MessageItem5.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem5.Name = "AccAinLabels_MessageItem5";
			this.AccAinLabels_MessageItem5.StartValue = 6;

			this.AccAinLabels_MessageItem6.DisplayName = "MessageItem6";
			this.AccAinLabels_MessageItem6.EndValue = 7;
			this.AccAinLabels_MessageItem6.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem6.Name = "AccAinLabels_MessageItem6";
			this.AccAinLabels_MessageItem6.StartValue = 7;

			this.AccAinLabels_MessageItem7.DisplayName = "MessageItem7";
			this.AccAinLabels_MessageItem7.EndValue = 8;
			this.AccAinLabels_MessageItem7.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem7.Name = "AccAinLabels_MessageItem7";
			this.AccAinLabels_MessageItem7.StartValue = 8;

			this.AccAinLabels_MessageItem8.DisplayName = "MessageItem8";
			this.AccAinLabels_MessageItem8.EndValue = 9;
			this.AccAinLabels_MessageItem8.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem8.Name = "AccAinLabels_MessageItem8";
			this.AccAinLabels_MessageItem8.StartValue = 9;

			this.AccAinLabels_MessageItem9.DisplayName = "MessageItem9";
			this.AccAinLabels_MessageItem9.EndValue = 10;
			this.AccAinLabels_MessageItem9.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem9.Name = "AccAinLabels_MessageItem9";
			this.AccAinLabels_MessageItem9.StartValue = 10;

			// From here the suffixes have two digits, but the rule stays the same: value equals
			// suffix plus one, so MessageItem10 carries 11.
			this.AccAinLabels_MessageItem10.DisplayName = "MessageItem10";
			this.AccAinLabels_MessageItem10.EndValue = 11;
			this.AccAinLabels_MessageItem10.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem10.Name = "AccAinLabels_MessageItem10";
			this.AccAinLabels_MessageItem10.StartValue = 11;

			this.AccAinLabels_MessageItem11.DisplayName = "MessageItem11";
			this.AccAinLabels_MessageItem11.EndValue = 12;
			this.AccAinLabels_MessageItem11.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem11.Name = "AccAinLabels_MessageItem11";
			this.AccAinLabels_MessageItem11.StartValue = 12;

			this.AccAinLabels_MessageItem12.DisplayName = "MessageItem12";
			this.AccAinLabels_MessageItem12.EndValue = 13;
			this.AccAinLabels_MessageItem12.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem12.Name = "AccAinLabels_MessageItem12";
			this.AccAinLabels_MessageItem12.StartValue = 13;

			this.AccAinLabels_MessageItem13.DisplayName = "MessageItem13";
			this.AccAinLabels_MessageItem13.EndValue = 14;
			this.AccAinLabels_MessageItem13.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem13.Name = "AccAinLabels_MessageItem13";
			this.AccAinLabels_MessageItem13.StartValue = 14;

			this.AccAinLabels_MessageItem14.DisplayName = "MessageItem14";
			this.AccAinLabels_MessageItem14.EndValue = 15;
			this.AccAinLabels_MessageItem14.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem14.Name = "AccAinLabels_MessageItem14";
			this.AccAinLabels_MessageItem14.StartValue = 15;

			this.AccAinLabels_MessageItem15.DisplayName = "MessageItem15";
			this.AccAinLabels_MessageItem15.EndValue = 16;
			this.AccAinLabels_MessageItem15.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem15.Name = "AccAinLabels_MessageItem15";
			this.AccAinLabels_MessageItem15.StartValue = 16;

			this.AccAinLabels_MessageItem16.DisplayName = "MessageItem16";
			this.AccAinLabels_MessageItem16.EndValue = 17;
			this.AccAinLabels_MessageItem16.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem16.Name = "AccAinLabels_MessageItem16";
			this.AccAinLabels_MessageItem16.StartValue = 17;

			this.AccAinLabels_MessageItem17.DisplayName = "MessageItem17";
			this.AccAinLabels_MessageItem17.EndValue = 18;
			this.AccAinLabels_MessageItem17.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem17.Name = "AccAinLabels_MessageItem17";
			this.AccAinLabels_MessageItem17.StartValue = 18;

			this.AccAinLabels_MessageItem18.DisplayName = "MessageItem18";
			this.AccAinLabels_MessageItem18.EndValue = 19;
			this.AccAinLabels_MessageItem18.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem18.Name = "AccAinLabels_MessageItem18";
			this.AccAinLabels_MessageItem18.StartValue = 19;

			this.AccAinLabels_MessageItem19.DisplayName = "MessageItem19";
			this.AccAinLabels_MessageItem19.EndValue = 20;
			this.AccAinLabels_MessageItem19.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem19.Name = "AccAinLabels_MessageItem19";
			this.AccAinLabels_MessageItem19.StartValue = 20;

			this.AccAinLabels_MessageItem20.DisplayName = "MessageItem20";
			this.AccAinLabels_MessageItem20.EndValue = 21;
			this.AccAinLabels_MessageItem20.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem20.Name = "AccAinLabels_MessageItem20";
			this.AccAinLabels_MessageItem20.StartValue = 21;

			this.AccAinLabels_MessageItem21.DisplayName = "MessageItem21";
			this.AccAinLabels_MessageItem21.EndValue = 22;
			this.AccAinLabels_MessageItem21.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem21.Name = "AccAinLabels_MessageItem21";
			this.AccAinLabels_MessageItem21.StartValue = 22;

			this.AccAinLabels_MessageItem22.DisplayName = "MessageItem22";
			this.AccAinLabels_MessageItem22.EndValue = 23;
			this.AccAinLabels_MessageItem22.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem22.Name = "AccAinLabels_MessageItem22";
			this.AccAinLabels_MessageItem22.StartValue = 23;

			this.AccAinLabels_MessageItem23.DisplayName = "MessageItem23";
			this.AccAinLabels_MessageItem23.EndValue = 24;
			this.AccAinLabels_MessageItem23.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem23.Name = "AccAinLabels_MessageItem23";
			this.AccAinLabels_MessageItem23.StartValue = 24;

			this.AccAinLabels_MessageItem24.DisplayName = "MessageItem24";
			this.AccAinLabels_MessageItem24.EndValue = 25;
			this.AccAinLabels_MessageItem24.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem24.Name = "AccAinLabels_MessageItem24";
			this.AccAinLabels_MessageItem24.StartValue = 25;

			this.AccAinLabels_MessageItem25.DisplayName = "MessageItem25";
			this.AccAinLabels_MessageItem25.EndValue = 26;
			this.AccAinLabels_MessageItem25.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem25.Name = "AccAinLabels_MessageItem25";
			this.AccAinLabels_MessageItem25.StartValue = 26;

			this.AccAinLabels_MessageItem26.DisplayName = "MessageItem26";
			this.AccAinLabels_MessageItem26.EndValue = 27;
			this.AccAinLabels_MessageItem26.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem26.Name = "AccAinLabels_MessageItem26";
			this.AccAinLabels_MessageItem26.StartValue = 27;

			this.AccAinLabels_MessageItem27.DisplayName = "MessageItem27";
			this.AccAinLabels_MessageItem27.EndValue = 28;
			this.AccAinLabels_MessageItem27.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem27.Name = "AccAinLabels_MessageItem27";
			this.AccAinLabels_MessageItem27.StartValue = 28;

			this.AccAinLabels_MessageItem28.DisplayName = "MessageItem28";
			this.AccAinLabels_MessageItem28.EndValue = 29;
			this.AccAinLabels_MessageItem28.GroupName = "AccAinLabels";
			this.AccAinLabels_MessageItem28.Name = "AccAinLabels_MessageItem28";
			this.AccAinLabels_MessageItem28.StartValue = 29;

			// All twenty-nine entries are added in suffix order, giving ascending values 1 to 29.
			// Extending the group takes a new entry field, a setup block with the next value, 30,
			// and an Add line after MessageItem28.
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem0);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem1);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem2);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem3);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem4);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem5);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem6);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem7);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem8);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem9);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem10);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem11);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem12);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem13);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem14);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem15);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem16);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem17);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem18);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem19);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem20);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem21);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem22);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem23);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem24);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem25);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem26);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem27);
			this.AccAinLabels.Messages.Add(this.AccAinLabels_MessageItem28);
			// The group name is assigned only after all twenty-nine entries are in Messages, as in
			// every other group.
			this.AccAinLabels.Name = "AccAinLabels";

			// Sixteen entries, MessageItem0 to MessageItem15, each carrying its suffix plus one,
			// so the values run 1 to 16 with no 0.
			this.AccAoutLabels_MessageItem0.DisplayName = "MessageItem0";
			this.AccAoutLabels_MessageItem0.EndValue = 1;
			this.AccAoutLabels_MessageItem0.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem0.Name = "AccAoutLabels_MessageItem0";
			this.AccAoutLabels_MessageItem0.StartValue = 1;

			this.AccAoutLabels_MessageItem1.DisplayName = "MessageItem1";
			this.AccAoutLabels_MessageItem1.EndValue = 2;
			this.AccAoutLabels_MessageItem1.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem1.Name = "AccAoutLabels_MessageItem1";
			this.AccAoutLabels_MessageItem1.StartValue = 2;

			this.AccAoutLabels_MessageItem2.DisplayName = "MessageItem2";
			this.AccAoutLabels_MessageItem2.EndValue = 3;
			this.AccAoutLabels_MessageItem2.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem2.Name = "AccAoutLabels_MessageItem2";
			this.AccAoutLabels_MessageItem2.StartValue = 3;

			this.AccAoutLabels_MessageItem3.DisplayName = "MessageItem3";
			this.AccAoutLabels_MessageItem3.EndValue = 4;
			this.AccAoutLabels_MessageItem3.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem3.Name = "AccAoutLabels_MessageItem3";
			this.AccAoutLabels_MessageItem3.StartValue = 4;

			this.AccAoutLabels_MessageItem4.DisplayName = "MessageItem4";
			this.AccAoutLabels_MessageItem4.EndValue = 5;
			this.AccAoutLabels_MessageItem4.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem4.Name = "AccAoutLabels_MessageItem4";
			this.AccAoutLabels_MessageItem4.StartValue = 5;

			this.AccAoutLabels_MessageItem5.DisplayName = "MessageItem5";
			this.AccAoutLabels_MessageItem5.EndValue = 6;
			this.AccAoutLabels_MessageItem5.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem5.Name = "AccAoutLabels_MessageItem5";
			this.AccAoutLabels_MessageItem5.StartValue = 6;

			this.AccAoutLabels_MessageItem6.DisplayName = "MessageItem6";
			this.AccAoutLabels_MessageItem6.EndValue = 7;
			this.AccAoutLabels_MessageItem6.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem6.Name = "AccAoutLabels_MessageItem6";
			this.AccAoutLabels_MessageItem6.StartValue = 7;

			this.AccAoutLabels_MessageItem7.DisplayName = "MessageItem7";
			this.AccAoutLabels_MessageItem7.EndValue = 8;
			this.AccAoutLabels_MessageItem7.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem7.Name = "AccAoutLabels_MessageItem7";
			this.AccAoutLabels_MessageItem7.StartValue = 8;

			this.AccAoutLabels_MessageItem8.DisplayName = "MessageItem8";
			this.AccAoutLabels_MessageItem8.EndValue = 9;
			this.AccAoutLabels_MessageItem8.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem8.Name = "AccAoutLabels_MessageItem8";
			this.AccAoutLabels_MessageItem8.StartValue = 9;

			this.AccAoutLabels_MessageItem9.DisplayName = "MessageItem9";
			this.AccAoutLabels_MessageItem9.EndValue = 10;
			this.AccAoutLabels_MessageItem9.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem9.Name = "AccAoutLabels_MessageItem9";
			this.AccAoutLabels_MessageItem9.StartValue = 10;

			this.AccAoutLabels_MessageItem10.DisplayName = "MessageItem10";
			this.AccAoutLabels_MessageItem10.EndValue = 11;
			this.AccAoutLabels_MessageItem10.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem10.Name = "AccAoutLabels_MessageItem10";
			this.AccAoutLabels_MessageItem10.StartValue = 11;

			this.AccAoutLabels_MessageItem11.DisplayName = "MessageItem11";
			this.AccAoutLabels_MessageItem11.EndValue = 12;
			this.AccAoutLabels_MessageItem11.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem11.Name = "AccAoutLabels_MessageItem11";
			this.AccAoutLabels_MessageItem11.StartValue = 12;

			this.AccAoutLabels_MessageItem12.DisplayName = "MessageItem12";
			this.AccAoutLabels_MessageItem12.EndValue = 13;
			this.AccAoutLabels_MessageItem12.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem12.Name = "AccAoutLabels_MessageItem12";
			this.AccAoutLabels_MessageItem12.StartValue = 13;

			this.AccAoutLabels_MessageItem13.DisplayName = "MessageItem13";
			this.AccAoutLabels_MessageItem13.EndValue = 14;
			this.AccAoutLabels_MessageItem13.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem13.Name = "AccAoutLabels_MessageItem13";
			this.AccAoutLabels_MessageItem13.StartValue = 14;

			this.AccAoutLabels_MessageItem14.DisplayName = "MessageItem14";
			this.AccAoutLabels_MessageItem14.EndValue = 15;
			this.AccAoutLabels_MessageItem14.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem14.Name = "AccAoutLabels_MessageItem14";
			this.AccAoutLabels_MessageItem14.StartValue = 15;

			this.AccAoutLabels_MessageItem15.DisplayName = "MessageItem15";
			this.AccAoutLabels_MessageItem15.EndValue = 16;
			this.AccAoutLabels_MessageItem15.GroupName = "AccAoutLabels";
			this.AccAoutLabels_MessageItem15.Name = "AccAoutLabels_MessageItem15";
			this.AccAoutLabels_MessageItem15.StartValue = 16;

			// Added in suffix order, giving ascending values 1 to 16.
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem0);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem1);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem2);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem3);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem4);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem5);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem6);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem7);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem8);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem9);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem10);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem11);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem12);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem13);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem14);
			this.AccAoutLabels.Messages.Add(this.AccAoutLabels_MessageItem15);
			this.AccAoutLabels.Name = "AccAoutLabels";

			// Sixteen entries with values 1 to 16. Up to MessageItem11, each carries its suffix
			// plus one, as in AccAoutLabels; the next two entries depart from that rule.
			this.AccPidLabels_MessageItem0.DisplayName = "MessageItem0";
			this.AccPidLabels_MessageItem0.EndValue = 1;
			this.AccPidLabels_MessageItem0.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem0.Name = "AccPidLabels_MessageItem0";
			this.AccPidLabels_MessageItem0.StartValue = 1;

			this.AccPidLabels_MessageItem1.DisplayName = "MessageItem1";
			this.AccPidLabels_MessageItem1.EndValue = 2;
			this.AccPidLabels_MessageItem1.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem1.Name = "AccPidLabels_MessageItem1";
			this.AccPidLabels_MessageItem1.StartValue = 2;

			this.AccPidLabels_MessageItem2.DisplayName = "MessageItem2";
			this.AccPidLabels_MessageItem2.EndValue = 3;
			this.AccPidLabels_MessageItem2.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem2.Name = "AccPidLabels_MessageItem2";
			this.AccPidLabels_MessageItem2.StartValue = 3;

			this.AccPidLabels_MessageItem3.DisplayName = "MessageItem3";
			this.AccPidLabels_MessageItem3.EndValue = 4;
			this.AccPidLabels_MessageItem3.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem3.Name = "AccPidLabels_MessageItem3";
			this.AccPidLabels_MessageItem3.StartValue = 4;

			this.AccPidLabels_MessageItem4.DisplayName = "MessageItem4";
			this.AccPidLabels_MessageItem4.EndValue = 5;
			this.AccPidLabels_MessageItem4.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem4.Name = "AccPidLabels_MessageItem4";
			this.AccPidLabels_MessageItem4.StartValue = 5;

			this.AccPidLabels_MessageItem5.DisplayName = "MessageItem5";
			this.AccPidLabels_MessageItem5.EndValue = 6;
			this.AccPidLabels_MessageItem5.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem5.Name = "AccPidLabels_MessageItem5";
			this.AccPidLabels_MessageItem5.StartValue = 6;

			this.AccPidLabels_MessageItem6.DisplayName = "MessageItem6";
			this.AccPidLabels_MessageItem6.EndValue = 7;
			this.AccPidLabels_MessageItem6.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem6.Name = "AccPidLabels_MessageItem6";
			this.AccPidLabels_MessageItem6.StartValue = 7;

			this.AccPidLabels_MessageItem7.DisplayName = "MessageItem7";
			this.AccPidLabels_MessageItem7.EndValue = 8;
			this.AccPidLabels_MessageItem7.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem7.Name = "AccPidLabels_MessageItem7";
			this.AccPidLabels_MessageItem7.StartValue = 8;

			this.AccPidLabels_MessageItem8.DisplayName = "MessageItem8";
			this.AccPidLabels_MessageItem8.EndValue = 9;
			this.AccPidLabels_MessageItem8.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem8.Name = "AccPidLabels_MessageItem8";
			this.AccPidLabels_MessageItem8.StartValue = 9;

			this.AccPidLabels_MessageItem9.DisplayName = "MessageItem9";
			this.AccPidLabels_MessageItem9.EndValue = 10;
			this.AccPidLabels_MessageItem9.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem9.Name = "AccPidLabels_MessageItem9";
			this.AccPidLabels_MessageItem9.StartValue = 10;

			this.AccPidLabels_MessageItem10.DisplayName = "MessageItem10";
			this.AccPidLabels_MessageItem10.EndValue = 11;
			this.AccPidLabels_MessageItem10.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem10.Name = "AccPidLabels_MessageItem10";
			this.AccPidLabels_MessageItem10.StartValue = 11;

			this.AccPidLabels_MessageItem11.DisplayName = "MessageItem11";
			this.AccPidLabels_MessageItem11.EndValue = 12;
			this.AccPidLabels_MessageItem11.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem11.Name = "AccPidLabels_MessageItem11";
			this.AccPidLabels_MessageItem11.StartValue = 12;

			// MessageItem13 is set up before MessageItem12 and carries 13, while MessageItem12
			// carries 14. For these two entries the offset between suffix and value is 0 and 2,
			// not the 1 used by the rest of the group (MessageItem11 carries 12, MessageItem14
			// carries 15).
			this.AccPidLabels_MessageItem13.DisplayName = "MessageItem13";
			this.AccPidLabels_MessageItem13.EndValue = 13;
			this.AccPidLabels_MessageItem13.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem13.Name = "AccPidLabels_MessageItem13";
			this.AccPidLabels_MessageItem13.StartValue = 13;

			// MessageItem12 carries 14, so looking it up by its suffix plus one, 13, would find
			// MessageItem13 instead.
			this.AccPidLabels_MessageItem12.DisplayName = "MessageItem12";
			this.AccPidLabels_MessageItem12.EndValue = 14;
			this.AccPidLabels_MessageItem12.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem12.Name = "AccPidLabels_MessageItem12";
			this.AccPidLabels_MessageItem12.StartValue = 14;

			this.AccPidLabels_MessageItem14.DisplayName = "MessageItem14";
			this.AccPidLabels_MessageItem14.EndValue = 15;
			this.AccPidLabels_MessageItem14.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem14.Name = "AccPidLabels_MessageItem14";
			this.AccPidLabels_MessageItem14.StartValue = 15;

			this.AccPidLabels_MessageItem15.DisplayName = "MessageItem15";
			this.AccPidLabels_MessageItem15.EndValue = 16;
			this.AccPidLabels_MessageItem15.GroupName = "AccPidLabels";
			this.AccPidLabels_MessageItem15.Name = "AccPidLabels_MessageItem15";
			this.AccPidLabels_MessageItem15.StartValue = 16;

			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem0);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem1);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem2);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem3);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem4);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem5);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem6);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem7);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem8);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem9);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem10);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem11);
			// MessageItem13 is added before MessageItem12. With their values of 13 and 14, this
			// keeps Messages in ascending value order, 1 to 16, even though the suffixes are
			// swapped at this point.
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem13);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem12);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem14);
			this.AccPidLabels.Messages.Add(this.AccPidLabels_MessageItem15);
			this.AccPidLabels.Name = "AccPidLabels";

			// Twenty-four entries, MessageItem0 to MessageItem23, each carrying its suffix plus
			// one, so the values run 1 to 24.
			this.AccFinLabels_MessageItem0.DisplayName = "MessageItem0";
			this.AccFinLabels_MessageItem0.EndValue = 1;
			this.AccFinLabels_MessageItem0.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem0.Name = "AccFinLabels_MessageItem0";
			this.AccFinLabels_MessageItem0.StartValue = 1;

			this.AccFinLabels_MessageItem1.DisplayName = "MessageItem1";
			this.AccFinLabels_MessageItem1.EndValue = 2;
			this.AccFinLabels_MessageItem1.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem1.Name = "AccFinLabels_MessageItem1";
			this.AccFinLabels_MessageItem1.StartValue = 2;

			this.AccFinLabels_MessageItem2.DisplayName = "MessageItem2";
			this.AccFinLabels_MessageItem2.EndValue = 3;
			this.AccFinLabels_MessageItem2.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem2.Name = "AccFinLabels_MessageItem2";
			this.AccFinLabels_MessageItem2.StartValue = 3;

			this.AccFinLabels_MessageItem3.DisplayName = "MessageItem3";
			this.AccFinLabels_MessageItem3.EndValue = 4;
			this.AccFinLabels_MessageItem3.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem3.Name = "AccFinLabels_MessageItem3";
			this.AccFinLabels_MessageItem3.StartValue = 4;

			this.AccFinLabels_MessageItem4.DisplayName = "MessageItem4";
			this.AccFinLabels_MessageItem4.EndValue = 5;
			this.AccFinLabels_MessageItem4.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem4.Name = "AccFinLabels_MessageItem4";
			this.AccFinLabels_MessageItem4.StartValue = 5;

			this.AccFinLabels_MessageItem5.DisplayName = "MessageItem5";
			this.AccFinLabels_MessageItem5.EndValue = 6;
			this.AccFinLabels_MessageItem5.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem5.Name = "AccFinLabels_MessageItem5";
			this.AccFinLabels_MessageItem5.StartValue = 6;

			this.AccFinLabels_MessageItem6.DisplayName = "MessageItem6";
			this.AccFinLabels_MessageItem6.EndValue = 7;
			this.AccFinLabels_MessageItem6.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem6.Name = "AccFinLabels_MessageItem6";
			this.AccFinLabels_MessageItem6.StartValue = 7;

			this.AccFinLabels_MessageItem7.DisplayName = "MessageItem7";
			this.AccFinLabels_MessageItem7.EndValue = 8;
			this.AccFinLabels_MessageItem7.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem7.Name = "AccFinLabels_MessageItem7";
			this.AccFinLabels_MessageItem7.StartValue = 8;

			this.AccFinLabels_MessageItem8.DisplayName = "MessageItem8";
			this.AccFinLabels_MessageItem8.EndValue = 9;
			this.AccFinLabels_MessageItem8.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem8.Name = "AccFinLabels_MessageItem8";
			this.AccFinLabels_MessageItem8.StartValue = 9;

			this.AccFinLabels_MessageItem9.DisplayName = "MessageItem9";
			this.AccFinLabels_MessageItem9.EndValue = 10;
			this.AccFinLabels_MessageItem9.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem9.Name = "AccFinLabels_MessageItem9";
			this.AccFinLabels_MessageItem9.StartValue = 10;

			this.AccFinLabels_MessageItem10.DisplayName = "MessageItem10";
			this.AccFinLabels_MessageItem10.EndValue = 11;
			this.AccFinLabels_MessageItem10.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem10.Name = "AccFinLabels_MessageItem10";
			this.AccFinLabels_MessageItem10.StartValue = 11;

			this.AccFinLabels_MessageItem11.DisplayName = "MessageItem11";
			this.AccFinLabels_MessageItem11.EndValue = 12;
			this.AccFinLabels_MessageItem11.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem11.Name = "AccFinLabels_MessageItem11";
			this.AccFinLabels_MessageItem11.StartValue = 12;

			this.AccFinLabels_MessageItem12.DisplayName = "MessageItem12";
			this.AccFinLabels_MessageItem12.EndValue = 13;
			this.AccFinLabels_MessageItem12.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem12.Name = "AccFinLabels_MessageItem12";
			this.AccFinLabels_MessageItem12.StartValue = 13;

			this.AccFinLabels_MessageItem13.DisplayName = "MessageItem13";
			this.AccFinLabels_MessageItem13.EndValue = 14;
			this.AccFinLabels_MessageItem13.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem13.Name = "AccFinLabels_MessageItem13";
			this.AccFinLabels_MessageItem13.StartValue = 14;

			this.AccFinLabels_MessageItem14.DisplayName = "MessageItem14";
			this.AccFinLabels_MessageItem14.EndValue = 15;
			this.AccFinLabels_MessageItem14.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem14.Name = "AccFinLabels_MessageItem14";
			this.AccFinLabels_MessageItem14.StartValue = 15;

			this.AccFinLabels_MessageItem15.DisplayName = "MessageItem15";
			this.AccFinLabels_MessageItem15.EndValue = 16;
			this.AccFinLabels_MessageItem15.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem15.Name = "AccFinLabels_MessageItem15";
			this.AccFinLabels_MessageItem15.StartValue = 16;

			this.AccFinLabels_MessageItem16.DisplayName = "MessageItem16";
			this.AccFinLabels_MessageItem16.EndValue = 17;
			this.AccFinLabels_MessageItem16.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem16.Name = "AccFinLabels_MessageItem16";
			this.AccFinLabels_MessageItem16.StartValue = 17;

			this.AccFinLabels_MessageItem17.DisplayName = "MessageItem17";
			this.AccFinLabels_MessageItem17.EndValue = 18;
			this.AccFinLabels_MessageItem17.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem17.Name = "AccFinLabels_MessageItem17";
			this.AccFinLabels_MessageItem17.StartValue = 18;

			this.AccFinLabels_MessageItem18.DisplayName = "MessageItem18";
			this.AccFinLabels_MessageItem18.EndValue = 19;
			this.AccFinLabels_MessageItem18.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem18.Name = "AccFinLabels_MessageItem18";
			this.AccFinLabels_MessageItem18.StartValue = 19;

			this.AccFinLabels_MessageItem19.DisplayName = "MessageItem19";
			this.AccFinLabels_MessageItem19.EndValue = 20;
			this.AccFinLabels_MessageItem19.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem19.Name = "AccFinLabels_MessageItem19";
			this.AccFinLabels_MessageItem19.StartValue = 20;

			this.AccFinLabels_MessageItem20.DisplayName = "MessageItem20";
			this.AccFinLabels_MessageItem20.EndValue = 21;
			this.AccFinLabels_MessageItem20.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem20.Name = "AccFinLabels_MessageItem20";
			this.AccFinLabels_MessageItem20.StartValue = 21;

			this.AccFinLabels_MessageItem21.DisplayName = "MessageItem21";
			this.AccFinLabels_MessageItem21.EndValue = 22;
			this.AccFinLabels_MessageItem21.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem21.Name = "AccFinLabels_MessageItem21";
			this.AccFinLabels_MessageItem21.StartValue = 22;

			this.AccFinLabels_MessageItem22.DisplayName = "MessageItem22";
			this.AccFinLabels_MessageItem22.EndValue = 23;
			this.AccFinLabels_MessageItem22.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem22.Name = "AccFinLabels_MessageItem22";
			this.AccFinLabels_MessageItem22.StartValue = 23;

			this.AccFinLabels_MessageItem23.DisplayName = "MessageItem23";
			this.AccFinLabels_MessageItem23.EndValue = 24;
			this.AccFinLabels_MessageItem23.GroupName = "AccFinLabels";
			this.AccFinLabels_MessageItem23.Name = "AccFinLabels_MessageItem23";
			this.AccFinLabels_MessageItem23.StartValue = 24;

			// Added in suffix order, giving ascending values 1 to 24.
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem0);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem1);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem2);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem3);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem4);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem5);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem6);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem7);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem8);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem9);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem10);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem11);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem12);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem13);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem14);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem15);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem16);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem17);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem18);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem19);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem20);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem21);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem22);
			this.AccFinLabels.Messages.Add(this.AccFinLabels_MessageItem23);
			this.AccFinLabels.Name = "AccFinLabels";

			// Twenty-four entries with values 1 to 24, each one more than its suffix. This is the
			// same shape as AccFinLabels, but the entry objects and group name are separate.
			this.AccDinLabels_MessageItem0.DisplayName = "MessageItem0";
			this.AccDinLabels_MessageItem0.EndValue = 1;
			this.AccDinLabels_MessageItem0.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem0.Name = "AccDinLabels_MessageItem0";
			this.AccDinLabels_MessageItem0.StartValue = 1;

			this.AccDinLabels_MessageItem1.DisplayName = "MessageItem1";
			this.AccDinLabels_MessageItem1.EndValue = 2;
			this.AccDinLabels_MessageItem1.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem1.Name = "AccDinLabels_MessageItem1";
			this.AccDinLabels_MessageItem1.StartValue = 2;

			this.AccDinLabels_MessageItem2.DisplayName = "MessageItem2";
			this.AccDinLabels_MessageItem2.EndValue = 3;
			this.AccDinLabels_MessageItem2.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem2.Name = "AccDinLabels_MessageItem2";
			this.AccDinLabels_MessageItem2.StartValue = 3;

			this.AccDinLabels_MessageItem3.DisplayName = "MessageItem3";
			this.AccDinLabels_MessageItem3.EndValue = 4;
			this.AccDinLabels_MessageItem3.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem3.Name = "AccDinLabels_MessageItem3";
			this.AccDinLabels_MessageItem3.StartValue = 4;

			this.AccDinLabels_MessageItem4.DisplayName = "MessageItem4";
			this.AccDinLabels_MessageItem4.EndValue = 5;
			this.AccDinLabels_MessageItem4.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem4.Name = "AccDinLabels_MessageItem4";
			this.AccDinLabels_MessageItem4.StartValue = 5;

			this.AccDinLabels_MessageItem5.DisplayName = "MessageItem5";
			this.AccDinLabels_MessageItem5.EndValue = 6;
			this.AccDinLabels_MessageItem5.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem5.Name = "AccDinLabels_MessageItem5";
			this.AccDinLabels_MessageItem5.StartValue = 6;

			this.AccDinLabels_MessageItem6.DisplayName = "MessageItem6";
			this.AccDinLabels_MessageItem6.EndValue = 7;
			this.AccDinLabels_MessageItem6.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem6.Name = "AccDinLabels_MessageItem6";
			this.AccDinLabels_MessageItem6.StartValue = 7;

			this.AccDinLabels_MessageItem7.DisplayName = "MessageItem7";
			this.AccDinLabels_MessageItem7.EndValue = 8;
			this.AccDinLabels_MessageItem7.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem7.Name = "AccDinLabels_MessageItem7";
			this.AccDinLabels_MessageItem7.StartValue = 8;

			this.AccDinLabels_MessageItem8.DisplayName = "MessageItem8";
			this.AccDinLabels_MessageItem8.EndValue = 9;
			this.AccDinLabels_MessageItem8.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem8.Name = "AccDinLabels_MessageItem8";
			this.AccDinLabels_MessageItem8.StartValue = 9;

			this.AccDinLabels_MessageItem9.DisplayName = "MessageItem9";
			this.AccDinLabels_MessageItem9.EndValue = 10;
			this.AccDinLabels_MessageItem9.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem9.Name = "AccDinLabels_MessageItem9";
			this.AccDinLabels_MessageItem9.StartValue = 10;

			this.AccDinLabels_MessageItem10.DisplayName = "MessageItem10";
			this.AccDinLabels_MessageItem10.EndValue = 11;
			this.AccDinLabels_MessageItem10.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem10.Name = "AccDinLabels_MessageItem10";
			this.AccDinLabels_MessageItem10.StartValue = 11;

			this.AccDinLabels_MessageItem11.DisplayName = "MessageItem11";
			this.AccDinLabels_MessageItem11.EndValue = 12;
			this.AccDinLabels_MessageItem11.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem11.Name = "AccDinLabels_MessageItem11";
			this.AccDinLabels_MessageItem11.StartValue = 12;

			this.AccDinLabels_MessageItem12.DisplayName = "MessageItem12";
			this.AccDinLabels_MessageItem12.EndValue = 13;
			this.AccDinLabels_MessageItem12.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem12.Name = "AccDinLabels_MessageItem12";
			this.AccDinLabels_MessageItem12.StartValue = 13;

			this.AccDinLabels_MessageItem13.DisplayName = "MessageItem13";
			this.AccDinLabels_MessageItem13.EndValue = 14;
			this.AccDinLabels_MessageItem13.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem13.Name = "AccDinLabels_MessageItem13";
			this.AccDinLabels_MessageItem13.StartValue = 14;

			this.AccDinLabels_MessageItem14.DisplayName = "MessageItem14";
			this.AccDinLabels_MessageItem14.EndValue = 15;
			this.AccDinLabels_MessageItem14.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem14.Name = "AccDinLabels_MessageItem14";
			this.AccDinLabels_MessageItem14.StartValue = 15;

			this.AccDinLabels_MessageItem15.DisplayName = "MessageItem15";
			this.AccDinLabels_MessageItem15.EndValue = 16;
			this.AccDinLabels_MessageItem15.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem15.Name = "AccDinLabels_MessageItem15";
			this.AccDinLabels_MessageItem15.StartValue = 16;

			this.AccDinLabels_MessageItem16.DisplayName = "MessageItem16";
			this.AccDinLabels_MessageItem16.EndValue = 17;
			this.AccDinLabels_MessageItem16.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem16.Name = "AccDinLabels_MessageItem16";
			this.AccDinLabels_MessageItem16.StartValue = 17;

			this.AccDinLabels_MessageItem17.DisplayName = "MessageItem17";
			this.AccDinLabels_MessageItem17.EndValue = 18;
			this.AccDinLabels_MessageItem17.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem17.Name = "AccDinLabels_MessageItem17";
			this.AccDinLabels_MessageItem17.StartValue = 18;

			this.AccDinLabels_MessageItem18.DisplayName = "MessageItem18";
			this.AccDinLabels_MessageItem18.EndValue = 19;
			this.AccDinLabels_MessageItem18.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem18.Name = "AccDinLabels_MessageItem18";
			this.AccDinLabels_MessageItem18.StartValue = 19;

			this.AccDinLabels_MessageItem19.DisplayName = "MessageItem19";
			this.AccDinLabels_MessageItem19.EndValue = 20;
			this.AccDinLabels_MessageItem19.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem19.Name = "AccDinLabels_MessageItem19";
			this.AccDinLabels_MessageItem19.StartValue = 20;

			this.AccDinLabels_MessageItem20.DisplayName = "MessageItem20";
			this.AccDinLabels_MessageItem20.EndValue = 21;
			this.AccDinLabels_MessageItem20.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem20.Name = "AccDinLabels_MessageItem20";
			this.AccDinLabels_MessageItem20.StartValue = 21;

			this.AccDinLabels_MessageItem21.DisplayName = "MessageItem21";
			this.AccDinLabels_MessageItem21.EndValue = 22;
			this.AccDinLabels_MessageItem21.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem21.Name = "AccDinLabels_MessageItem21";
			this.AccDinLabels_MessageItem21.StartValue = 22;

			this.AccDinLabels_MessageItem22.DisplayName = "MessageItem22";
			this.AccDinLabels_MessageItem22.EndValue = 23;
			this.AccDinLabels_MessageItem22.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem22.Name = "AccDinLabels_MessageItem22";
			this.AccDinLabels_MessageItem22.StartValue = 23;

			this.AccDinLabels_MessageItem23.DisplayName = "MessageItem23";
			this.AccDinLabels_MessageItem23.EndValue = 24;
			this.AccDinLabels_MessageItem23.GroupName = "AccDinLabels";
			this.AccDinLabels_MessageItem23.Name = "AccDinLabels_MessageItem23";
			this.AccDinLabels_MessageItem23.StartValue = 24;

			// The adds run in suffix order, giving ascending values 1 to 24.
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem0);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem1);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem2);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem3);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem4);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem5);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem6);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem7);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem8);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem9);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem10);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem11);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem12);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem13);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem14);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem15);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem16);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem17);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem18);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem19);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem20);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem21);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem22);
			this.AccDinLabels.Messages.Add(this.AccDinLabels_MessageItem23);
			this.AccDinLabels.Name = "AccDinLabels";

			// Three single-value entries, 0 to 2, matching their suffixes.
			this.CT5_Suction_Labels_MessageItem0.DisplayName = "MessageItem0";
			this.CT5_Suction_Labels_MessageItem0.EndValue = 0;
			this.CT5_Suction_Labels_MessageItem0.GroupName = "CT5_Suction_Labels";
			this.CT5_Suction_Labels_MessageItem0.Name = "CT5_Suction_Labels_MessageItem0";
			this.CT5_Suction_Labels_MessageItem0.StartValue = 0;

			this.CT5_Suction_Labels_MessageItem1.DisplayName = "MessageItem1";
			this.CT5_Suction_Labels_MessageItem1.EndValue = 1;
			this.CT5_Suction_Labels_MessageItem1.GroupName = "CT5_Suction_Labels";
			this.CT5_Suction_Labels_MessageItem1.Name = "CT5_Suction_Labels_MessageItem1";
			this.CT5_Suction_Labels_MessageItem1.StartValue = 1;

			this.CT5_Suction_Labels_MessageItem2.DisplayName = "MessageItem2";
			this.CT5_Suction_Labels_MessageItem2.EndValue = 2;
			this.CT5_Suction_Labels_MessageItem2.GroupName = "CT5_Suction_Labels";
			this.CT5_Suction_Labels_MessageItem2.Name = "CT5_Suction_Labels_MessageItem2";
			this.CT5_Suction_Labels_MessageItem2.StartValue = 2;

			// Added ascending, 0 to 2.
			this.CT5_Suction_Labels.Messages.Add(this.CT5_Suction_Labels_MessageItem0);
			this.CT5_Suction_Labels.Messages.Add(this.CT5_Suction_Labels_MessageItem1);
			this.CT5_Suction_Labels.Messages.Add(this.CT5_Suction_Labels_MessageItem2);
			this.CT5_Suction_Labels.Name = "CT5_Suction_Labels";

			// A zero-based pair, 0 and 1.
			this.CT10_Suction_Labels_MessageItem0.DisplayName = "MessageItem0";
			this.CT10_Suction_Labels_MessageItem0.EndValue = 0;
			this.CT10_Suction_Labels_MessageItem0.GroupName = "CT10_Suction_Labels";
			this.CT10_Suction_Labels_MessageItem0.Name = "CT10_Suction_Labels_MessageItem0";
			this.CT10_Suction_Labels_MessageItem0.StartValue = 0;

			this.CT10_Suction_Labels_MessageItem1.DisplayName = "MessageItem1";
			this.CT10_Suction_Labels_MessageItem1.EndValue = 1;
			this.CT10_Suction_Labels_MessageItem1.GroupName = "CT10_Suction_Labels";
			this.CT10_Suction_Labels_MessageItem1.Name = "CT10_Suction_Labels_MessageItem1";
			this.CT10_Suction_Labels_MessageItem1.StartValue = 1;

			this.CT10_Suction_Labels.Messages.Add(this.CT10_Suction_Labels_MessageItem0);
			this.CT10_Suction_Labels.Messages.Add(this.CT10_Suction_Labels_MessageItem1);
			this.CT10_Suction_Labels.Name = "CT10_Suction_Labels";

			// Each entry here spans a range instead of holding a single value. MessageItem0 has
			// StartValue 0 and EndValue 5, and MessageItem1 has StartValue 6 and EndValue 10. The
			// two ranges meet between 5 and 6 without sharing an endpoint, so if either pair
			// changes, the boundary should be moved on both to keep them from overlapping or
			// leaving a gap.
			this.BaseRate1_Labels_MessageItem0.DisplayName = "MessageItem0";
			this.BaseRate1_Labels_MessageItem0.EndValue = 5;
			this.BaseRate1_Labels_MessageItem0.GroupName = "BaseRate1_Labels";
			this.BaseRate1_Labels_MessageItem0.Name = "BaseRate1_Labels_MessageItem0";
			this.BaseRate1_Labels_MessageItem0.StartValue = 0;

			// StartValue 6 begins one past the previous entry's EndValue of 5.
			this.BaseRate1_Labels_MessageItem1.DisplayName = "MessageItem1";
			this.BaseRate1_Labels_MessageItem1.EndValue = 10;
			this.BaseRate1_Labels_MessageItem1.GroupName = "BaseRate1_Labels";
			this.BaseRate1_Labels_MessageItem1.Name = "BaseRate1_Labels_MessageItem1";
			this.BaseRate1_Labels_MessageItem1.StartValue = 6;

			// The lower range goes in first, so Messages is ordered by StartValue, 0 then 6.
			this.BaseRate1_Labels.Messages.Add(this.BaseRate1_Labels_MessageItem0);
			this.BaseRate1_Labels.Messages.Add(this.BaseRate1_Labels_MessageItem1);
			this.BaseRate1_Labels.Name = "BaseRate1_Labels";

			// These are the same two ranges as BaseRate1_Labels, 0 to 5 and 6 to 10, written out
			// again as separate literals. Changing the ranges in one group leaves the other
			// unchanged.
			this.BaseRate2_Labels_MessageItem0.DisplayName = "MessageItem0";
			this.BaseRate2_Labels_MessageItem0.EndValue = 5;
			this.BaseRate2_Labels_MessageItem0.GroupName = "BaseRate2_Labels";
			this.BaseRate2_Labels_MessageItem0.Name = "BaseRate2_Labels_MessageItem0";
			this.BaseRate2_Labels_MessageItem0.StartValue = 0;

			this.BaseRate2_Labels_MessageItem1.DisplayName = "MessageItem1";
			this.BaseRate2_Labels_MessageItem1.EndValue = 10;
			this.BaseRate2_Labels_MessageItem1.GroupName = "BaseRate2_Labels";
			this.BaseRate2_Labels_MessageItem1.Name = "BaseRate2_Labels_MessageItem1";
			this.BaseRate2_Labels_MessageItem1.StartValue = 6;

			this.BaseRate2_Labels.Messages.Add(this.BaseRate2_Labels_MessageItem0);
			this.BaseRate2_Labels.Messages.Add(this.BaseRate2_Labels_MessageItem1);
			this.BaseRate2_Labels.Name = "BaseRate2_Labels";

			// Two ranged entries, 0 to 1 and 2 to 3, each covering two values. The second starts
			// one past the first's EndValue, so the ranges do not share an endpoint.
			this.DryChemDeliveryFactor_MessageItem0.DisplayName = "MessageItem0";
			this.DryChemDeliveryFactor_MessageItem0.EndValue = 1;
			this.DryChemDeliveryFactor_MessageItem0.GroupName = "DryChemDeliveryFactor";
			this.DryChemDeliveryFactor_MessageItem0.Name = "DryChemDeliveryFactor_MessageItem0";
			this.DryChemDeliveryFactor_MessageItem0.StartValue = 0;

			this.DryChemDeliveryFactor_MessageItem1.DisplayName = "MessageItem1";
			this.DryChemDeliveryFactor_MessageItem1.EndValue = 3;
			this.DryChemDeliveryFactor_MessageItem1.GroupName = "DryChemDeliveryFactor";
			this.DryChemDeliveryFactor_MessageItem1.Name = "DryChemDeliveryFactor_MessageItem1";
			this.DryChemDeliveryFactor_MessageItem1.StartValue = 2;

			// The lower range is added first, giving ascending StartValue order, 0 then 2.
			this.DryChemDeliveryFactor.Messages.Add(this.DryChemDeliveryFactor_MessageItem0);
			this.DryChemDeliveryFactor.Messages.Add(this.DryChemDeliveryFactor_MessageItem1);
			this.DryChemDeliveryFactor.Name = "DryChemDeliveryFactor";

			// Five single-value entries, 0 to 4, each matching its suffix.
			this.DischargeKfactorUnits_MessageItem0.DisplayName = "MessageItem0";
			this.DischargeKfactorUnits_MessageItem0.EndValue = 0;
			this.DischargeKfactorUnits_MessageItem0.GroupName = "DischargeKfactorUnits";
			this.DischargeKfactorUnits_MessageItem0.Name = "DischargeKfactorUnits_MessageItem0";
			this.DischargeKfactorUnits_MessageItem0.StartValue = 0;

			this.DischargeKfactorUnits_MessageItem1.DisplayName = "MessageItem1";
			this.DischargeKfactorUnits_MessageItem1.EndValue = 1;
			this.DischargeKfactorUnits_MessageItem1.GroupName = "DischargeKfactorUnits";
			this.DischargeKfactorUnits_MessageItem1.Name = "DischargeKfactorUnits_MessageItem1";
			this.DischargeKfactorUnits_MessageItem1.StartValue = 1;

			this.DischargeKfactorUnits_MessageItem2.DisplayName = "MessageItem2";
			this.DischargeKfactorUnits_MessageItem2.EndValue = 2;
			this.DischargeKfactorUnits_MessageItem2.GroupName = "DischargeKfactorUnits";
			this.DischargeKfactorUnits_MessageItem2.Name = "DischargeKfactorUnits_MessageItem2";
			this.DischargeKfactorUnits_MessageItem2.StartValue = 2;

			this.DischargeKfactorUnits_MessageItem3.DisplayName = "MessageItem3";
			this.DischargeKfactorUnits_MessageItem3.EndValue = 3;
			this.DischargeKfactorUnits_MessageItem3.GroupName = "DischargeKfactorUnits";
			this.DischargeKfactorUnits_MessageItem3.Name = "DischargeKfactorUnits_MessageItem3";
			this.DischargeKfactorUnits_MessageItem3.StartValue = 3;

			this.DischargeKfactorUnits_MessageItem4.DisplayName = "MessageItem4";
			this.DischargeKfactorUnits_MessageItem4.EndValue = 4;
			this.DischargeKfactorUnits_MessageItem4.GroupName = "DischargeKfactorUnits";
			this.DischargeKfactorUnits_MessageItem4.Name = "DischargeKfactorUnits_MessageItem4";
			this.DischargeKfactorUnits_MessageItem4.StartValue = 4;

			// Added ascending, 0 to 4.
			this.DischargeKfactorUnits.Messages.Add(this.DischargeKfactorUnits_MessageItem0);
			this.DischargeKfactorUnits.Messages.Add(this.DischargeKfactorUnits_MessageItem1);
			this.DischargeKfactorUnits.Messages.Add(this.DischargeKfactorUnits_MessageItem2);
			this.DischargeKfactorUnits.Messages.Add(this.DischargeKfactorUnits_MessageItem3);
			this.DischargeKfactorUnits.Messages.Add(this.DischargeKfactorUnits_MessageItem4);
			this.DischargeKfactorUnits.Name = "DischargeKfactorUnits";

			// Groups are added only after every group has its entries and name. They go in the
			// same order in which they were built above, thirty-three in all. A new group needs
			// its own Add line here as well; otherwise it is configured but never appears in
			// Groups.
			this.Groups.Add(this.SerialFormat);
			this.Groups.Add(this.SensorType);
			this.Groups.Add(this.ChemType);
			this.Groups.Add(this.BaseRate);
			this.Groups.Add(this.LiquidChemInstructions);
			this.Groups.Add(this.Language);
			this.Groups.Add(this.TubMode);
			this.Groups.Add(this.AutoManualStatus);
			this.Groups.Add(this.FlowUnits);
			this.Groups.Add(this.ChemicalKFactorUnits);
			this.Groups.Add(this.ChemicalHiLoLimitUnits);
			this.Groups.Add(this.FlowRateUnits);
			this.Groups.Add(this.LiquidChemTotalUnits);
			this.Groups.Add(this.ProppantUnits);
			this.Groups.Add(this.ProppantRateUnits);
			this.Groups.Add(this.PressureUnits);
			this.Groups.Add(this.DensityUnits);
			this.Groups.Add(this.LiquidChemRateUnits);
			this.Groups.Add(this.DryChemicalRateUnits);
			this.Groups.Add(this.DryChemicalTotalUnits);
			this.Groups.Add(this.ChemRateUnits);
			this.Groups.Add(this.ChemTotalUnits);
			this.Groups.Add(this.AccAinLabels);
			this.Groups.Add(this.AccAoutLabels);
			this.Groups.Add(this.AccPidLabels);
			this.Groups.Add(this.AccFinLabels);
			this.Groups.Add(this.AccDinLabels);
			this.Groups.Add(this.CT5_Suction_Labels);
			this.Groups.Add(this.CT10_Suction_Labels);
			this.Groups.Add(this.BaseRate1_Labels);
			this.Groups.Add(this.BaseRate2_Labels);
			this.Groups.Add(this.DryChemDeliveryFactor);
			// This is the last group added, so it sits at the end of Groups, after
			// BaseRate2_Labels and DryChemDeliveryFactor.
			this.Groups.Add(this.DischargeKfactorUnits);
		}
	}
}
