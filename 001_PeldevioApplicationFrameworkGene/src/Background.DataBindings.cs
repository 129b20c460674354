/*
 * Connects the Background form's controls to tag values so that their visibility, blinking,
 * colours, text and font size follow those tags. ConnectDataBindings first runs the base form's
 * binding setup. It then builds one DynamicBinding per control property, each reading the Value
 * member of a proxy made for a "Tags."-prefixed name and passing it through a converter. Every
 * binding is added both to its control's DataBindings and to the form's m_DynamicBindings. One tag
 * can feed many controls, and one control can carry several bindings on different properties from
 * different tags.
 */
#region Using Statements
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Data;
#endregion
namespace Peldevio.ApplicationFramework.Generated
{
public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
{
    #region Connect Data Bindings
    /// <summary>
    /// Connect to the datasource
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    public override void ConnectDataBindings()
    {
        // Runs before any binding here is added, so the base Form's own bindings are connected
        // first; nothing below removes or replaces what the base call set up, it only adds more.
        base.ConnectDataBindings();

        // Each block below has the same shape: target property name, a proxy for one tag, its
        // Value member, then an update mode and a converter. Here RT_StagePercentComplete drives
        // m_Text2's IsBlinkEnabled through a converter built from "StageAlmostComplete" and 1. The
        // same arguments are used again for m_AnalogNumeric1 and m_AnalogNumeric30, each with its
        // own new converter instance.
        DynamicBinding BlinkEnabled = new DynamicBinding("IsBlinkEnabled", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagePercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("StageAlmostComplete", 1));
        this.m_Text2.DataBindings.Add( BlinkEnabled );
        this.m_DynamicBindings.Add( BlinkEnabled );

        // RT_CurrentStage with a converter built from "JobRunning" and 1 sets VisibleDynamicsValue
        // on m_AnalogNumeric1. The same pairing is repeated for m_Text2 and m_AnalogNumeric30,
        // while m_Text38 gets "JobStopped" instead, so one tag drives these controls through
        // converters built with different arguments.
        DynamicBinding VisibleDynamicsValue = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("JobRunning", 1));
        this.m_AnalogNumeric1.DataBindings.Add( VisibleDynamicsValue );
        this.m_DynamicBindings.Add( VisibleDynamicsValue );

        // RT_StatusText supplies m_Text38's Value through the shared
        // VariantValueConverterCF.Default instance rather than a newly built converter.
        DynamicBinding Value = new DynamicBinding("Value", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StatusText"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,VariantValueConverterCF.Default);
        this.m_Text38.DataBindings.Add( Value );
        this.m_DynamicBindings.Add( Value );

        DynamicBinding VisibleDynamicsValue_1 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("JobRunning", 1));
        this.m_Text2.DataBindings.Add( VisibleDynamicsValue_1 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_1 );

        // After this line m_AnalogNumeric1 holds three bindings from two tags:
        // VisibleDynamicsValue from RT_CurrentStage, IsBlinkEnabled from RT_StagePercentComplete,
        // and Value from RT_StagePercentComplete added further down.
        DynamicBinding IsBlinkEnabled = new DynamicBinding("IsBlinkEnabled", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagePercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("StageAlmostComplete", 1));
        this.m_AnalogNumeric1.DataBindings.Add( IsBlinkEnabled );
        this.m_DynamicBindings.Add( IsBlinkEnabled );

        // Although the variable is named Value_1, this binding targets IsBlinkEnabled on
        // m_AnalogNumeric30; that control's Value property is bound in the next block, from a
        // different tag.
        DynamicBinding Value_1 = new DynamicBinding("IsBlinkEnabled", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagePercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("StageAlmostComplete", 1));
        this.m_AnalogNumeric30.DataBindings.Add( Value_1 );
        this.m_DynamicBindings.Add( Value_1 );

        // This block and the next use OnValidation rather than OnPropertyChanged. Under WinForms
        // rules, a value changed in the control is then written back to the tag when the control
        // validates, not on every property change.
        DynamicBinding Value_2 = new DynamicBinding("Value", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation,VariantValueConverterCF.Default);
        this.m_AnalogNumeric30.DataBindings.Add( Value_2 );
        this.m_DynamicBindings.Add( Value_2 );

        DynamicBinding Value_3 = new DynamicBinding("Value", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_StagePercentComplete"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation,VariantValueConverterCF.Default);
        this.m_AnalogNumeric1.DataBindings.Add( Value_3 );
        this.m_DynamicBindings.Add( Value_3 );

        DynamicBinding VisibleDynamicsValue_2 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("JobRunning", 1));
        this.m_AnalogNumeric30.DataBindings.Add( VisibleDynamicsValue_2 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_2 );

        // Same tag and property as the "JobRunning" bindings above, but m_Text38 gets a converter
        // built from "JobStopped" and 1.
        DynamicBinding VisibleDynamicsValue_3 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_CurrentStage"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("JobStopped", 1));
        this.m_Text38.DataBindings.Add( VisibleDynamicsValue_3 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_3 );

        // Alarm_Active drives m_MultiPicture1's visibility through the shared TrueValueOne
        // converter. Alarm_ImageToggle drives its Value in the next block, so this one picture
        // control reads two alarm tags at once.
        DynamicBinding VisibleDynamicsValue_4 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Alarm_Active"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,BoolDynamicsConverterCF.TrueValueOne);
        this.m_MultiPicture1.DataBindings.Add( VisibleDynamicsValue_4 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_4 );

        DynamicBinding Value_4 = new DynamicBinding("Value", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Alarm_ImageToggle"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,VariantValueConverterCF.Default);
        this.m_MultiPicture1.DataBindings.Add( Value_4 );
        this.m_DynamicBindings.Add( Value_4 );

        // m_txtCalc takes its Foreground from Calc_Timer through the form field
        // brushdynamicsconvertercf9, and its Value from Calc_Display. Because the converter is
        // read from a field here, that field must already hold its instance when this method runs.
        DynamicBinding Foreground = new DynamicBinding("Foreground", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Calc_Timer"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf9);
        this.m_txtCalc.DataBindings.Add( Foreground );
        this.m_DynamicBindings.Add( Foreground );

        DynamicBinding Value_5 = new DynamicBinding("Value", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Calc_Display"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,VariantValueConverterCF.Default);
        this.m_txtCalc.DataBindings.Add( Value_5 );
        this.m_DynamicBindings.Add( Value_5 );

        // Global_CurrentScreen drives the visibility of the five white navigation buttons. Each
        // has its own converter: new ones built with 6, 2 and 5, one built from
        // "NOT_CT10_AND_SELECTED" and 1, and the shared TrueValueOne. Changing one of these
        // arguments affects only that button's binding.
        DynamicBinding VisibleDynamicsValue_5 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_CurrentScreen"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 6));
        this.m_btnHammerWhite.DataBindings.Add( VisibleDynamicsValue_5 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_5 );

        DynamicBinding VisibleDynamicsValue_6 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_CurrentScreen"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 2));
        this.m_btnJobWhite.DataBindings.Add( VisibleDynamicsValue_6 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_6 );

        DynamicBinding VisibleDynamicsValue_7 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_CurrentScreen"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,BoolDynamicsConverterCF.TrueValueOne);
        this.m_btnHomeWhite.DataBindings.Add( VisibleDynamicsValue_7 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_7 );

        DynamicBinding VisibleDynamicsValue_8 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_CurrentScreen"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 5));
        this.m_btnTrendWhite.DataBindings.Add( VisibleDynamicsValue_8 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_8 );

        DynamicBinding VisibleDynamicsValue_9 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_CurrentScreen"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("NOT_CT10_AND_SELECTED", 1));
        this.m_btnTubWhite.DataBindings.Add( VisibleDynamicsValue_9 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_9 );

        // Each language button binds Background to Lang_CurrentIndex through its own field,
        // brushdynamicsconvertercf1 to brushdynamicsconvertercf8, one per button. A new language
        // button therefore needs both its own converter field and its own binding block here.
        DynamicBinding Background = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf4);
        this.m_btnTurkish.DataBindings.Add( Background );
        this.m_DynamicBindings.Add( Background );

        DynamicBinding Background_1 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf3);
        this.m_btnFrench.DataBindings.Add( Background_1 );
        this.m_DynamicBindings.Add( Background_1 );

        DynamicBinding Background_2 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf6);
        this.m_btnIndo.DataBindings.Add( Background_2 );
        this.m_DynamicBindings.Add( Background_2 );

        DynamicBinding Background_3 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf5);
        this.m_btnChinese.DataBindings.Add( Background_3 );
        this.m_DynamicBindings.Add( Background_3 );

        DynamicBinding Background_4 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf2);
        this.m_btnSpanish.DataBindings.Add( Background_4 );
        this.m_DynamicBindings.Add( Background_4 );

        // m_btnLogout's visibility follows Global_UserLoggedIn through TrueValueOne, and its font
        // size comes from the binding in the next block.
        DynamicBinding VisibleDynamicsValue_10 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Global_UserLoggedIn"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,BoolDynamicsConverterCF.TrueValueOne);
        this.m_btnLogout.DataBindings.Add( VisibleDynamicsValue_10 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_10 );

        // BackgroundBtnFontSize sets FontSizePixels on six buttons: Logout, Resume, Abort, Start,
        // Hold and Next. Each button gets its own binding object, but all of them share
        // RawConverterCF.Default.
        DynamicBinding FontSizePixels = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnLogout.DataBindings.Add( FontSizePixels );
        this.m_DynamicBindings.Add( FontSizePixels );

        DynamicBinding Background_5 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf1);
        this.m_btnRussian.DataBindings.Add( Background_5 );
        this.m_DynamicBindings.Add( Background_5 );

        // m_btnTub's visibility depends on HardwareSetupUnitType, whereas m_btnTubWhite above
        // depends on Global_CurrentScreen, so the two buttons can be shown or hidden
        // independently.
        DynamicBinding VisibleDynamicsValue_11 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 5));
        this.m_btnTub.DataBindings.Add( VisibleDynamicsValue_11 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_11 );

        DynamicBinding Background_6 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf7);
        this.m_btnHindi.DataBindings.Add( Background_6 );
        this.m_DynamicBindings.Add( Background_6 );

        DynamicBinding FontSizePixels_1 = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnResume.DataBindings.Add( FontSizePixels_1 );
        this.m_DynamicBindings.Add( FontSizePixels_1 );

        DynamicBinding FontSizePixels_2 = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnAbort.DataBindings.Add( FontSizePixels_2 );
        this.m_DynamicBindings.Add( FontSizePixels_2 );

        // RT_ControllerState drives both visibility and blinking of m_btnResume. Both converters
        // are built from the same arguments but are separate instances, so changing one leaves the
        // other binding as it is.
        DynamicBinding VisibleDynamicsValue_12 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_ControllerState"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 6));
        this.m_btnResume.DataBindings.Add( VisibleDynamicsValue_12 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_12 );

        DynamicBinding IsBlinkEnabled_1 = new DynamicBinding("IsBlinkEnabled", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_ControllerState"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("", 6));
        this.m_btnResume.DataBindings.Add( IsBlinkEnabled_1 );
        this.m_DynamicBindings.Add( IsBlinkEnabled_1 );

        // m_btnHold's visibility reads the same RT_ControllerState tag as m_btnResume, through a
        // converter built from "Not_Holding" and 1.
        DynamicBinding VisibleDynamicsValue_13 = new DynamicBinding("VisibleDynamicsValue", Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_ControllerState"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,new BoolDynamicsConverterCF("Not_Holding", 1));
        this.m_btnHold.DataBindings.Add( VisibleDynamicsValue_13 );
        this.m_DynamicBindings.Add( VisibleDynamicsValue_13 );

        DynamicBinding FontSizePixels_3 = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnStart.DataBindings.Add( FontSizePixels_3 );
        this.m_DynamicBindings.Add( FontSizePixels_3 );

        // m_btnPolish uses brushdynamicsconvertercf8, the last of the eight language converter
        // fields.
        DynamicBinding Background_7 = new DynamicBinding("Background", Common.Data.DataItemProxyFactory.CreateProxy("Tags.Lang_CurrentIndex"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,this.brushdynamicsconvertercf8);
        this.m_btnPolish.DataBindings.Add( Background_7 );
        this.m_DynamicBindings.Add( Background_7 );

        DynamicBinding FontSizePixels_4 = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnHold.DataBindings.Add( FontSizePixels_4 );
        this.m_DynamicBindings.Add( FontSizePixels_4 );

        DynamicBinding FontSizePixels_5 = new DynamicBinding("FontSizePixels", Common.Data.DataItemProxyFactory.CreateProxy("Tags.BackgroundBtnFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,RawConverterCF.Default);
        this.m_btnNext.DataBindings.Add( FontSizePixels_5 );
        this.m_DynamicBindings.Add( FontSizePixels_5 );
    }

    /// <summary>Binds a property of a screen's object to a tag, read only (the tag is never written from it) unless an update mode is given.</summary>
    protected void Bind(System.Windows.Forms.IBindableComponent control, string property, string tag, Core.Controls.Api.Bindings.PropertyBinders.IValueConverterCF converter,
        System.Windows.Forms.DataSourceUpdateMode mode = System.Windows.Forms.DataSourceUpdateMode.Never)
    {
        // Builds the proxy path by prefixing "Tags.", so a tag of "Calc_Display" gives
        // "Tags.Calc_Display", the same form used in the calls above. When the caller omits mode,
        // Never is passed.
        DynamicBinding binding = new DynamicBinding(property, DataItemProxyFactory.CreateProxy("Tags." + tag), "Value", true, mode, converter);
        // The binding goes to the control first and is then recorded in m_DynamicBindings, the
        // same two steps as every block above. Bindings made through this helper therefore end up
        // in that collection alongside the rest.
        control.DataBindings.Add(binding);
        m_DynamicBindings.Add(binding);
    }
    #endregion
}

}
