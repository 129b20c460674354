/*
 * Connects the Main_Screen controls to live tags. For each control property it builds a
 * DynamicBinding that reads the "Value" member of a proxy made by DataItemProxyFactory.CreateProxy
 * from a tag name, passes it through a converter, attaches it to the control's DataBindings and
 * records it in m_DynamicBindings. For each chemical 1 to 12, a name label, a total and (for
 * chemicals 6 to 12) a units label are shown or hidden by that chemical's Chem_ChemNType tag,
 * while the Cn rate and PPT readouts are shown by ShowRateN and ShowPPTN. Every visibility
 * binding, and the name, status, message and percent bindings, use update mode Never; all other
 * bindings use OnPropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Peldevio;
using Peldevio.ApplicationFramework;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Tools;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Common.Dynamics;


namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Represents the Main_Screen generated class.
	/// </summary>
	public partial class Main_Screen : Peldevio.ApplicationFramework.Generated.Background
	{
		/// <summary>
		/// Connect all the databindings. This will setup the bindings for the current instance
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			// Runs the Background implementation before any binding below is made, so whatever the
			// base screen connects is set up first; without this call the override would make only
			// its own bindings.
			base.ConnectDataBindings();

			// Bind property 'Text' to tag 'Tags.RateUnitsChem3'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1447 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem3"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf5);
			// RateUnitsChem3 reaches m_Text27 through the field
			// messagelibrarydynamicsconvertercf5, not a shared default. Across the units labels
			// the converter suffix does not follow the chemical number (chemical 1 uses cf12,
			// chemical 2 cf4, chemical 3 cf5), so take the field from the matching line rather
			// than working it out from the chemical.
			m_Text27.DataBindings.Add(dynamicBinding1447);
			// Every binding made here goes both onto its control and into m_DynamicBindings, so
			// the list holds all of this override's bindings in creation order. Keep the two calls
			// together whenever a binding is added or removed. Running the method a second time
			// would bind each property a second time, and a WinForms control's binding collection
			// rejects a second binding to the same property with an ArgumentException.
			m_DynamicBindings.Add(dynamicBinding1447);


			// Bind property 'Value' to tag 'Tags.ComReconnectCounter'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1448 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ComReconnectCounter"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// ComReconnectCounter uses VariantValueConverterCF.Default, the converter shared by
			// every plain numeric and name readout here. OnPropertyChanged also sends a change in
			// the control's Value back to the tag; the binding is not display-only.
			m_AnalogNumeric41.DataBindings.Add(dynamicBinding1448);
			// Recorded like every other binding, whatever its converter or update mode.
			m_DynamicBindings.Add(dynamicBinding1448);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem5'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1440 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem5"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf7);
			// m_Text33 shows chemical 5's rate units through converter cf7. Like the units labels
			// of chemicals 1 to 4, it gets no visibility binding in this method. The units labels
			// of chemicals 6 to 12 are hidden by their Chem type tag.
			m_Text33.DataBindings.Add(dynamicBinding1440);
			m_DynamicBindings.Add(dynamicBinding1440);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem4'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1439 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem4"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf6);
			// Chemical 4's units go to m_Text32 through cf6. The mode is OnPropertyChanged, so a
			// change to the label's Text is pushed back through cf6 to Tags.RateUnitsChem4.
			m_Text32.DataBindings.Add(dynamicBinding1439);
			m_DynamicBindings.Add(dynamicBinding1439);


			// Bind property 'Value' to tag 'Tags.RT_CurrentStage'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1436 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_CurrentStage goes to m_AnalogNumeric30 through the default variant converter. No
			// binding in this method hides this readout or the other stage readouts on
			// m_AnalogNumeric29 and m_AnalogNumeric31.
			m_AnalogNumeric30.DataBindings.Add(dynamicBinding1436);
			m_DynamicBindings.Add(dynamicBinding1436);


			// Bind property 'Value' to tag 'Tags.RT_EndOfStageTotal'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1435 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_EndOfStageTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// Because the mode is OnPropertyChanged, the link to RT_EndOfStageTotal runs both
			// ways. If m_AnalogNumeric29's Value changes to, say, 250,
			// VariantValueConverterCF.Default converts it and the binding writes it to
			// Tags.RT_EndOfStageTotal.
			m_AnalogNumeric29.DataBindings.Add(dynamicBinding1435);
			m_DynamicBindings.Add(dynamicBinding1435);


			// Bind property 'Value' to tag 'Tags.ComErrorCounter'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1432 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ComErrorCounter"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// ComErrorCounter sits beside ComReconnectCounter on m_AnalogNumeric41 in form:
			// default converter, write-back mode, and no visibility binding for either control.
			m_AnalogNumeric40.DataBindings.Add(dynamicBinding1432);
			m_DynamicBindings.Add(dynamicBinding1432);


			// Bind property 'Value' to tag 'Tags.RT_TotalStages'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1431 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_TotalStages"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_TotalStages goes to m_AnalogNumeric31 in the same way as RT_CurrentStage goes to
			// m_AnalogNumeric30: the Value property, the default converter and OnPropertyChanged.
			m_AnalogNumeric31.DataBindings.Add(dynamicBinding1431);
			m_DynamicBindings.Add(dynamicBinding1431);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem6'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1430 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem6"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf8);
			// m_Text34 gets chemical 6's rate units through cf8. Its VisibleDynamicsValue is bound
			// further down to Chem_Chem6Type, so the text and its visibility come from two
			// different tags through two separate bindings.
			m_Text34.DataBindings.Add(dynamicBinding1430);
			m_DynamicBindings.Add(dynamicBinding1430);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem9'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1429 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem9"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf11);
			// Chemical 9's units reach m_Text37 through cf11. The control's second binding, added
			// later, is visibility from Chem_Chem9Type. The two bind different properties, as a
			// WinForms binding collection requires; no control in this method gets two bindings on
			// one property.
			m_Text37.DataBindings.Add(dynamicBinding1429);
			m_DynamicBindings.Add(dynamicBinding1429);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem8Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1428 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem8EnabledCT10", 1));
			// m_Text36, chemical 8's units label, is shown or hidden by Chem_Chem8Type through a
			// new BoolDynamicsConverterCF built with "IsChem8EnabledCT10" and 1. Update mode Never
			// keeps the link one-way: a visibility change on the control is never written to the
			// tag.
			m_Text36.DataBindings.Add(dynamicBinding1428);
			m_DynamicBindings.Add(dynamicBinding1428);


			// Bind property 'Value' to tag 'Tags.RT_pH'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1427 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_pH"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_pH goes to m_AnalogNumeric1 in the plain numeric form: default converter and
			// OnPropertyChanged. No binding here hides it.
			m_AnalogNumeric1.DataBindings.Add(dynamicBinding1427);
			m_DynamicBindings.Add(dynamicBinding1427);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem9Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1426 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem9EnabledCT10", 1));
			// Chemicals 6 to 12 pass an "IsChemNEnabledCT10" string to BoolDynamicsConverterCF,
			// while chemicals 1 to 5 pass "IsChemNEnabled". Any new visibility binding for a
			// chemical should copy the string from an existing line for that same chemical, not
			// from a neighbour.
			m_Text37.DataBindings.Add(dynamicBinding1426);
			m_DynamicBindings.Add(dynamicBinding1426);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem7'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1424 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem7"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf9);
			// Chemical 7's units go to m_Text35 through cf9. That control's visibility binding
			// from Chem_Chem7Type is attached further down.
			m_Text35.DataBindings.Add(dynamicBinding1424);
			m_DynamicBindings.Add(dynamicBinding1424);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem6Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1423 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
			// Each Chem type binding constructs its own BoolDynamicsConverterCF. Chem_Chem6Type
			// also drives m_AnalogNumeric24 and m_Text21, and each of those three bindings gets a
			// separate converter instance built with the same arguments.
			m_Text34.DataBindings.Add(dynamicBinding1423);
			m_DynamicBindings.Add(dynamicBinding1423);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem8'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1422 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem8"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf10);
			// Chemical 8's units reach m_Text36's Text through cf10 and are written back on
			// change, like the other units labels.
			m_Text36.DataBindings.Add(dynamicBinding1422);
			m_DynamicBindings.Add(dynamicBinding1422);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem7Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1420 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem7EnabledCT10", 1));
			// m_Text35 follows Chem_Chem7Type. Chemical 7's name label m_Text22 and total
			// m_AnalogNumeric25 use the same tag with the same converter arguments, so one tag
			// value drives all three controls.
			m_Text35.DataBindings.Add(dynamicBinding1420);
			m_DynamicBindings.Add(dynamicBinding1420);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem4Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1419 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4Enabled", 1));
			// m_AnalogNumeric22, chemical 4's total, gets visibility here and its Value next.
			// Chemicals 2 to 9 use m_AnalogNumeric20 to 27 in order (chemical 2 → 20, chemical 9 →
			// 27). Chemicals 10 to 12 use 48 to 50, and chemical 1 uses m_AnalogNumeric3.
			m_AnalogNumeric22.DataBindings.Add(dynamicBinding1419);
			m_DynamicBindings.Add(dynamicBinding1419);


			// Bind property 'Value' to tag 'Tags.RT_Chem4Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1418 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem4Total goes to the control whose visibility was just bound. The two bindings
			// read different tags and sit in m_DynamicBindings as separate entries.
			m_AnalogNumeric22.DataBindings.Add(dynamicBinding1418);
			m_DynamicBindings.Add(dynamicBinding1418);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem5Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1417 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5Enabled", 1));
			// Chemical 5's total follows Chem_Chem5Type with "IsChem5Enabled" and 1, the string
			// form without the CT10 suffix used for chemicals 1 to 5.
			m_AnalogNumeric23.DataBindings.Add(dynamicBinding1417);
			// Each of the pair of bindings on m_AnalogNumeric23 gets its own entry in the list.
			m_DynamicBindings.Add(dynamicBinding1417);


			// Bind property 'Value' to tag 'Tags.RT_Chem5Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1416 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem5Total goes to m_AnalogNumeric23 through the default converter in write-back
			// mode, like every chemical total here.
			m_AnalogNumeric23.DataBindings.Add(dynamicBinding1416);
			m_DynamicBindings.Add(dynamicBinding1416);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem2Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1415 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2Enabled", 1));
			// Chemical 2's total is shown or hidden by Chem_Chem2Type. The same tag drives the
			// name label m_Text18, through a converter instance of its own.
			m_AnalogNumeric20.DataBindings.Add(dynamicBinding1415);
			m_DynamicBindings.Add(dynamicBinding1415);


			// Bind property 'Value' to tag 'Tags.RT_Chem2Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1414 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem2Total goes to m_AnalogNumeric20, the first control in the 20 to 27 run of
			// chemical totals.
			m_AnalogNumeric20.DataBindings.Add(dynamicBinding1414);
			m_DynamicBindings.Add(dynamicBinding1414);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem3Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1413 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3Enabled", 1));
			// Chemical 3's total follows Chem_Chem3Type. Its name label m_Text19 is driven by the
			// same tag and arguments.
			m_AnalogNumeric21.DataBindings.Add(dynamicBinding1413);
			m_DynamicBindings.Add(dynamicBinding1413);


			// Bind property 'Value' to tag 'Tags.RT_Chem3Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1412 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem3Total feeds m_AnalogNumeric21, whose visibility was bound just above.
			m_AnalogNumeric21.DataBindings.Add(dynamicBinding1412);
			m_DynamicBindings.Add(dynamicBinding1412);


			// Bind property 'Value' to tag 'Tags.RT_Chem6Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1406 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem6Total goes to m_AnalogNumeric24. That control's visibility binding, built
			// with "IsChem6EnabledCT10", is attached later in the method.
			m_AnalogNumeric24.DataBindings.Add(dynamicBinding1406);
			m_DynamicBindings.Add(dynamicBinding1406);


			// Bind property 'Value' to tag 'Tags.RT_Chem9Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1403 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem9Total goes to m_AnalogNumeric27, the last control of the 20 to 27 run.
			m_AnalogNumeric27.DataBindings.Add(dynamicBinding1403);
			m_DynamicBindings.Add(dynamicBinding1403);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem8Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1386 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem8EnabledCT10", 1));
			// m_AnalogNumeric26, chemical 8's total, follows Chem_Chem8Type, the tag and arguments
			// already used for m_Text36. CreateProxy is called once per binding even when a tag
			// name repeats.
			m_AnalogNumeric26.DataBindings.Add(dynamicBinding1386);
			m_DynamicBindings.Add(dynamicBinding1386);


			// Bind property 'Value' to tag 'Tags.RT_EndOfJobTotal'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1384 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_EndOfJobTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_EndOfJobTotal goes to m_AnalogNumeric28. Its number falls inside the chemical
			// run, but it takes no Chem type tag and gets no visibility binding here.
			m_AnalogNumeric28.DataBindings.Add(dynamicBinding1384);
			m_DynamicBindings.Add(dynamicBinding1384);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem9Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1383 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem9EnabledCT10", 1));
			// Chemical 9's total follows Chem_Chem9Type through a fresh converter built with
			// "IsChem9EnabledCT10" and 1.
			m_AnalogNumeric27.DataBindings.Add(dynamicBinding1383);
			m_DynamicBindings.Add(dynamicBinding1383);


			// Bind property 'Value' to tag 'Tags.RT_Chem7Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1381 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem7Total goes to m_AnalogNumeric25. Its visibility binding from Chem_Chem7Type
			// comes a few bindings later.
			m_AnalogNumeric25.DataBindings.Add(dynamicBinding1381);
			m_DynamicBindings.Add(dynamicBinding1381);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem6Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1380 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
			// Chemical 6's total is shown or hidden by Chem_Chem6Type, completing the two-binding
			// set on m_AnalogNumeric24.
			m_AnalogNumeric24.DataBindings.Add(dynamicBinding1380);
			m_DynamicBindings.Add(dynamicBinding1380);


			// Bind property 'Value' to tag 'Tags.RT_Chem8Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1378 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem8Total feeds m_AnalogNumeric26, whose visibility was bound earlier from
			// Chem_Chem8Type.
			m_AnalogNumeric26.DataBindings.Add(dynamicBinding1378);
			m_DynamicBindings.Add(dynamicBinding1378);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem7Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1377 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem7EnabledCT10", 1));
			// Chemical 7's total follows Chem_Chem7Type, completing m_AnalogNumeric25's pair of
			// bindings.
			m_AnalogNumeric25.DataBindings.Add(dynamicBinding1377);
			m_DynamicBindings.Add(dynamicBinding1377);


			// Bind property 'Value' to tag 'Tags.RT_Chem11Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1375 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem11Total goes to m_AnalogNumeric49. Chemicals 10, 11 and 12 leave the 20 to 27
			// run and use m_AnalogNumeric48, 49 and 50 respectively.
			m_AnalogNumeric49.DataBindings.Add(dynamicBinding1375);
			m_DynamicBindings.Add(dynamicBinding1375);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem10Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1374 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem10EnabledCT10", 1));
			// Chemical 10's total on m_AnalogNumeric48 is shown or hidden by Chem_Chem10Type with
			// "IsChem10EnabledCT10" and 1.
			m_AnalogNumeric48.DataBindings.Add(dynamicBinding1374);
			m_DynamicBindings.Add(dynamicBinding1374);


			// Bind property 'Value' to tag 'Tags.RT_Chem12Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1372 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem12Total goes to m_AnalogNumeric50 through the default converter in write-back
			// mode.
			m_AnalogNumeric50.DataBindings.Add(dynamicBinding1372);
			m_DynamicBindings.Add(dynamicBinding1372);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem11Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1369 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem11EnabledCT10", 1));
			// Chemical 11's total follows Chem_Chem11Type, the same tag that later drives m_Text30
			// and m_Text39.
			m_AnalogNumeric49.DataBindings.Add(dynamicBinding1369);
			m_DynamicBindings.Add(dynamicBinding1369);


			// Bind property 'Value' to tag 'Tags.RT_Chem11Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1368 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// Chemical 11's name label m_Text30 binds Value, not Text, to RT_Chem11Name, with
			// update mode Never, so the name flows only from tag to label. The units labels
			// instead bind Text with OnPropertyChanged and a numbered converter.
			m_Text30.DataBindings.Add(dynamicBinding1368);
			m_DynamicBindings.Add(dynamicBinding1368);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem12Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1367 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem12EnabledCT10", 1));
			// m_Text12, chemical 12's name label, gets its visibility from Chem_Chem12Type here.
			// Its Value from RT_Chem12Name is attached much later.
			m_Text12.DataBindings.Add(dynamicBinding1367);
			m_DynamicBindings.Add(dynamicBinding1367);


			// Bind property 'Value' to tag 'Tags.RT_Chem10Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1366 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem10Total feeds m_AnalogNumeric48, whose visibility binding is already in
			// place.
			m_AnalogNumeric48.DataBindings.Add(dynamicBinding1366);
			m_DynamicBindings.Add(dynamicBinding1366);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem11Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1364 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem11EnabledCT10", 1));
			// m_Text30 follows Chem_Chem11Type, completing the name label's pair.
			m_Text30.DataBindings.Add(dynamicBinding1364);
			m_DynamicBindings.Add(dynamicBinding1364);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem12Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1363 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem12EnabledCT10", 1));
			// Like each Chem type tag for chemicals 6 to 12, Chem_Chem12Type drives three
			// controls: the name label m_Text12, this total and the units label m_Text40.
			// Chemicals 1 to 5 drive only two, since their units labels get no visibility binding.
			m_AnalogNumeric50.DataBindings.Add(dynamicBinding1363);
			m_DynamicBindings.Add(dynamicBinding1363);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem12Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1361 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem12EnabledCT10", 1));
			// m_Text40, chemical 12's units label, follows Chem_Chem12Type through yet another
			// converter instance.
			m_Text40.DataBindings.Add(dynamicBinding1361);
			m_DynamicBindings.Add(dynamicBinding1361);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem12'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1359 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem12"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf15);
			// Chemical 12's units go to m_Text40 through cf15, the highest of the units
			// converters.
			m_Text40.DataBindings.Add(dynamicBinding1359);
			m_DynamicBindings.Add(dynamicBinding1359);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.HardwareSetupUnitType'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1357 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 10));
			// m_lblCT10_Suction is shown or hidden by HardwareSetupUnitType through a
			// BoolDynamicsConverterCF built with 10. m_lblCT5_Suction reads the same tag with 5,
			// so the two labels' visibility differs only by that number.
			m_lblCT10_Suction.DataBindings.Add(dynamicBinding1357);
			m_DynamicBindings.Add(dynamicBinding1357);


			// Bind property 'Text' to tag 'Tags.Chem_StagingFlow'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1356 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_StagingFlow"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf16);
			// m_lblCT10_Suction's Text comes from Chem_StagingFlow through cf16. m_lblCT5_Suction
			// reads the same tag through cf1, so each label formats the tag with its own
			// converter.
			m_lblCT10_Suction.DataBindings.Add(dynamicBinding1356);
			m_DynamicBindings.Add(dynamicBinding1356);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem10Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1355 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem10EnabledCT10", 1));
			// m_Text38, chemical 10's units label, follows Chem_Chem10Type.
			m_Text38.DataBindings.Add(dynamicBinding1355);
			m_DynamicBindings.Add(dynamicBinding1355);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem10'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1353 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem10"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf13);
			// Chemical 10's units reach m_Text38 through cf13. cf12 belongs to chemical 1, so the
			// numbering jumps here.
			m_Text38.DataBindings.Add(dynamicBinding1353);
			m_DynamicBindings.Add(dynamicBinding1353);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem11Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1352 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem11EnabledCT10", 1));
			// m_Text39, chemical 11's units label, follows Chem_Chem11Type.
			m_Text39.DataBindings.Add(dynamicBinding1352);
			m_DynamicBindings.Add(dynamicBinding1352);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem11'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1350 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem11"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf14);
			// Chemical 11's units reach m_Text39 through cf14.
			m_Text39.DataBindings.Add(dynamicBinding1350);
			m_DynamicBindings.Add(dynamicBinding1350);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem1'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1348 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem1"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf12);
			// Chemical 1's units go to m_txtChem1Rate through cf12. It is the only units label not
			// named m_TextN, and no binding here hides it.
			m_txtChem1Rate.DataBindings.Add(dynamicBinding1348);
			m_DynamicBindings.Add(dynamicBinding1348);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem1Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1345 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1Enabled", 1));
			// m_Text4, chemical 1's name label, follows Chem_Chem1Type with "IsChem1Enabled" and
			// 1.
			m_Text4.DataBindings.Add(dynamicBinding1345);
			m_DynamicBindings.Add(dynamicBinding1345);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem1Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1344 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1Enabled", 1));
			// m_AnalogNumeric3 is chemical 1's total and sits outside the 20 to 27 run. Its
			// visibility uses the same tag and arguments as m_Text4.
			m_AnalogNumeric3.DataBindings.Add(dynamicBinding1344);
			m_DynamicBindings.Add(dynamicBinding1344);


			// Bind property 'Value' to tag 'Tags.RT_Chem1Total'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1343 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem1Total feeds m_AnalogNumeric3 in the same form as the other totals.
			m_AnalogNumeric3.DataBindings.Add(dynamicBinding1343);
			m_DynamicBindings.Add(dynamicBinding1343);


			// Bind property 'Value' to tag 'Tags.RT_Chem1Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1342 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// The Cn rate controls take Value from RT_ChemNRate and visibility from ShowRateN.
			// That is a different tag from the Chem type tag hiding the chemical's name and total,
			// so a rate can be hidden while its name shows.
			m_C1Rate.DataBindings.Add(dynamicBinding1342);
			m_DynamicBindings.Add(dynamicBinding1342);


			// Bind property 'Value' to tag 'Tags.RT_Viscosity'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1341 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Viscosity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Viscosity goes to m_AnalogNumeric4 in the plain numeric form, with no visibility
			// binding.
			m_AnalogNumeric4.DataBindings.Add(dynamicBinding1341);
			m_DynamicBindings.Add(dynamicBinding1341);


			// Bind property 'Value' to tag 'Tags.RT_Chem1Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1340 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem1Name goes to m_Text4's Value with mode Never, as every chemical name binding
			// does.
			m_Text4.DataBindings.Add(dynamicBinding1340);
			m_DynamicBindings.Add(dynamicBinding1340);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate1'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1339 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate1"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate1 uses the static BoolDynamicsConverterCF.TrueValueOne, as do all ShowRate
			// and ShowPPT bindings. The Chem type bindings instead construct a new converter with
			// a string and a number.
			m_C1Rate.DataBindings.Add(dynamicBinding1339);
			m_DynamicBindings.Add(dynamicBinding1339);


			// Bind property 'Value' to tag 'Tags.RT_Chem10Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1338 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem10Rate feeds m_C10Rate. Its ShowRate10 visibility binding follows a few lines
			// later.
			m_C10Rate.DataBindings.Add(dynamicBinding1338);
			m_DynamicBindings.Add(dynamicBinding1338);


			// Bind property 'Value' to tag 'Tags.RT_Chem10Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1337 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem10Name goes to m_Text9, chemical 10's name label, one way only (Never).
			m_Text9.DataBindings.Add(dynamicBinding1337);
			m_DynamicBindings.Add(dynamicBinding1337);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate11'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1336 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate11"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// m_C11Rate is shown by ShowRate11. Its Value binding from RT_Chem11Rate comes later.
			m_C11Rate.DataBindings.Add(dynamicBinding1336);
			m_DynamicBindings.Add(dynamicBinding1336);


			// Bind property 'Value' to tag 'Tags.RT_Chem12Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1335 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem12Name completes m_Text12, whose visibility was bound earlier from
			// Chem_Chem12Type.
			m_Text12.DataBindings.Add(dynamicBinding1335);
			m_DynamicBindings.Add(dynamicBinding1335);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem10Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1334 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem10EnabledCT10", 1));
			// m_Text9 follows Chem_Chem10Type, the same tag as chemical 10's total and units
			// label.
			m_Text9.DataBindings.Add(dynamicBinding1334);
			m_DynamicBindings.Add(dynamicBinding1334);


			// Bind property 'Value' to tag 'Tags.RT_Chem12Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1332 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem12Rate feeds m_C12Rate through the default converter with write-back.
			m_C12Rate.DataBindings.Add(dynamicBinding1332);
			m_DynamicBindings.Add(dynamicBinding1332);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate10'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1329 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate10"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate10 completes m_C10Rate's pair of bindings.
			m_C10Rate.DataBindings.Add(dynamicBinding1329);
			m_DynamicBindings.Add(dynamicBinding1329);


			// Bind property 'Value' to tag 'Tags.RT_Chem11Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1328 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem11Rate completes m_C11Rate.
			m_C11Rate.DataBindings.Add(dynamicBinding1328);
			m_DynamicBindings.Add(dynamicBinding1328);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate12'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1327 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate12"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate12 completes m_C12Rate.
			m_C12Rate.DataBindings.Add(dynamicBinding1327);
			m_DynamicBindings.Add(dynamicBinding1327);


			// Bind property 'Value' to tag 'Tags.RT_DischargeTotal'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1326 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_DischargeTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_DischargeTotal goes to m_AnalogNumeric18, a plain numeric readout with no
			// visibility binding.
			m_AnalogNumeric18.DataBindings.Add(dynamicBinding1326);
			m_DynamicBindings.Add(dynamicBinding1326);


			// Bind property 'Value' to tag 'Tags.RT_Chem1PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1324 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// The PPT readouts mirror the rate readouts: m_CnPPT takes Value from RT_ChemNPPT and
			// visibility from ShowPPTN through TrueValueOne.
			m_C1PPT.DataBindings.Add(dynamicBinding1324);
			m_DynamicBindings.Add(dynamicBinding1324);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT12'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1322 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT12"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT12 controls m_C12PPT. Its Value from RT_Chem12PPT is bound further down.
			m_C12PPT.DataBindings.Add(dynamicBinding1322);
			m_DynamicBindings.Add(dynamicBinding1322);


			// Bind property 'Value' to tag 'Tags.RT_Chem6Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1321 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem6Rate feeds m_C6Rate. ShowRate6 is attached later.
			m_C6Rate.DataBindings.Add(dynamicBinding1321);
			m_DynamicBindings.Add(dynamicBinding1321);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT1'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1319 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT1"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT1 completes m_C1PPT.
			m_C1PPT.DataBindings.Add(dynamicBinding1319);
			m_DynamicBindings.Add(dynamicBinding1319);


			// Bind property 'Value' to tag 'Tags.RT_Chem11PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1318 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem11PPT feeds m_C11PPT.
			m_C11PPT.DataBindings.Add(dynamicBinding1318);
			m_DynamicBindings.Add(dynamicBinding1318);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT10'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1309 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT10"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT10 controls m_C10PPT. Its value binding comes much later.
			m_C10PPT.DataBindings.Add(dynamicBinding1309);
			m_DynamicBindings.Add(dynamicBinding1309);


			// Bind property 'Value' to tag 'Tags.RT_Chem12PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1306 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem12PPT completes m_C12PPT.
			m_C12PPT.DataBindings.Add(dynamicBinding1306);
			m_DynamicBindings.Add(dynamicBinding1306);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT11'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1302 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT11"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT11 completes m_C11PPT.
			m_C11PPT.DataBindings.Add(dynamicBinding1302);
			m_DynamicBindings.Add(dynamicBinding1302);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate6'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1296 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate6"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate6 completes m_C6Rate.
			m_C6Rate.DataBindings.Add(dynamicBinding1296);
			m_DynamicBindings.Add(dynamicBinding1296);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate3'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1294 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate3"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate3 controls m_C3Rate, whose value is bound next.
			m_C3Rate.DataBindings.Add(dynamicBinding1294);
			m_DynamicBindings.Add(dynamicBinding1294);


			// Bind property 'Value' to tag 'Tags.RT_Chem3Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1293 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem3Rate completes m_C3Rate.
			m_C3Rate.DataBindings.Add(dynamicBinding1293);
			m_DynamicBindings.Add(dynamicBinding1293);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate4'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1292 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate4"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate4 controls m_C4Rate.
			m_C4Rate.DataBindings.Add(dynamicBinding1292);
			m_DynamicBindings.Add(dynamicBinding1292);


			// Bind property 'Value' to tag 'Tags.RT_Chem4Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1291 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem4Rate completes m_C4Rate. A change to its Value would be written back to the
			// tag, since the mode is OnPropertyChanged.
			m_C4Rate.DataBindings.Add(dynamicBinding1291);
			m_DynamicBindings.Add(dynamicBinding1291);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate8'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1289 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate8"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate8 controls m_C8Rate.
			m_C8Rate.DataBindings.Add(dynamicBinding1289);
			m_DynamicBindings.Add(dynamicBinding1289);


			// Bind property 'Value' to tag 'Tags.RT_Chem8Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1286 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem8Rate completes m_C8Rate.
			m_C8Rate.DataBindings.Add(dynamicBinding1286);
			m_DynamicBindings.Add(dynamicBinding1286);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate2'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1284 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate2"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate2 controls m_C2Rate.
			m_C2Rate.DataBindings.Add(dynamicBinding1284);
			m_DynamicBindings.Add(dynamicBinding1284);


			// Bind property 'Value' to tag 'Tags.RT_Chem2Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1283 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem2Rate completes m_C2Rate.
			m_C2Rate.DataBindings.Add(dynamicBinding1283);
			m_DynamicBindings.Add(dynamicBinding1283);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT4'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1281 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT4"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT4 controls m_C4PPT.
			m_C4PPT.DataBindings.Add(dynamicBinding1281);
			m_DynamicBindings.Add(dynamicBinding1281);


			// Bind property 'Value' to tag 'Tags.RT_Chem4PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1280 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem4PPT completes m_C4PPT.
			m_C4PPT.DataBindings.Add(dynamicBinding1280);
			m_DynamicBindings.Add(dynamicBinding1280);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT5'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1278 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT5"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT5 controls m_C5PPT.
			m_C5PPT.DataBindings.Add(dynamicBinding1278);
			m_DynamicBindings.Add(dynamicBinding1278);


			// Bind property 'Value' to tag 'Tags.RT_Chem5PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1277 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem5PPT completes m_C5PPT.
			m_C5PPT.DataBindings.Add(dynamicBinding1277);
			m_DynamicBindings.Add(dynamicBinding1277);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT2'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1275 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT2"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT2 controls m_C2PPT.
			m_C2PPT.DataBindings.Add(dynamicBinding1275);
			m_DynamicBindings.Add(dynamicBinding1275);


			// Bind property 'Value' to tag 'Tags.RT_Chem2PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1274 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem2PPT completes m_C2PPT.
			m_C2PPT.DataBindings.Add(dynamicBinding1274);
			m_DynamicBindings.Add(dynamicBinding1274);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT3'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1272 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT3"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT3 controls m_C3PPT.
			m_C3PPT.DataBindings.Add(dynamicBinding1272);
			m_DynamicBindings.Add(dynamicBinding1272);


			// Bind property 'Value' to tag 'Tags.RT_Chem3PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1271 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem3PPT completes m_C3PPT.
			m_C3PPT.DataBindings.Add(dynamicBinding1271);
			m_DynamicBindings.Add(dynamicBinding1271);


			// Bind property 'Value' to tag 'Tags.RT_Chem6PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1265 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem6PPT feeds m_C6PPT. ShowPPT6 is attached further down.
			m_C6PPT.DataBindings.Add(dynamicBinding1265);
			m_DynamicBindings.Add(dynamicBinding1265);


			// Bind property 'Value' to tag 'Tags.RT_Chem9PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1263 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem9PPT feeds m_C9PPT. ShowPPT9 follows shortly.
			m_C9PPT.DataBindings.Add(dynamicBinding1263);
			m_DynamicBindings.Add(dynamicBinding1263);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT8'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1259 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT8"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT8 controls m_C8PPT.
			m_C8PPT.DataBindings.Add(dynamicBinding1259);
			m_DynamicBindings.Add(dynamicBinding1259);


			// Bind property 'Value' to tag 'Tags.RT_Chem10PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1256 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem10PPT completes m_C10PPT, whose visibility was bound earlier.
			m_C10PPT.DataBindings.Add(dynamicBinding1256);
			m_DynamicBindings.Add(dynamicBinding1256);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT9'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1254 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT9"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT9 completes m_C9PPT.
			m_C9PPT.DataBindings.Add(dynamicBinding1254);
			m_DynamicBindings.Add(dynamicBinding1254);


			// Bind property 'Value' to tag 'Tags.RT_Chem7PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1253 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem7PPT feeds m_C7PPT.
			m_C7PPT.DataBindings.Add(dynamicBinding1253);
			m_DynamicBindings.Add(dynamicBinding1253);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT6'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1251 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT6"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT6 completes m_C6PPT.
			m_C6PPT.DataBindings.Add(dynamicBinding1251);
			m_DynamicBindings.Add(dynamicBinding1251);


			// Bind property 'Value' to tag 'Tags.RT_Chem8PPT'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1250 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem8PPT completes m_C8PPT.
			m_C8PPT.DataBindings.Add(dynamicBinding1250);
			m_DynamicBindings.Add(dynamicBinding1250);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowPPT7'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1248 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowPPT7"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowPPT7 completes m_C7PPT. With this line each of the twelve rate and twelve PPT
			// controls has one Value and one visibility binding.
			m_C7PPT.DataBindings.Add(dynamicBinding1248);
			m_DynamicBindings.Add(dynamicBinding1248);


			// Bind property 'Value' to tag 'Tags.RT_Chem3Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1247 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem3Name goes to m_Text19 one way (Never).
			m_Text19.DataBindings.Add(dynamicBinding1247);
			m_DynamicBindings.Add(dynamicBinding1247);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem9Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1244 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem9EnabledCT10", 1));
			// m_Text24, chemical 9's name label, follows Chem_Chem9Type.
			m_Text24.DataBindings.Add(dynamicBinding1244);
			m_DynamicBindings.Add(dynamicBinding1244);


			// Bind property 'Value' to tag 'Tags.RT_Chem5Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1243 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem5Name goes to m_Text10. The name labels are not numbered in chemical order
			// (chemical 5 is m_Text10, chemical 4 is m_Text20).
			m_Text10.DataBindings.Add(dynamicBinding1243);
			m_DynamicBindings.Add(dynamicBinding1243);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem3Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1242 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3Enabled", 1));
			// m_Text19 follows Chem_Chem3Type.
			m_Text19.DataBindings.Add(dynamicBinding1242);
			m_DynamicBindings.Add(dynamicBinding1242);


			// Bind property 'Value' to tag 'Tags.RT_Chem8Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1241 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem8Name goes to m_Text23.
			m_Text23.DataBindings.Add(dynamicBinding1241);
			m_DynamicBindings.Add(dynamicBinding1241);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem6Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1240 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
			// m_Text21, chemical 6's name label, follows Chem_Chem6Type.
			m_Text21.DataBindings.Add(dynamicBinding1240);
			m_DynamicBindings.Add(dynamicBinding1240);


			// Bind property 'Value' to tag 'Tags.RT_Chem9Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1239 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem9Name completes m_Text24.
			m_Text24.DataBindings.Add(dynamicBinding1239);
			m_DynamicBindings.Add(dynamicBinding1239);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem8Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1238 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem8EnabledCT10", 1));
			// m_Text23 follows Chem_Chem8Type.
			m_Text23.DataBindings.Add(dynamicBinding1238);
			m_DynamicBindings.Add(dynamicBinding1238);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem5Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1237 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5Enabled", 1));
			// m_Text10 follows Chem_Chem5Type with "IsChem5Enabled".
			m_Text10.DataBindings.Add(dynamicBinding1237);
			m_DynamicBindings.Add(dynamicBinding1237);


			// Bind property 'Value' to tag 'Tags.RT_StagingRate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1236 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagingRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_StagingRate goes to m_AnalogNumeric6 in the plain numeric form.
			m_AnalogNumeric6.DataBindings.Add(dynamicBinding1236);
			m_DynamicBindings.Add(dynamicBinding1236);


			// Bind property 'Text' to tag 'Tags.RateUnitsChem2'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1234 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RateUnitsChem2"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf4);
			// Chemical 2's units reach m_Text31 through cf4. Like chemicals 1, 3, 4 and 5, it gets
			// no visibility binding here.
			m_Text31.DataBindings.Add(dynamicBinding1234);
			m_DynamicBindings.Add(dynamicBinding1234);


			// Bind property 'Value' to tag 'Tags.RT_StagingTotal'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1233 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagingTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_StagingTotal goes to m_AnalogNumeric17.
			m_AnalogNumeric17.DataBindings.Add(dynamicBinding1233);
			m_DynamicBindings.Add(dynamicBinding1233);


			// Bind property 'Value' to tag 'Tags.RT_DischargeRate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1231 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_DischargeRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_DischargeRate goes to m_AnalogNumeric7, beside RT_DischargeTotal on
			// m_AnalogNumeric18.
			m_AnalogNumeric7.DataBindings.Add(dynamicBinding1231);
			m_DynamicBindings.Add(dynamicBinding1231);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem7Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1230 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem7EnabledCT10", 1));
			// m_Text22, chemical 7's name label, follows Chem_Chem7Type.
			m_Text22.DataBindings.Add(dynamicBinding1230);
			m_DynamicBindings.Add(dynamicBinding1230);


			// Bind property 'Value' to tag 'Tags.RT_Chem7Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1229 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem7Name completes m_Text22.
			m_Text22.DataBindings.Add(dynamicBinding1229);
			m_DynamicBindings.Add(dynamicBinding1229);


			// Bind property 'Text' to tag 'Tags.Units_Suction_Discharge'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1227 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_Suction_Discharge"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf3);
			// Units_Suction_Discharge reaches m_Text29 through cf3. m_Text17 reads the same tag
			// through cf2, so the two labels can render it differently.
			m_Text29.DataBindings.Add(dynamicBinding1227);
			m_DynamicBindings.Add(dynamicBinding1227);


			// Bind property 'Text' to tag 'Tags.Units_Suction_Discharge'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1225 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_Suction_Discharge"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf2);
			// m_Text17's Text comes from Units_Suction_Discharge through cf2, with write-back on
			// change.
			m_Text17.DataBindings.Add(dynamicBinding1225);
			m_DynamicBindings.Add(dynamicBinding1225);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate9'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1218 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate9"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate9 controls m_C9Rate.
			m_C9Rate.DataBindings.Add(dynamicBinding1218);
			m_DynamicBindings.Add(dynamicBinding1218);


			// Bind property 'Value' to tag 'Tags.RT_Chem9Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1217 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem9Rate completes m_C9Rate.
			m_C9Rate.DataBindings.Add(dynamicBinding1217);
			m_DynamicBindings.Add(dynamicBinding1217);


			// Bind property 'Value' to tag 'Tags.RT_StatusText'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1215 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StatusText"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_StatusText goes to m_Text2's Value with mode Never, so the status flows only from
			// tag to control.
			m_Text2.DataBindings.Add(dynamicBinding1215);
			m_DynamicBindings.Add(dynamicBinding1215);


			// Bind property 'Value' to tag 'Tags.RT_StagePercentComplete'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1214 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagePercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_StagePercentComplete drives m_LinearMeter2 one way (Never). RT_JobPercentComplete
			// feeds m_LinearMeter1 the same way.
			m_LinearMeter2.DataBindings.Add(dynamicBinding1214);
			m_DynamicBindings.Add(dynamicBinding1214);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate5'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1213 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate5"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate5 controls m_C5Rate.
			m_C5Rate.DataBindings.Add(dynamicBinding1213);
			m_DynamicBindings.Add(dynamicBinding1213);


			// Bind property 'Value' to tag 'Tags.RT_Chem5Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1211 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem5Rate completes m_C5Rate.
			m_C5Rate.DataBindings.Add(dynamicBinding1211);
			m_DynamicBindings.Add(dynamicBinding1211);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.ShowRate7'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1209 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ShowRate7"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			// ShowRate7 controls m_C7Rate.
			m_C7Rate.DataBindings.Add(dynamicBinding1209);
			m_DynamicBindings.Add(dynamicBinding1209);


			// Bind property 'Value' to tag 'Tags.RT_Chem7Rate'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1208 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem7Rate completes m_C7Rate.
			m_C7Rate.DataBindings.Add(dynamicBinding1208);
			m_DynamicBindings.Add(dynamicBinding1208);


			// Bind property 'Value' to tag 'Tags.RT_MessageText'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1206 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_MessageText"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_MessageText goes to m_Text3 one way, like RT_StatusText on m_Text2.
			m_Text3.DataBindings.Add(dynamicBinding1206);
			m_DynamicBindings.Add(dynamicBinding1206);


			// Bind property 'Value' to tag 'Tags.RT_Chem4Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1205 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem4Name goes to m_Text20.
			m_Text20.DataBindings.Add(dynamicBinding1205);
			m_DynamicBindings.Add(dynamicBinding1205);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem2Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1204 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2Enabled", 1));
			// m_Text18, chemical 2's name label, follows Chem_Chem2Type.
			m_Text18.DataBindings.Add(dynamicBinding1204);
			m_DynamicBindings.Add(dynamicBinding1204);


			// Bind property 'Value' to tag 'Tags.RT_Chem6Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1203 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem6Name completes m_Text21.
			m_Text21.DataBindings.Add(dynamicBinding1203);
			m_DynamicBindings.Add(dynamicBinding1203);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.Chem_Chem4Type'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1202 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4Enabled", 1));
			// m_Text20 follows Chem_Chem4Type.
			m_Text20.DataBindings.Add(dynamicBinding1202);
			m_DynamicBindings.Add(dynamicBinding1202);


			// Bind property 'Text' to tag 'Tags.Chem_StagingFlow'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1200 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_StagingFlow"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
			// m_lblCT5_Suction's Text comes from Chem_StagingFlow through cf1, the counterpart of
			// m_lblCT10_Suction's cf16 binding.
			m_lblCT5_Suction.DataBindings.Add(dynamicBinding1200);
			m_DynamicBindings.Add(dynamicBinding1200);


			// Bind property 'Value' to tag 'Tags.RT_JobPercentComplete'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1198 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_JobPercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_JobPercentComplete drives m_LinearMeter1 with mode Never.
			m_LinearMeter1.DataBindings.Add(dynamicBinding1198);
			m_DynamicBindings.Add(dynamicBinding1198);


			// Bind property 'Value' to tag 'Tags.RT_Chem2Name'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1197 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// RT_Chem2Name completes m_Text18.
			m_Text18.DataBindings.Add(dynamicBinding1197);
			m_DynamicBindings.Add(dynamicBinding1197);


			// Bind property 'VisibleDynamicsValue' to tag 'Tags.HardwareSetupUnitType'
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicBinding1195 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 5));
			// m_lblCT5_Suction follows HardwareSetupUnitType through a converter built with 5,
			// against 10 for m_lblCT10_Suction.
			m_lblCT5_Suction.DataBindings.Add(dynamicBinding1195);
			// This is the last entry, so m_DynamicBindings ends with every binding of this
			// override in the order created.
			m_DynamicBindings.Add(dynamicBinding1195);
			
		}
	}
}
