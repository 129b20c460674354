/*
 * Connects the Job_Setup screen's controls to named tags, so that font sizes, chemical names,
 * visibility and the job entries follow tag values at run time. ConnectDataBindings builds one
 * DynamicBinding per control property. Each binding joins a tag proxy from DataItemProxyFactory to
 * a converter, and is added both to that control's DataBindings and to m_DynamicBindings. Font
 * size, name and visibility bindings use DataSourceUpdateMode.Never and only carry tag values to
 * the controls. The loading, volume, stage and m_Text25 text bindings use OnPropertyChanged, so
 * edits on those controls also flow back to their tags. The base class's bindings are connected
 * before any of these.
 */
namespace Peldevio.ApplicationFramework.Generated
{
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;

	using Peldevio.ApplicationFramework.Common.Data;
	using Peldevio.ApplicationFramework.Controls;
	using Peldevio.ApplicationFramework.Common.Dynamics;
	using Peldevio.ApplicationFramework.Interfaces;

	public partial class Job_Setup : Background
	{
		/// <summary>
		/// Overrides the base binding setup and hides it from editor member lists. Every step
		/// dereferences one of the m_ controls, so those controls must exist before this runs. Each
		/// call creates fresh binding objects and appends them to m_DynamicBindings.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			// Runs the base class's binding setup before this screen adds any of its own.
			base.ConnectDataBindings();
			{
				// The braces limit the scope of this single variable, which is reassigned for
				// every control property. Each instance is added to its control before the
				// variable moves on, so no binding object is shared between two controls.
				DynamicBinding binding;
				// Font size bindings pass the tag value through RawConverterCF.Default with
				// DataSourceUpdateMode.Never. The tag sets FontSizePixels, and a change to the
				// control's font size is not written back. Body text uses JobSetupTextFontSize;
				// the button, title and header font size tags are used further down.
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text25.DataBindings.Add(binding);
				// Every binding is also appended to m_DynamicBindings, in the same order it is
				// created here.
				m_DynamicBindings.Add(binding);
				
				// m_Text25 is the only text control whose Text binding writes back on property
				// change, and it uses the messagelibrarydynamicsconvertercf1 converter instead of
				// a shared default. Its font follows the body text size tag bound just above.
				binding = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy(@"Tags.Units_Suction_Discharge"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
				m_Text25.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text24, m_Text22, m_Text21 and m_Text20 each get only a FontSizePixels
				// binding, taken from JobSetupButtonFontSize rather than the body text size tag.
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupButtonFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text24.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Loading entries bind Value both ways through VariantValueConverterCF.Default
				// with OnPropertyChanged. A number typed into the control is written to its
				// Job_ChemNLoading tag as soon as the property changes, and tag changes update the
				// control. For chemicals 1 to 4 the control number matches the chemical number, so
				// m_AnalogNumeric1 holds Job_Chem1Loading.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem1Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric1.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem2Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric2.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text2.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical name labels read RT_ChemNName with DataSourceUpdateMode.Never. The
				// label shows the tag value and never writes to it.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem1Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text2.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text23's visibility follows HardwareSetupUnitType. Its converter is built from
				// different arguments than the per-chemical visibility converters, which all take
				// a name and the argument 1.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF(@"", 10));
				m_Text23.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text17.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text17 shows chemical 12's name and carries three bindings: font size, name,
				// and (below) visibility from Chem_Chem12Type.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem12Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text17.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// The visibility converter is given a name and the argument 1, and it turns the
				// Chem_Chem12Type tag value into VisibleDynamicsValue. Visibility follows the tag
				// only; nothing is written back.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem12Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem12EnabledCT10", 1));
				m_AnalogNumeric13.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// The label gets its own binding and converter instance for the same
				// Chem_Chem12Type tag as m_AnalogNumeric13, built with the same name and argument.
				// The label and the entry are therefore bound separately to one tag.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem12Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem12EnabledCT10", 1));
				m_Text17.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupButtonFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text22.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupButtonFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text21.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupButtonFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text20.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Label numbers do not track chemical numbers. m_Text2 to m_Text6 show chemicals 1
				// to 5, m_Text8 shows chemical 6, and m_Text12 to m_Text17 show chemicals 7 to 12.
				// m_Text7, bound below to the title font size, is not a chemical label. When
				// changing one chemical, find its controls by tag name, not by control number.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem2Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text3.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// From chemical 5 onward, the entry number is one above the chemical number. For
				// example, m_AnalogNumeric7 holds Job_Chem6Loading and m_AnalogNumeric13 holds
				// Job_Chem12Loading, while m_AnalogNumeric5 holds Job_Volume.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem6Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric7.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text6.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem5Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text6.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemicals 6 to 12 get visibility bindings from Chem_ChemNType on both their
				// label and their entry. Chemicals 1 to 5 get none in this method, so their
				// visibility is not driven by these bindings.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem6EnabledCT10", 1));
				m_AnalogNumeric7.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text8 receives visibility, font size and name bindings. Every label for
				// chemicals 6 to 12 receives these same three kinds.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem6EnabledCT10", 1));
				m_Text8.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text8.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem6Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text8.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_AnalogNumeric6 and m_Text6, for chemical 5, have no visibility binding. This
				// differs from m_AnalogNumeric7 and m_Text8 for chemical 6 above.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem5Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric6.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem3Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text4.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical 3's entry follows the same two-way loading pattern as chemicals 1 and
				// 2, with matching numbers: m_AnalogNumeric3 holds Job_Chem3Loading.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem3Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric3.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text3.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text4.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text5.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem4Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text5.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem4Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric4.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem8Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text13.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// For m_AnalogNumeric9 the visibility binding is added before the Value binding,
				// while m_AnalogNumeric7 got them in the other order. Each binding targets a
				// different property, so both are present either way.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem8Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem8EnabledCT10", 1));
				m_AnalogNumeric9.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem8Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric9.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text13.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem9Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem9EnabledCT10", 1));
				m_AnalogNumeric10.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem9Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric10.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// This is the second Chem_Chem8Type visibility binding, for the chemical 8 label.
				// It pairs with the one on m_AnalogNumeric9.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem8Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem8EnabledCT10", 1));
				m_Text13.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical 7's label m_Text12 gets its visibility binding here. Its font size and
				// name bindings follow a few steps later, with the loading entry's bindings in
				// between.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem7Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem7EnabledCT10", 1));
				m_Text12.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Job_Volume is edited in m_AnalogNumeric5 and written back on property change,
				// like the loadings. It has no visibility binding.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Volume"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric5.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text7 only follows the title font size tag; it has no value or visibility
				// binding.
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTitleFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text7.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_numStage is bound both ways to Job_StageIndex, so changing the stage control
				// updates that tag on property change.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_StageIndex"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_numStage.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem7Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric8.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text12.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem7Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text12.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem7Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem7EnabledCT10", 1));
				m_AnalogNumeric8.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem9Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text14.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical 11's entry m_AnalogNumeric12 gets visibility from Chem_Chem11Type. Its
				// label m_Text16 gets a separate binding to the same tag further down.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem11Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem11EnabledCT10", 1));
				m_AnalogNumeric12.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem11Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric12.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_Text11 and m_Text1 follow the header font size tag and nothing else.
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupHeaderFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text11.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem11Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text16.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// m_AnalogNumeric13's value binding comes here, well after its visibility binding
				// near the start of the method.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem12Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric13.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem11Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem11EnabledCT10", 1));
				m_Text16.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text16.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupHeaderFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text1.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical 10's loading goes to m_AnalogNumeric11. Its visibility binding is added
				// a few steps later.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.Job_Chem10Loading"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_AnalogNumeric11.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem9Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem9EnabledCT10", 1));
				m_Text14.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text14.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// Chemical 10's entry and label each get their own Chem_Chem10Type visibility
				// binding, both built with the same name and argument 1.
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem10Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem10EnabledCT10", 1));
				m_AnalogNumeric11.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy(@"Tags.Chem_Chem10Type"), "Value", true, DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF(@"IsChem10EnabledCT10", 1));
				m_Text15.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				binding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy(@"Tags.JobSetupTextFontSize"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
				m_Text15.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
				
				// This is the last binding. By now m_DynamicBindings has received all 62 bindings
				// made in this method, one per control property bound here.
				binding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy(@"Tags.RT_Chem10Name"), "Value", true, DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
				m_Text15.DataBindings.Add(binding);
				m_DynamicBindings.Add(binding);
			}
		}
	}
}
