/*
 * Wires the controls of Diagnostic to live tag values by overriding ConnectDataBindings. After the
 * Background base connects its own bindings, each step asks DataItemProxyFactory for a proxy by
 * tag path and wraps it in a DynamicBinding aimed at one control property. It then registers that
 * binding twice: once in the control's DataBindings and once in the m_DynamicBindings list the
 * class shares with its base. The status-message converter fields are read here but assigned
 * elsewhere in the partial class, so they must hold their instances before this method runs.
 */
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Diagnostic : Background
    {
        /// <summary>
        /// EditorBrowsable(Never) only hides the override from IntelliSense listings. It stays
        /// public and callable, so the framework, not hand-written code, is the expected caller of
        /// ConnectDataBindings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            // The base runs first so that whatever Background connects is in place before any
            // Diagnostic binding is created. Moving this call to the end would reverse the order
            // in which entries land in m_DynamicBindings, with the base's entries after this
            // class's.
            base.ConnectDataBindings();

            // Every binding in this method follows one argument pattern: the control property to
            // drive, a fresh proxy for the tag path, the member "Value" read from that proxy, the
            // literal true, a WinForms DataSourceUpdateMode, and a converter. Here
            // RT_Chem10TargetPPT feeds m_AnalogNumeric8.Value through
            // VariantValueConverterCF.Default, which every "Value" binding in this method uses.
            DynamicBinding dynamicBinding19 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            // Adding to the control's DataBindings is what lets the binding push proxy values into
            // m_AnalogNumeric8. Creating the DynamicBinding without this step would leave the
            // control unbound.
            this.m_AnalogNumeric8.DataBindings.Add(dynamicBinding19);
            // The same instance also goes into m_DynamicBindings, so the class keeps its own
            // reference to every binding it created, independent of the controls. Each binding
            // below repeats this pair of adds, and dropping either one loses that link.
            m_DynamicBindings.Add(dynamicBinding19);
            // With OnPropertyChanged, WinForms semantics write a change in m_AnalogNumeric7.Value
            // straight back to the RT_Chem9TargetPPT proxy, not just read from it. Every numeric
            // reading in this method uses that mode, so editing one of these controls would write
            // to its tag.
            DynamicBinding dynamicBinding20 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric7.DataBindings.Add(dynamicBinding20);
            m_DynamicBindings.Add(dynamicBinding20);
            // The rate readings follow the same pattern as the target readings: one tag per
            // control. Here RT_Chem10Rate goes to m_AnalogNumeric10, and the number in a control
            // name does not track the number in its tag.
            DynamicBinding dynamicBinding21 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric10.DataBindings.Add(dynamicBinding21);
            m_DynamicBindings.Add(dynamicBinding21);
            // RT_Chem9Rate lands on m_AnalogNumeric9, which by coincidence matches the tag's
            // number. Pairings elsewhere, such as RT_Chem9TargetPPT on m_AnalogNumeric7, show
            // there is no fixed rule, so new bindings must name their control explicitly.
            DynamicBinding dynamicBinding22 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric9.DataBindings.Add(dynamicBinding22);
            m_DynamicBindings.Add(dynamicBinding22);
            // The font-size bindings differ from the readings in three ways: they drive
            // FontSizePixels, they use DataSourceUpdateMode.Never, and they use
            // RawConverterCF.Default. With Never, a font change on m_Text4 is never written back
            // to the DiagnosticFontSize tag, so that tag stays a one-way input to every control it
            // reaches.
            DynamicBinding dynamicBinding23 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text4.DataBindings.Add(dynamicBinding23);
            m_DynamicBindings.Add(dynamicBinding23);
            // m_Text4 gets a second binding here on a different property, Text, so one control is
            // fed by both DiagnosticFontSize and RT_Chem10Status. The converter is the field
            // messagelibrarydynamicsconvertercf14, and its value is read at this moment. If that
            // field were still null here, null would be what this binding receives, and assigning
            // the field later would not reach it.
            DynamicBinding dynamicBinding24 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf14);
            this.m_Text4.DataBindings.Add(dynamicBinding24);
            m_DynamicBindings.Add(dynamicBinding24);
            // A plain numeric reading again: RT_Chem10PPT into m_AnalogNumeric6.Value with the
            // default variant converter and write-back on change.
            DynamicBinding dynamicBinding25 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric6.DataBindings.Add(dynamicBinding25);
            m_DynamicBindings.Add(dynamicBinding25);
            // RT_Chem9PPT drives m_AnalogNumeric3. The proxy is created inline for this binding,
            // like every other one, rather than reused from a local.
            DynamicBinding dynamicBinding26 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric3.DataBindings.Add(dynamicBinding26);
            m_DynamicBindings.Add(dynamicBinding26);
            // Target rate readings use the same mode and converter as actual rates. A control
            // bound to RT_Chem9TargetRate behaves identically to one bound to RT_Chem9Rate.
            DynamicBinding dynamicBinding27 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric11.DataBindings.Add(dynamicBinding27);
            m_DynamicBindings.Add(dynamicBinding27);
            // Status bindings each take their own message converter field, and no field is passed
            // to two bindings in this method. RT_Chem11Status uses
            // messagelibrarydynamicsconvertercf15 on m_Text7, which also gets its font binding
            // further down.
            DynamicBinding dynamicBinding28 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf15);
            this.m_Text7.DataBindings.Add(dynamicBinding28);
            m_DynamicBindings.Add(dynamicBinding28);
            // DAC tags are bound exactly like the other readings. RT_Chem12DAC feeds
            // m_AnalogNumeric16.Value with OnPropertyChanged.
            DynamicBinding dynamicBinding29 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric16.DataBindings.Add(dynamicBinding29);
            m_DynamicBindings.Add(dynamicBinding29);
            // m_Text8 shows RT_Chem12Status through messagelibrarydynamicsconvertercf16. Its
            // DiagnosticFontSize binding is added much later in the method. The two bindings on a
            // control target different properties, so the distance between them in the code does
            // not change what either one drives.
            DynamicBinding dynamicBinding30 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf16);
            this.m_Text8.DataBindings.Add(dynamicBinding30);
            m_DynamicBindings.Add(dynamicBinding30);
            // This completes the pair for m_Text7, whose status text was bound above. The font
            // binding comes after the text binding for this control, while m_Text4 had the reverse
            // order.
            DynamicBinding dynamicBinding31 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text7.DataBindings.Add(dynamicBinding31);
            m_DynamicBindings.Add(dynamicBinding31);
            // Totals are bound like rates. RT_Chem9Total feeds m_AnalogNumeric13.
            DynamicBinding dynamicBinding32 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric13.DataBindings.Add(dynamicBinding32);
            m_DynamicBindings.Add(dynamicBinding32);
            // RT_Chem10TargetRate goes to m_AnalogNumeric12, one numeral off from the
            // m_AnalogNumeric11 used for RT_Chem9TargetRate.
            DynamicBinding dynamicBinding33 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric12.DataBindings.Add(dynamicBinding33);
            m_DynamicBindings.Add(dynamicBinding33);
            // RT_Chem11DAC feeds m_AnalogNumeric15.Value, following the same reading pattern.
            DynamicBinding dynamicBinding34 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric15.DataBindings.Add(dynamicBinding34);
            m_DynamicBindings.Add(dynamicBinding34);
            // RT_Chem10Total feeds m_AnalogNumeric14, paired with RT_Chem9Total on
            // m_AnalogNumeric13.
            DynamicBinding dynamicBinding35 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric14.DataBindings.Add(dynamicBinding35);
            m_DynamicBindings.Add(dynamicBinding35);
            // HardwareSetupUnitType is bound twice in this method, here to m_Text38 with
            // messagelibrarydynamicsconvertercf11 and below to m_Text39 with
            // messagelibrarydynamicsconvertercf12. Because the converters differ, one tag value
            // can produce different text in the two controls.
            DynamicBinding dynamicBinding36 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf11);
            this.m_Text38.DataBindings.Add(dynamicBinding36);
            m_DynamicBindings.Add(dynamicBinding36);
            // The tag RT_DischargeTotal feeds m_AnalogNumeric77.Value. It is not one of the
            // RT_ChemN tags, but it is bound the same way.
            DynamicBinding dynamicBinding37 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_DischargeTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric77.DataBindings.Add(dynamicBinding37);
            m_DynamicBindings.Add(dynamicBinding37);
            // m_Text43 receives only a font-size binding in this method, with no text or value
            // binding. Whatever it shows comes from elsewhere, and only its size follows
            // DiagnosticFontSize.
            DynamicBinding dynamicBinding38 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text43.DataBindings.Add(dynamicBinding38);
            m_DynamicBindings.Add(dynamicBinding38);
            // This is the second binding on HardwareSetupUnitType. It reaches m_Text39 through
            // messagelibrarydynamicsconvertercf12 rather than the converter used for m_Text38.
            DynamicBinding dynamicBinding39 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf12);
            this.m_Text39.DataBindings.Add(dynamicBinding39);
            m_DynamicBindings.Add(dynamicBinding39);
            // RT_DischargeRate drives m_AnalogNumeric74, pairing with RT_DischargeTotal on
            // m_AnalogNumeric77.
            DynamicBinding dynamicBinding40 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_DischargeRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric74.DataBindings.Add(dynamicBinding40);
            m_DynamicBindings.Add(dynamicBinding40);
            // RT_BaseRate2 feeds m_AnalogNumeric73, and its total follows on m_AnalogNumeric76.
            DynamicBinding dynamicBinding41 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_BaseRate2"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric73.DataBindings.Add(dynamicBinding41);
            m_DynamicBindings.Add(dynamicBinding41);
            // RT_BaseRate2Total feeds m_AnalogNumeric76.Value with write-back on change, like the
            // rate it accompanies.
            DynamicBinding dynamicBinding42 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_BaseRate2Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric76.DataBindings.Add(dynamicBinding42);
            m_DynamicBindings.Add(dynamicBinding42);
            // RT_SuctionTotal goes to m_AnalogNumeric75. Its matching rate, RT_SuctionRate, is
            // bound much later, on m_AnalogNumeric72.
            DynamicBinding dynamicBinding43 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_SuctionTotal"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric75.DataBindings.Add(dynamicBinding43);
            m_DynamicBindings.Add(dynamicBinding43);
            // m_Text45 is another control that only receives the shared font size here.
            DynamicBinding dynamicBinding44 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text45.DataBindings.Add(dynamicBinding44);
            m_DynamicBindings.Add(dynamicBinding44);
            // RT_Chem10DAC feeds m_AnalogNumeric2. With the RT_Chem9DAC binding that follows,
            // these are the DAC readings for those two tags.
            DynamicBinding dynamicBinding45 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric2.DataBindings.Add(dynamicBinding45);
            m_DynamicBindings.Add(dynamicBinding45);
            // RT_Chem9DAC feeds m_AnalogNumeric1.Value.
            DynamicBinding dynamicBinding46 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric1.DataBindings.Add(dynamicBinding46);
            m_DynamicBindings.Add(dynamicBinding46);
            // m_Text3's font binding is added before its status-text binding on the next step.
            // Both are kept in m_DynamicBindings in that order.
            DynamicBinding dynamicBinding47 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text3.DataBindings.Add(dynamicBinding47);
            m_DynamicBindings.Add(dynamicBinding47);
            // RT_Chem9Status reaches m_Text3.Text through messagelibrarydynamicsconvertercf13.
            // Like the other status converters, that field must already be assigned when this line
            // runs.
            DynamicBinding dynamicBinding48 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf13);
            this.m_Text3.DataBindings.Add(dynamicBinding48);
            m_DynamicBindings.Add(dynamicBinding48);
            // This starts a run of four font-only bindings, on m_Text47, m_Text46, m_Text49 and
            // m_Text48. Each of these controls is sized by DiagnosticFontSize and has no other
            // binding in this method.
            DynamicBinding dynamicBinding49 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text47.DataBindings.Add(dynamicBinding49);
            m_DynamicBindings.Add(dynamicBinding49);
            DynamicBinding dynamicBinding50 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text46.DataBindings.Add(dynamicBinding50);
            m_DynamicBindings.Add(dynamicBinding50);
            DynamicBinding dynamicBinding51 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text49.DataBindings.Add(dynamicBinding51);
            m_DynamicBindings.Add(dynamicBinding51);
            // m_Text48 is the last of the font-only run. Each of the four created its own proxy
            // for the same tag path.
            DynamicBinding dynamicBinding52 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text48.DataBindings.Add(dynamicBinding52);
            m_DynamicBindings.Add(dynamicBinding52);
            // This is the font binding paired with the RT_Chem12Status text binding added earlier
            // on m_Text8.
            DynamicBinding dynamicBinding53 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text8.DataBindings.Add(dynamicBinding53);
            m_DynamicBindings.Add(dynamicBinding53);
            // Name tags are bound to the "Value" property of text controls, not to "Text", using
            // the variant converter and DataSourceUpdateMode.Never. RT_Chem7Name therefore flows
            // only into m_Text26 and is never written back from it.
            DynamicBinding dynamicBinding54 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text26.DataBindings.Add(dynamicBinding54);
            m_DynamicBindings.Add(dynamicBinding54);
            // m_Text22 gets its font binding here. Its name binding, RT_Chem6Name, is added a few
            // steps later.
            DynamicBinding dynamicBinding55 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text22.DataBindings.Add(dynamicBinding55);
            m_DynamicBindings.Add(dynamicBinding55);
            // RT_Chem8Name goes to m_Text27.Value. This binding is read-only like the other name
            // bindings, and its font binding follows later.
            DynamicBinding dynamicBinding56 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text27.DataBindings.Add(dynamicBinding56);
            m_DynamicBindings.Add(dynamicBinding56);
            // This completes m_Text26, which now carries both RT_Chem7Name and DiagnosticFontSize.
            DynamicBinding dynamicBinding57 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text26.DataBindings.Add(dynamicBinding57);
            m_DynamicBindings.Add(dynamicBinding57);
            // RT_Chem4Name goes to m_Text20. Its font binding is added two steps later.
            DynamicBinding dynamicBinding58 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text20.DataBindings.Add(dynamicBinding58);
            m_DynamicBindings.Add(dynamicBinding58);
            // m_Text21 is sized here. Its RT_Chem5Name binding is added much later in the method.
            DynamicBinding dynamicBinding59 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text21.DataBindings.Add(dynamicBinding59);
            m_DynamicBindings.Add(dynamicBinding59);
            // This completes m_Text22 with RT_Chem6Name. The name binding and font binding for one
            // control can be separated by others without affecting each other.
            DynamicBinding dynamicBinding60 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text22.DataBindings.Add(dynamicBinding60);
            m_DynamicBindings.Add(dynamicBinding60);
            // The font binding for m_Text20 pairs with RT_Chem4Name above.
            DynamicBinding dynamicBinding61 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text20.DataBindings.Add(dynamicBinding61);
            m_DynamicBindings.Add(dynamicBinding61);
            // The font binding for m_Text27 pairs with RT_Chem8Name above.
            DynamicBinding dynamicBinding62 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text27.DataBindings.Add(dynamicBinding62);
            m_DynamicBindings.Add(dynamicBinding62);
            // For m_Text5, the font binding comes immediately before its name binding. The same
            // adjacent pattern repeats for m_Text6, m_Text1 and m_Text2.
            DynamicBinding dynamicBinding63 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text5.DataBindings.Add(dynamicBinding63);
            m_DynamicBindings.Add(dynamicBinding63);
            // RT_Chem11Name goes to m_Text5.Value and is read-only.
            DynamicBinding dynamicBinding64 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text5.DataBindings.Add(dynamicBinding64);
            m_DynamicBindings.Add(dynamicBinding64);
            DynamicBinding dynamicBinding65 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text6.DataBindings.Add(dynamicBinding65);
            m_DynamicBindings.Add(dynamicBinding65);
            // RT_Chem12Name goes to m_Text6.Value, directly after that control's font binding.
            DynamicBinding dynamicBinding66 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text6.DataBindings.Add(dynamicBinding66);
            m_DynamicBindings.Add(dynamicBinding66);
            DynamicBinding dynamicBinding67 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text1.DataBindings.Add(dynamicBinding67);
            m_DynamicBindings.Add(dynamicBinding67);
            // RT_Chem9Name goes to m_Text1.Value, completing that control's pair.
            DynamicBinding dynamicBinding68 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text1.DataBindings.Add(dynamicBinding68);
            m_DynamicBindings.Add(dynamicBinding68);
            DynamicBinding dynamicBinding69 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text2.DataBindings.Add(dynamicBinding69);
            m_DynamicBindings.Add(dynamicBinding69);
            // RT_Chem10Name goes to m_Text2.Value. This finishes the adjacent name/font pairs.
            DynamicBinding dynamicBinding70 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text2.DataBindings.Add(dynamicBinding70);
            m_DynamicBindings.Add(dynamicBinding70);
            // RT_Chem12Rate goes to m_AnalogNumeric22 and RT_Chem11Rate goes to m_AnalogNumeric21,
            // keeping the two tags on neighbouring controls.
            DynamicBinding dynamicBinding71 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric22.DataBindings.Add(dynamicBinding71);
            m_DynamicBindings.Add(dynamicBinding71);
            DynamicBinding dynamicBinding72 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric21.DataBindings.Add(dynamicBinding72);
            m_DynamicBindings.Add(dynamicBinding72);
            // RT_Chem12TargetRate is bound to m_AnalogNumeric78, far from the numerals used for
            // its neighbouring readings. The control is chosen by name, not by any sequence.
            DynamicBinding dynamicBinding73 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric78.DataBindings.Add(dynamicBinding73);
            m_DynamicBindings.Add(dynamicBinding73);
            // RT_Chem11TargetRate goes to m_AnalogNumeric23.
            DynamicBinding dynamicBinding74 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric23.DataBindings.Add(dynamicBinding74);
            m_DynamicBindings.Add(dynamicBinding74);
            // RT_Chem12PPT and RT_Chem11PPT go to m_AnalogNumeric18 and m_AnalogNumeric17.
            DynamicBinding dynamicBinding75 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric18.DataBindings.Add(dynamicBinding75);
            m_DynamicBindings.Add(dynamicBinding75);
            DynamicBinding dynamicBinding76 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric17.DataBindings.Add(dynamicBinding76);
            m_DynamicBindings.Add(dynamicBinding76);
            // The target PPT values for 12 and 11 go to m_AnalogNumeric20 and m_AnalogNumeric19.
            DynamicBinding dynamicBinding77 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric20.DataBindings.Add(dynamicBinding77);
            m_DynamicBindings.Add(dynamicBinding77);
            DynamicBinding dynamicBinding78 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric19.DataBindings.Add(dynamicBinding78);
            m_DynamicBindings.Add(dynamicBinding78);
            // RT_Chem11Total goes to m_AnalogNumeric79. Like RT_Chem12Total on m_AnalogNumeric80
            // below, it sits among the high-numbered controls.
            DynamicBinding dynamicBinding79 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric79.DataBindings.Add(dynamicBinding79);
            m_DynamicBindings.Add(dynamicBinding79);
            // RT_Chem3Name goes to m_Text30, which receives its font binding a few steps later.
            DynamicBinding dynamicBinding80 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text30.DataBindings.Add(dynamicBinding80);
            m_DynamicBindings.Add(dynamicBinding80);
            // m_Text32 is sized first. Its RT_Chem2Name binding follows further down.
            DynamicBinding dynamicBinding81 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text32.DataBindings.Add(dynamicBinding81);
            m_DynamicBindings.Add(dynamicBinding81);
            // RT_Chem5Name completes m_Text21, whose font binding was added much earlier. Only the
            // pair of bindings matters, not how far apart they are added.
            DynamicBinding dynamicBinding82 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text21.DataBindings.Add(dynamicBinding82);
            m_DynamicBindings.Add(dynamicBinding82);
            // This completes m_Text30.
            DynamicBinding dynamicBinding83 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text30.DataBindings.Add(dynamicBinding83);
            m_DynamicBindings.Add(dynamicBinding83);
            // RT_Chem1Name goes to m_Text34.Value. Its font binding follows shortly after.
            DynamicBinding dynamicBinding84 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text34.DataBindings.Add(dynamicBinding84);
            m_DynamicBindings.Add(dynamicBinding84);
            // RT_Chem12Total goes to m_AnalogNumeric80.
            DynamicBinding dynamicBinding85 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric80.DataBindings.Add(dynamicBinding85);
            m_DynamicBindings.Add(dynamicBinding85);
            // This completes m_Text32 with RT_Chem2Name.
            DynamicBinding dynamicBinding86 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_Text32.DataBindings.Add(dynamicBinding86);
            m_DynamicBindings.Add(dynamicBinding86);
            // This completes m_Text34 with its font size.
            DynamicBinding dynamicBinding87 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text34.DataBindings.Add(dynamicBinding87);
            m_DynamicBindings.Add(dynamicBinding87);
            // This starts a block of readings for RT_Chem4 to RT_Chem6 (target rates, totals,
            // rates) on m_AnalogNumeric33 to m_AnalogNumeric41.
            DynamicBinding dynamicBinding88 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric38.DataBindings.Add(dynamicBinding88);
            m_DynamicBindings.Add(dynamicBinding88);
            DynamicBinding dynamicBinding89 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric37.DataBindings.Add(dynamicBinding89);
            m_DynamicBindings.Add(dynamicBinding89);
            // RT_Chem5Total goes to m_AnalogNumeric40 and RT_Chem4Total to m_AnalogNumeric39.
            DynamicBinding dynamicBinding90 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric40.DataBindings.Add(dynamicBinding90);
            m_DynamicBindings.Add(dynamicBinding90);
            DynamicBinding dynamicBinding91 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric39.DataBindings.Add(dynamicBinding91);
            m_DynamicBindings.Add(dynamicBinding91);
            // RT_Chem5Rate goes to m_AnalogNumeric34 and RT_Chem4Rate to m_AnalogNumeric33.
            DynamicBinding dynamicBinding92 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric34.DataBindings.Add(dynamicBinding92);
            m_DynamicBindings.Add(dynamicBinding92);
            DynamicBinding dynamicBinding93 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric33.DataBindings.Add(dynamicBinding93);
            m_DynamicBindings.Add(dynamicBinding93);
            DynamicBinding dynamicBinding94 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric36.DataBindings.Add(dynamicBinding94);
            m_DynamicBindings.Add(dynamicBinding94);
            DynamicBinding dynamicBinding95 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric35.DataBindings.Add(dynamicBinding95);
            m_DynamicBindings.Add(dynamicBinding95);
            // RT_Chem6Total goes to m_AnalogNumeric41, closing the block.
            DynamicBinding dynamicBinding96 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric41.DataBindings.Add(dynamicBinding96);
            m_DynamicBindings.Add(dynamicBinding96);
            // m_Text29 is sized here, before it gets RT_Chem8Status.
            DynamicBinding dynamicBinding97 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text29.DataBindings.Add(dynamicBinding97);
            m_DynamicBindings.Add(dynamicBinding97);
            // RT_Chem8Status uses messagelibrarydynamicsconvertercf5. The field number is not the
            // tag number, so a status converter has to be matched to its tag by reading this code.
            DynamicBinding dynamicBinding98 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf5);
            this.m_Text29.DataBindings.Add(dynamicBinding98);
            m_DynamicBindings.Add(dynamicBinding98);
            // Readings for RT_Chem8 and RT_Chem7 PPT and DAC go to m_AnalogNumeric42 to
            // m_AnalogNumeric45.
            DynamicBinding dynamicBinding99 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric45.DataBindings.Add(dynamicBinding99);
            m_DynamicBindings.Add(dynamicBinding99);
            DynamicBinding dynamicBinding100 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric44.DataBindings.Add(dynamicBinding100);
            m_DynamicBindings.Add(dynamicBinding100);
            DynamicBinding dynamicBinding101 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric43.DataBindings.Add(dynamicBinding101);
            m_DynamicBindings.Add(dynamicBinding101);
            DynamicBinding dynamicBinding102 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric42.DataBindings.Add(dynamicBinding102);
            m_DynamicBindings.Add(dynamicBinding102);
            // m_Text28 is sized, then gets RT_Chem7Status on the next step.
            DynamicBinding dynamicBinding103 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text28.DataBindings.Add(dynamicBinding103);
            m_DynamicBindings.Add(dynamicBinding103);
            // RT_Chem7Status uses messagelibrarydynamicsconvertercf4.
            DynamicBinding dynamicBinding104 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf4);
            this.m_Text28.DataBindings.Add(dynamicBinding104);
            m_DynamicBindings.Add(dynamicBinding104);
            // RT_Chem5Status uses messagelibrarydynamicsconvertercf1 on m_Text23. Its font binding
            // comes after, the reverse of m_Text28's order.
            DynamicBinding dynamicBinding106 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
            this.m_Text23.DataBindings.Add(dynamicBinding106);
            m_DynamicBindings.Add(dynamicBinding106);
            // RT_Chem6DAC goes to m_AnalogNumeric26.
            DynamicBinding dynamicBinding107 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric26.DataBindings.Add(dynamicBinding107);
            m_DynamicBindings.Add(dynamicBinding107);
            // RT_Chem4Status uses messagelibrarydynamicsconvertercf2 on m_Text24.
            DynamicBinding dynamicBinding108 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf2);
            this.m_Text24.DataBindings.Add(dynamicBinding108);
            m_DynamicBindings.Add(dynamicBinding108);
            DynamicBinding dynamicBinding109 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text23.DataBindings.Add(dynamicBinding109);
            m_DynamicBindings.Add(dynamicBinding109);
            // RT_TotalStages and RT_CurrentStage go to m_AnalogNumeric5 and m_AnalogNumeric4. They
            // use the same write-back mode as the other readings.
            DynamicBinding dynamicBinding110 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_TotalStages"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric5.DataBindings.Add(dynamicBinding110);
            m_DynamicBindings.Add(dynamicBinding110);
            DynamicBinding dynamicBinding111 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric4.DataBindings.Add(dynamicBinding111);
            m_DynamicBindings.Add(dynamicBinding111);
            // RT_Chem5DAC and RT_Chem4DAC go to m_AnalogNumeric25 and m_AnalogNumeric24.
            DynamicBinding dynamicBinding112 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric25.DataBindings.Add(dynamicBinding112);
            m_DynamicBindings.Add(dynamicBinding112);
            DynamicBinding dynamicBinding113 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric24.DataBindings.Add(dynamicBinding113);
            m_DynamicBindings.Add(dynamicBinding113);
            DynamicBinding dynamicBinding114 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text24.DataBindings.Add(dynamicBinding114);
            m_DynamicBindings.Add(dynamicBinding114);
            // Target and actual PPT readings for RT_Chem4 to RT_Chem6 are bound on
            // m_AnalogNumeric27 to m_AnalogNumeric32.
            DynamicBinding dynamicBinding115 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric30.DataBindings.Add(dynamicBinding115);
            m_DynamicBindings.Add(dynamicBinding115);
            DynamicBinding dynamicBinding116 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric29.DataBindings.Add(dynamicBinding116);
            m_DynamicBindings.Add(dynamicBinding116);
            DynamicBinding dynamicBinding117 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric32.DataBindings.Add(dynamicBinding117);
            m_DynamicBindings.Add(dynamicBinding117);
            DynamicBinding dynamicBinding118 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric31.DataBindings.Add(dynamicBinding118);
            m_DynamicBindings.Add(dynamicBinding118);
            // m_Text25 is sized, then receives RT_Chem6Status.
            DynamicBinding dynamicBinding119 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text25.DataBindings.Add(dynamicBinding119);
            m_DynamicBindings.Add(dynamicBinding119);
            // RT_Chem6Status uses messagelibrarydynamicsconvertercf3.
            DynamicBinding dynamicBinding120 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem6Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf3);
            this.m_Text25.DataBindings.Add(dynamicBinding120);
            m_DynamicBindings.Add(dynamicBinding120);
            DynamicBinding dynamicBinding121 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem5PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric28.DataBindings.Add(dynamicBinding121);
            m_DynamicBindings.Add(dynamicBinding121);
            DynamicBinding dynamicBinding122 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem4PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric27.DataBindings.Add(dynamicBinding122);
            m_DynamicBindings.Add(dynamicBinding122);
            // RT_Chem7TargetPPT goes to m_AnalogNumeric46.
            DynamicBinding dynamicBinding123 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric46.DataBindings.Add(dynamicBinding123);
            m_DynamicBindings.Add(dynamicBinding123);
            // This starts readings for RT_Chem2, spread across m_AnalogNumeric60 to
            // m_AnalogNumeric65.
            DynamicBinding dynamicBinding124 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric65.DataBindings.Add(dynamicBinding124);
            m_DynamicBindings.Add(dynamicBinding124);
            DynamicBinding dynamicBinding125 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric64.DataBindings.Add(dynamicBinding125);
            m_DynamicBindings.Add(dynamicBinding125);
            // RT_Chem1Status uses messagelibrarydynamicsconvertercf8 on m_Text35. Its font binding
            // is added a few steps later.
            DynamicBinding dynamicBinding126 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf8);
            this.m_Text35.DataBindings.Add(dynamicBinding126);
            m_DynamicBindings.Add(dynamicBinding126);
            // RT_Chem1DAC goes to m_AnalogNumeric66.
            DynamicBinding dynamicBinding127 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric66.DataBindings.Add(dynamicBinding127);
            m_DynamicBindings.Add(dynamicBinding127);
            DynamicBinding dynamicBinding128 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric61.DataBindings.Add(dynamicBinding128);
            m_DynamicBindings.Add(dynamicBinding128);
            // m_Text33 is sized here. Its RT_Chem2Status text arrives near the end of the method.
            DynamicBinding dynamicBinding129 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text33.DataBindings.Add(dynamicBinding129);
            m_DynamicBindings.Add(dynamicBinding129);
            DynamicBinding dynamicBinding130 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric63.DataBindings.Add(dynamicBinding130);
            m_DynamicBindings.Add(dynamicBinding130);
            DynamicBinding dynamicBinding131 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric62.DataBindings.Add(dynamicBinding131);
            m_DynamicBindings.Add(dynamicBinding131);
            // This completes m_Text35 with its font size.
            DynamicBinding dynamicBinding132 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text35.DataBindings.Add(dynamicBinding132);
            m_DynamicBindings.Add(dynamicBinding132);
            // Units_Suction_Discharge is bound twice, to m_Text36 through
            // messagelibrarydynamicsconvertercf9 and to m_Text37 through
            // messagelibrarydynamicsconvertercf10. As with HardwareSetupUnitType, the two controls
            // can render the same tag value differently.
            DynamicBinding dynamicBinding133 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_Suction_Discharge"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf9);
            this.m_Text36.DataBindings.Add(dynamicBinding133);
            m_DynamicBindings.Add(dynamicBinding133);
            DynamicBinding dynamicBinding134 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric71.DataBindings.Add(dynamicBinding134);
            m_DynamicBindings.Add(dynamicBinding134);
            // RT_SuctionRate goes to m_AnalogNumeric72, pairing with RT_SuctionTotal bound
            // earlier.
            DynamicBinding dynamicBinding135 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_SuctionRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric72.DataBindings.Add(dynamicBinding135);
            m_DynamicBindings.Add(dynamicBinding135);
            // This is the second binding on Units_Suction_Discharge, with its own converter field.
            DynamicBinding dynamicBinding136 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_Suction_Discharge"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf10);
            this.m_Text37.DataBindings.Add(dynamicBinding136);
            m_DynamicBindings.Add(dynamicBinding136);
            // The target PPT, PPT, target rate and rate for RT_Chem1 go to m_AnalogNumeric67 to
            // m_AnalogNumeric70.
            DynamicBinding dynamicBinding137 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric68.DataBindings.Add(dynamicBinding137);
            m_DynamicBindings.Add(dynamicBinding137);
            DynamicBinding dynamicBinding138 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric67.DataBindings.Add(dynamicBinding138);
            m_DynamicBindings.Add(dynamicBinding138);
            DynamicBinding dynamicBinding139 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric70.DataBindings.Add(dynamicBinding139);
            m_DynamicBindings.Add(dynamicBinding139);
            DynamicBinding dynamicBinding140 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem1Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric69.DataBindings.Add(dynamicBinding140);
            m_DynamicBindings.Add(dynamicBinding140);
            // RT_Chem7Total goes to m_AnalogNumeric52. Nearby steps fill m_AnalogNumeric47 to
            // m_AnalogNumeric53 with RT_Chem7 and RT_Chem8 readings.
            DynamicBinding dynamicBinding141 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric52.DataBindings.Add(dynamicBinding141);
            m_DynamicBindings.Add(dynamicBinding141);
            DynamicBinding dynamicBinding142 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric51.DataBindings.Add(dynamicBinding142);
            m_DynamicBindings.Add(dynamicBinding142);
            // RT_Chem3DAC goes to m_AnalogNumeric54, between the RT_Chem7/8 readings.
            DynamicBinding dynamicBinding143 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric54.DataBindings.Add(dynamicBinding143);
            m_DynamicBindings.Add(dynamicBinding143);
            DynamicBinding dynamicBinding144 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric53.DataBindings.Add(dynamicBinding144);
            m_DynamicBindings.Add(dynamicBinding144);
            DynamicBinding dynamicBinding145 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric48.DataBindings.Add(dynamicBinding145);
            m_DynamicBindings.Add(dynamicBinding145);
            DynamicBinding dynamicBinding146 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric47.DataBindings.Add(dynamicBinding146);
            m_DynamicBindings.Add(dynamicBinding146);
            DynamicBinding dynamicBinding147 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric50.DataBindings.Add(dynamicBinding147);
            m_DynamicBindings.Add(dynamicBinding147);
            DynamicBinding dynamicBinding148 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric49.DataBindings.Add(dynamicBinding148);
            m_DynamicBindings.Add(dynamicBinding148);
            // RT_Chem3Status uses messagelibrarydynamicsconvertercf6 on m_Text31. That control's
            // font binding follows a few steps on.
            DynamicBinding dynamicBinding149 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf6);
            this.m_Text31.DataBindings.Add(dynamicBinding149);
            m_DynamicBindings.Add(dynamicBinding149);
            // RT_Chem3Total and RT_Chem3TargetRate go to m_AnalogNumeric59 and m_AnalogNumeric58.
            DynamicBinding dynamicBinding150 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Total"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric59.DataBindings.Add(dynamicBinding150);
            m_DynamicBindings.Add(dynamicBinding150);
            DynamicBinding dynamicBinding151 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3TargetRate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric58.DataBindings.Add(dynamicBinding151);
            m_DynamicBindings.Add(dynamicBinding151);
            // RT_Chem2Status uses messagelibrarydynamicsconvertercf7, completing m_Text33. With
            // this, each of the sixteen message converter fields has been used exactly once.
            DynamicBinding dynamicBinding152 = new DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf7);
            this.m_Text33.DataBindings.Add(dynamicBinding152);
            m_DynamicBindings.Add(dynamicBinding152);
            // RT_Chem2DAC goes to m_AnalogNumeric60.
            DynamicBinding dynamicBinding153 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem2DAC"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric60.DataBindings.Add(dynamicBinding153);
            m_DynamicBindings.Add(dynamicBinding153);
            DynamicBinding dynamicBinding154 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3PPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric55.DataBindings.Add(dynamicBinding154);
            m_DynamicBindings.Add(dynamicBinding154);
            // This completes m_Text31. It is the last DiagnosticFontSize binding in the method.
            DynamicBinding dynamicBinding155 = new DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.DiagnosticFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text31.DataBindings.Add(dynamicBinding155);
            m_DynamicBindings.Add(dynamicBinding155);
            DynamicBinding dynamicBinding156 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3Rate"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric57.DataBindings.Add(dynamicBinding156);
            m_DynamicBindings.Add(dynamicBinding156);
            // This is the final binding: RT_Chem3TargetPPT on m_AnalogNumeric56. After it the
            // method returns, with every binding made here held both by its control and in
            // m_DynamicBindings.
            DynamicBinding dynamicBinding157 = new DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem3TargetPPT"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
            this.m_AnalogNumeric56.DataBindings.Add(dynamicBinding157);
            m_DynamicBindings.Add(dynamicBinding157);
        }
    }
}
