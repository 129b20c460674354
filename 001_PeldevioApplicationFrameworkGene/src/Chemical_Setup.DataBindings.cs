/*
 * Connects the chemical setup screen's controls to tag values: per-chemical names, bulk densities,
 * base fluids and status text, the staging flow, and a shared font size and visibility rules.
 * ConnectDataBindings runs the Background base version first, then builds one DynamicBinding per
 * control property. Each binding pairs that property with the "Value" member of a proxy made from
 * a tag path, plus an update mode and a converter. Every binding goes both into the target
 * control's DataBindings and into the shared m_DynamicBindings collection, so that collection ends
 * up listing each binding created here in creation order. Value and Text bindings use
 * OnPropertyChanged, while VisibleDynamicsValue and FontSizePixels bindings use Never.
 */
namespace Peldevio.ApplicationFramework.Generated {
    using System.Windows.Forms;
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Interfaces;
    
    public partial class Chemical_Setup : Background {
        
        /// <summary>
        /// EditorBrowsableState.Never hides this override from IntelliSense member lists in code
        /// that references the assembly. The method stays public and callable, and the attribute
        /// changes nothing at run time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void ConnectDataBindings() {
            // Runs Background's ConnectDataBindings before any binding below is created, so
            // whatever the base class connects is in place first. Because this method is an
            // override, removing the call would skip the base class's part entirely.
            base.ConnectDataBindings();
            // A single local is reused for every binding. Each new binding is handed to two
            // collections before the local is reassigned, so the earlier binding stays reachable
            // through them rather than being lost.
            DynamicBinding Generated_DynamicBindingLocal;
            // Argument order in every call is: the control property to drive, a proxy built from
            // the tag path, the member read on that proxy ("Value" throughout), a flag that is
            // true in every binding here, the update mode, and the converter. Here
            // m_AnalogNumeric16 shows RT_Chem6Name. Under the WinForms meaning of
            // OnPropertyChanged, a change to the control's Value is pushed to the tag as soon as
            // the property changes.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric16.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // FontSizePixels comes from the one ChemicalSetupFontSize tag through
            // RawConverterCF.Default. Sixteen controls in this method get this same binding: the
            // six name fields, the six chemical buttons, and the m_Text1, m_Text3, m_Text4 and
            // m_Text5 labels. With Never, a size set on a control is not written back to the tag.
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric16.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Visibility of m_AnalogNumeric14 follows Chem_Chem5Type through a converter built
            // with an empty name and 2. The density fields for chemicals 1 to 5 (m_AnalogNumeric2,
            // 5, 8, 11 and 14) all use that empty-name form. Name fields and buttons instead pass
            // a rule name such as IsChem5Enabled with 1.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 2));
            this.m_AnalogNumeric14.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_AnalogNumeric13, which shows RT_Chem5Name, reads the same Chem_Chem5Type tag as
            // m_AnalogNumeric14. The two fields can therefore differ in visibility only through
            // their converter arguments.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5Enabled", 1));
            this.m_AnalogNumeric13.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Bulk density is bound in both directions: the field shows Chem_Chem5BulkDensity, and
            // with OnPropertyChanged an edit goes back to that tag. None of the bulk-density
            // fields receives a FontSizePixels binding, so the shared font-size tag does not reach
            // them.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric14.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Button text comes from RT_Chem1Status through messagelibrarydynamicsconvertercf1, an
            // instance field rather than a shared Default. The field's reference is read at this
            // call, so assigning a different converter to it after this method has run does not
            // change this binding. Each of the six chemical buttons uses its own numbered
            // converter field.
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
            this.m_btnChem1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_btnChem1's font size shares the ChemicalSetupFontSize tag. Its visibility binding
            // is added further down, after the chemical 3 and chemical 4 fields.
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // The chemical 6 bulk-density field m_AnalogNumeric17 departs from the density
            // pattern: it passes the rule name IsDryChem6CT10 with 1 instead of the empty name
            // with 2.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsDryChem6CT10", 1));
            this.m_AnalogNumeric17.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chemical 6's name field, button and CT10 base-fluid box all use IsChem6EnabledCT10.
            // By contrast, the name fields and buttons of chemicals 1 to 5 use IsChemNEnabled
            // without a suffix.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
            this.m_AnalogNumeric16.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chem_Chem6BulkDensity is written back from m_AnalogNumeric17 on property change, the
            // same two-way setup as the other five bulk densities.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric17.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Every chemical's name field gets the same three bindings, in varying order: Value
            // from RT_ChemNName with OnPropertyChanged, FontSizePixels from the shared tag, and
            // VisibleDynamicsValue from Chem_ChemNType. The name fields are m_AnalogNumeric1, 4,
            // 7, 10, 13 and 16 for chemicals 1 to 6. Each one's bulk-density field is the next
            // number up.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 2));
            this.m_AnalogNumeric8.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3Enabled", 1));
            this.m_AnalogNumeric7.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_AnalogNumeric8 gets its visibility binding just before its value binding. Chemical
            // 3's name field has its bindings spread much further apart: its font size and value
            // are added near the end of the method.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric8.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // RT_Chem5Name on m_AnalogNumeric13 is two-way, like every name binding here, so a
            // name changed in the field is written back to the tag on property change.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric13.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric13.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chemical 4 follows the same shape as chemicals 3 and 5. Its density field
            // m_AnalogNumeric11 uses the empty-name form and its name field m_AnalogNumeric10 uses
            // IsChem4Enabled, both on Chem_Chem4Type.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 2));
            this.m_AnalogNumeric11.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4Enabled", 1));
            this.m_AnalogNumeric10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric11.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Each chemical button's visibility comes from the same Chem_ChemNType tag and the
            // same rule name as that chemical's name field. A button and its name field therefore
            // get identical converter arguments.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1Enabled", 1));
            this.m_btnChem1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // A fresh BoolDynamicsConverterCF is constructed for every visibility binding, even
            // where the tag and arguments repeat another binding's. Value and FontSizePixels
            // bindings instead reuse VariantValueConverterCF.Default and RawConverterCF.Default.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
            this.m_btnChem6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf6);
            this.m_btnChem6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5Enabled", 1));
            this.m_btnChem5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_Text9 and m_Text10 both follow Units_DryChem, one through UseImpBulkDensity and
            // the other through UseSIBulkDensity. Neither of them, nor m_Text7, gets a font-size
            // binding, so the shared font-size tag leaves these labels unchanged.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Units_DryChem"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("UseImpBulkDensity", 1));
            this.m_Text9.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Units_DryChem"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("UseSIBulkDensity", 1));
            this.m_Text10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_Text7 follows HardwareSetupUnitType through the named rule Is_CT5_or_CT10. The
            // other controls on that tag pass an empty name with 10 or 5 instead.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("Is_CT5_or_CT10", 1));
            this.m_Text7.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_txtNext6, m_btnNext6 and m_boxStagingCT10 receive identical converter arguments on
            // the same tag, so they get the same visibility input. m_boxStagingCT5 alone uses 5.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 10));
            this.m_txtNext6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 10));
            this.m_btnNext6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Status text, like the name and density values, uses OnPropertyChanged. Per that
            // mode, a change to the button's Text would also be pushed to RT_Chem3Status, not only
            // read from it.
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf3);
            this.m_btnChem3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2Enabled", 1));
            this.m_btnChem2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Each numbered converter field serves exactly one status tag in this method; here
            // messagelibrarydynamicsconvertercf2 serves RT_Chem2Status for m_btnChem2.
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf2);
            this.m_btnChem2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Bindings for one control are not grouped. m_btnChem4 gets visibility here, then font
            // size, and its status text only after m_btnChem5's text. Any code that walks
            // m_DynamicBindings sees this interleaved creation order.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4Enabled", 1));
            this.m_btnChem4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf5);
            this.m_btnChem5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // No control in this method receives two bindings for the same property. Keep that
            // when adding bindings by choosing a control that has no binding yet for that
            // property.
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_btnChem4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3Enabled", 1));
            this.m_btnChem3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Status"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf4);
            this.m_btnChem4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric7.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Base-fluid boxes come in two sets, m_boxCT5Base1 to 5 and m_boxCT10Base1 to 6. For
            // chemicals 1 to 5, the CT5 and CT10 boxes bind Value to the same Chem_ChemNBaseFluid
            // tag, both with OnPropertyChanged, so an edit in either box goes to the one shared
            // tag. Chemical 6 has only the CT10 box.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1EnabledCT10", 1));
            this.m_boxCT10Base1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chem_Chem2BaseFluid also feeds m_boxCT5Base2 further down, so the CT5 and CT10 boxes
            // for chemical 2 are bound to the same value.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem6Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem6EnabledCT10", 1));
            this.m_boxCT10Base6.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4EnabledCT10", 1));
            this.m_boxCT10Base4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3EnabledCT10", 1));
            this.m_boxCT10Base3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2EnabledCT10", 1));
            this.m_boxCT10Base2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // CT5 boxes use IsChemNEnabledCT5 and CT10 boxes use IsChemNEnabledCT10, both on
            // Chem_ChemNType rather than HardwareSetupUnitType. Which set shows is therefore
            // decided by these converters reading the chemical type tag.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2EnabledCT5", 1));
            this.m_boxCT5Base2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT5Base3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT5Base2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT5Base1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1EnabledCT5", 1));
            this.m_boxCT5Base1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chemical 5's base fluid follows the same pairing: m_boxCT5Base5 here and
            // m_boxCT10Base5 later, both bound two-way to Chem_Chem5BaseFluid.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT5Base5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5EnabledCT5", 1));
            this.m_boxCT5Base5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem4EnabledCT5", 1));
            this.m_boxCT5Base4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem3Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem3EnabledCT5", 1));
            this.m_boxCT5Base3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem4BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT5Base4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_boxCT10Base5 gets its Value binding here, but its visibility binding only after
            // the staging boxes. Both are attached by the time the method returns.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5BaseFluid"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxCT10Base5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chemical 1's density field m_AnalogNumeric2 uses the same empty-name visibility form
            // and two-way density value as chemicals 2 to 5. Here the value is bound to
            // Chem_Chem1BulkDensity.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 2));
            this.m_AnalogNumeric2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric2.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_Text4 and m_Text5, like m_Text1 and m_Text3 further down, get only a font-size
            // binding. Nothing in this method ties their content or visibility to a tag.
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 2));
            this.m_AnalogNumeric5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chemical 3's name value is bound here, long after its visibility binding, and
            // m_AnalogNumeric7 ends up with the same three bindings as the other name fields.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric7.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2BulkDensity"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_AnalogNumeric4 gets IsChem2Enabled, the same rule as m_btnChem2, which gives
            // chemical 2's name field its third binding.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem2Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem2Enabled", 1));
            this.m_AnalogNumeric4.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // Chem_StagingFlow is bound two-way to both staging boxes, so an edit in either goes
            // to the same tag. The boxes differ only in their visibility arguments on
            // HardwareSetupUnitType: 5 for m_boxStagingCT5 and 10 for m_boxStagingCT10.
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_StagingFlow"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxStagingCT5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 5));
            this.m_boxStagingCT5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("", 10));
            this.m_boxStagingCT10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem5Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem5EnabledCT10", 1));
            this.m_boxCT10Base5.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Chem_StagingFlow"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_boxStagingCT10.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text3.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // m_AnalogNumeric1 is the last control wired. It receives visibility, name value and
            // font size in that order, the same set the other five name fields get.
            Generated_DynamicBindingLocal = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Chem_Chem1Type"), "Value", true, DataSourceUpdateMode.Never, new BoolDynamicsConverterCF("IsChem1Enabled", 1));
            this.m_AnalogNumeric1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            Generated_DynamicBindingLocal = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Name"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
            // This is the final binding. Adding another means repeating the same three statements
            // in order: construct the DynamicBinding, add it to the control's DataBindings, then
            // add it to m_DynamicBindings. Skipping the last step leaves m_DynamicBindings without
            // it.
            Generated_DynamicBindingLocal = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_AnalogNumeric1.DataBindings.Add(Generated_DynamicBindingLocal);
            m_DynamicBindings.Add(Generated_DynamicBindingLocal);
        }
    }
}
