/*
 * Supplies the named expression functions that an expression manager evaluates, each turning a
 * bound input value and global tag readings into a derived VariantValue. Most functions ignore
 * their argument and read tags from Globals.Tags, such as chemical types, the concentration mode,
 * the hardware unit type and job stage counters. Others combine the argument with an Active_ tag,
 * or compare the argument with a fixed code. No state is kept between calls, so each result
 * reflects the tags at that moment. Construction connects data bindings first and then applies
 * language resources.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    #region Using directives

    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools;
	using Peldevio.ApplicationFramework.Tools.MultiLanguage;
	using Peldevio.ApplicationFramework.Controls;
    
    #endregion

    
    /// <summary>
    /// Expression host derived from ExpressionManager. Each public method with the signature
    /// VariantValue f(VariantValue) is one expression function. The parameter is always present
    /// even where the body ignores it, so every function keeps the same shape.
    /// </summary>
    public class Expressions : Peldevio.ApplicationFramework.Tools.Expressions.ExpressionManager
    {
        
        #region Controls
        #endregion
        
        /// <summary>
        /// Runs InitializeComponent before ApplyLanguageInternal, so bindings are connected before
        /// any language resources are applied.
        /// </summary>
        public Expressions()
        {
            this.InitializeComponent();
			this.ApplyLanguageInternal();
        }

        private void InitializeComponent()
        {
            #line 1 "Expressions.cpn"
            this.ConnectDataBindings();
            #line default
        }
        
        /// <summary>
        /// Adds nothing to disposal and passes the disposing flag straight to the base
        /// ExpressionManager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			#line 1 "Expressions.cpn"
			base.Dispose(disposing);
			#line default
        }
        
        /// <summary>
        /// Hidden from editor completion by the EditorBrowsable attribute. It keeps the base
        /// binding behaviour unchanged and is the call InitializeComponent makes during
        /// construction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
			#line 1 "Expressions.cpn"
			base.ConnectDataBindings();
			#line default
        }
        
        private void InitializeObjectCreations()
        {
        }
        
        private void InitializeBeginInits()
        {
        }
        
        private void InitializeEndInits()
        {
        }
        
        #region OnEvaluateExpressions

		/// <summary>
		/// Identity function: the bound value comes back unchanged, whatever its type.
		/// </summary>
		public VariantValue test3(VariantValue value)
		{
			return value;
		}

		/// <summary>
		/// True only when Global_ConcentrationsSelected is 0 and Chem_Chem3Type is exactly 1. It is
		/// narrower than R3, which accepts any type above 0. Example: a type of 2 in mode 0 makes
		/// R3 true and this false. Functions 2 through 8 follow the same pattern, each reading its
		/// own chemical type tag.
		/// </summary>
		public VariantValue ShowLiquidChemical3Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical4Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical5Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical6Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem6Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical7Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem7Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical8Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem8Type.Value == 1;
		}

		public VariantValue ShowLiquidChemical2Rate(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value == 1;
		}

		/// <summary>
		/// Unlike the other ShowLiquidChemicalNRate functions, this one reads no concentration tag.
		/// It casts the bound value to bool and requires that value to be false, together with
		/// Chem_Chem1Type equal to 1. The caller's binding therefore controls the first condition.
		/// </summary>
		public VariantValue ShowLiquidChemical1Rate(VariantValue value)
		{
			return !(bool)value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value == 1;
		}

		/// <summary>
		/// Strict greater-than, so 90 and above yield true while exactly 89 yields false.
		/// </summary>
		public VariantValue StageAlmostComplete(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.RT_StagePercentComplete.Value > 89;
		}

		/// <summary>
		/// True while RT_CurrentStage is below 1. For whole-number stages it is the exact
		/// complement of JobRunning, so 0 means stopped and 1 means running.
		/// </summary>
		public VariantValue JobStopped(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.RT_CurrentStage.Value < 1;
		}

		/// <summary>
		/// True for every RT_ControllerState except the single code 6.
		/// </summary>
		public VariantValue Not_Holding(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.RT_ControllerState.Value != 6;
		}

		/// <summary>
		/// True once RT_CurrentStage reaches 1 or more. See JobStopped for the opposite test.
		/// </summary>
		public VariantValue JobRunning(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.RT_CurrentStage.Value > 0;
		}

		/// <summary>
		/// The BaseStagePlusN functions return JobSummary_BaseStage plus a fixed offset N from 0 to
		/// 19. This lets a row of displays show consecutive stage numbers from one base tag.
		/// Example: a base of 20 gives 20 here and 25 from BaseStagePlus5. The offset 0 version
		/// returns the base sum as-is.
		/// </summary>
		public VariantValue BaseStagePlus0(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 0;
		}

		public VariantValue BaseStagePlus1(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 1;
		}

		public VariantValue BaseStagePlus2(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 2;
		}

		public VariantValue BaseStagePlus3(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 3;
		}

		public VariantValue BaseStagePlus4(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 4;
		}

		public VariantValue BaseStagePlus5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 5;
		}

		public VariantValue BaseStagePlus6(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 6;
		}

		public VariantValue BaseStagePlus7(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 7;
		}

		public VariantValue BaseStagePlus8(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 8;
		}

		public VariantValue BaseStagePlus9(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 9;
		}

		/// <summary>
		/// Offsets run 11 to 16 here. Offsets 10 and 17 appear further down, after 18, so do not
		/// assume the methods are in numeric order when searching for one.
		/// </summary>
		public VariantValue BaseStagePlus11(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 11;
		}

		public VariantValue BaseStagePlus12(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 12;
		}

		public VariantValue BaseStagePlus13(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 13;
		}

		public VariantValue BaseStagePlus14(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 14;
		}

		public VariantValue BaseStagePlus15(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 15;
		}

		public VariantValue BaseStagePlus16(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 16;
		}

		public VariantValue BaseStagePlus18(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 18;
		}

		/// <summary>
		/// Offset 10, placed after offset 18 in the file.
		/// </summary>
		public VariantValue BaseStagePlus10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 10;
		}

		/// <summary>
		/// Offset 17, placed between offsets 10 and 19.
		/// </summary>
		public VariantValue BaseStagePlus17(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 17;
		}

		public VariantValue BaseStagePlus19(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.JobSummary_BaseStage.Value + 19;
		}

		/// <summary>
		/// True only for unit type code 5, which is the same code the CT5 functions test.
		/// </summary>
		public VariantValue Is_Hydrator(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5;
		}

		/// <summary>
		/// The exact complement of Is_Hydrator: true for every unit type other than 5.
		/// </summary>
		public VariantValue Is_Not_Hydrator(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value != 5;
		}

		/// <summary>
		/// PPTn is true when chemical n has a type above 0 and Global_ConcentrationsSelected equals
		/// 1. Both sides are VariantValues, joined by &amp;&amp;, so the concentration tag is only
		/// read when the first side is not false. Example: type 3 in mode 1 gives true, and type 0
		/// gives false in any mode.
		/// </summary>
		public VariantValue PPT2(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT3(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT4(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT6(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem6Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT7(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem7Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT8(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem8Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT11(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem11Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT12(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem12Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		/// <summary>
		/// Rn mirrors PPTn but requires Global_ConcentrationsSelected equal to 0. For one chemical,
		/// PPTn and Rn can never both be true. If the mode is neither 0 nor 1, both are false.
		/// </summary>
		public VariantValue R2(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R3(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R4(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R6(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem6Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R8(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem8Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R9(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem9Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		/// <summary>
		/// PPT9 and PPT10 sit out of numeric order, between R9 and R7. They follow the same rule as
		/// PPT2.
		/// </summary>
		public VariantValue PPT9(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem9Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue PPT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem10Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		public VariantValue R7(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem7Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem10Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R11(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem11Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		public VariantValue R12(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem12Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		/// <summary>
		/// Same test as PPT2, for chemical 1: type above 0 and concentration mode 1.
		/// </summary>
		public VariantValue PPT1(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 1);
		}

		/// <summary>
		/// Counterpart of PPT1 for concentration mode 0.
		/// </summary>
		public VariantValue R1(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.Value == 0);
		}

		/// <summary>
		/// The Active_ functions AND the bound value with one Active_ flag tag. The result is true
		/// only when the binding supplies a true value and the feature flag is set. The flag is
		/// only read once the bound value is not false.
		/// </summary>
		public VariantValue Active_IOX2(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_IOX2.Value;
		}

		public VariantValue Active_Axiomatic(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Axiomatic.Value;
		}

		/// <summary>
		/// Reads the Active_ESX3XL tag, although the method name says 3XL.
		/// </summary>
		public VariantValue Active_3XL(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_ESX3XL.Value;
		}

		public VariantValue Active_Chem1(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem1.Value;
		}

		public VariantValue Active_Chem2(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem2.Value;
		}

		public VariantValue Active_Chem3(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem3.Value;
		}

		public VariantValue Active_Chem4(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem4.Value;
		}

		public VariantValue Active_Chem5(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem5.Value;
		}

		public VariantValue Active_Chem6(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem6.Value;
		}

		public VariantValue Active_Chem7(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem7.Value;
		}

		public VariantValue Active_Chem8(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem8.Value;
		}

		/// <summary>
		/// Despite its name, this reads the Active_Volts tag.
		/// </summary>
		public VariantValue Active_System(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Volts.Value;
		}

		public VariantValue Active_Paddle(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Paddle.Value;
		}

		public VariantValue Active_BlenderRate(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_BlenderRate.Value;
		}

		/// <summary>
		/// Reads the plural Active_HydPressures tag.
		/// </summary>
		public VariantValue Active_HydPressure(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_HydPressures.Value;
		}

		/// <summary>
		/// Ignores every tag and only checks that the bound value is not 10. A value of 5 gives
		/// true and 10 gives false.
		/// </summary>
		public VariantValue NOT_CT10(VariantValue value)
		{
			return value != 10;
		}

		/// <summary>
		/// IsChemNEnabledCT5 requires chemical n's type above 0 and HardwareSetupUnitType equal to
		/// 5. Only chemicals 1 to 5 have a CT5 variant. The chemical 5 variant sits further down,
		/// after IsChem12Enabled.
		/// </summary>
		public VariantValue IsChem1EnabledCT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5);
		}

		public VariantValue IsChem2EnabledCT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5);
		}

		public VariantValue IsChem3EnabledCT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5);
		}

		public VariantValue IsChem4EnabledCT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5);
		}

		/// <summary>
		/// IsChemNEnabledCT10 uses the same chemical test, but with unit type 10. Variants exist
		/// for chemicals 1 through 12, some placed further down.
		/// </summary>
		public VariantValue IsChem1EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem2EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem3EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem4EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem5EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		/// <summary>
		/// True only when the bound value is exactly 4 and the unit type is 5. Both conditions must
		/// hold.
		/// </summary>
		public VariantValue NOT_CT10_AND_SELECTED(VariantValue value)
		{
			return value == 4 && Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5;
		}

		/// <summary>
		/// IsChemNEnabled only tests that chemical n's type is above 0, whatever the unit type or
		/// concentration mode. Type 0 is treated as disabled.
		/// </summary>
		public VariantValue IsChem1Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem1Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem2Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem2Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem3Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem3Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem4Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem4Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem5Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem6Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem6Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem7Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem7Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem8Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem8Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem9Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem9Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem10Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem10Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem11Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem11Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem12Enabled(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem12Type.Value > (VariantValue)(byte)0;
		}

		public VariantValue IsChem5EnabledCT5(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem5Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5);
		}

		/// <summary>
		/// Same gating as Active_IOX2, using the Active_IOX1 flag.
		/// </summary>
		public VariantValue Active_IOX1(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_IOX1.Value;
		}

		public VariantValue Active_Suction(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Suction.Value;
		}

		public VariantValue Active_Chem9(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem9.Value;
		}

		public VariantValue Active_Discharge(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Discharge.Value;
		}

		public VariantValue Active_Chem10(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem10.Value;
		}

		public VariantValue Active_Chem11(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem11.Value;
		}

		public VariantValue Active_Chem12(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Chem12.Value;
		}

		/// <summary>
		/// Reads the Active_HydrationRate tag, although the method name ends in GH.
		/// </summary>
		public VariantValue Active_HydrationGH(VariantValue value)
		{
			return value && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_HydrationRate.Value;
		}

		/// <summary>
		/// The ErrorCode variants need a bound value of exactly 2, while the ComError variants need
		/// exactly 1. Each is gated by its device's Active_Plus1_ flag, so for one device the two
		/// can never both be true.
		/// </summary>
		public VariantValue Active_PVG2_ErrorCode(VariantValue value)
		{
			return (VariantValue)(value == 2) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_PVG2.Value;
		}

		public VariantValue Active_PVG1_ErrorCode(VariantValue value)
		{
			return (VariantValue)(value == 2) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_PVG1.Value;
		}

		public VariantValue Active_S90_ErrorCode(VariantValue value)
		{
			return (VariantValue)(value == 2) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_S90.Value;
		}

		/// <summary>
		/// Bound value 1 with the PVG2 flag set. Note the name has no underscore after Active,
		/// unlike its siblings.
		/// </summary>
		public VariantValue ActivePVG2_ComError(VariantValue value)
		{
			return (VariantValue)(value == 1) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_PVG2.Value;
		}

		public VariantValue Active_S90_ComError(VariantValue value)
		{
			return (VariantValue)(value == 1) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_S90.Value;
		}

		public VariantValue Active_PVG1_ComError(VariantValue value)
		{
			return (VariantValue)(value == 1) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_Plus1_PVG1.Value;
		}

		/// <summary>
		/// Unlike Active_IOX2, which uses the bound value's truth directly, this compares the bound
		/// value numerically with 0 before checking the Active_IOX2 flag.
		/// </summary>
		public VariantValue TestExpression(VariantValue value)
		{
			return value > (VariantValue)(byte)0 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Active_IOX2.Value;
		}

		public VariantValue IsChem7EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem7Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem8EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem8Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem9EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem9Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem10EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem10Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem11EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem11Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		public VariantValue IsChem12EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem12Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		/// <summary>
		/// Liquid rate units are chosen by PIDChem_Type and Units_LiquidChem. When the PID type is
		/// 1, unit setting 1 gives LPM and any other setting gives GPM. Any other PID type gives
		/// RPM. For a given set of tags, exactly one of UseLPM, UseGPM and UseRPM is true.
		/// </summary>
		public VariantValue UseLPM(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.PIDChem_Type.Value == 1 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_LiquidChem.Value == 1;
		}

		/// <summary>
		/// The complement of UseLPM within PID type 1: a unit setting of 0, 2 or anything but 1
		/// selects GPM.
		/// </summary>
		public VariantValue UseGPM(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.PIDChem_Type.Value == 1 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_LiquidChem.Value != 1;
		}

		/// <summary>
		/// Pulses per revolution apply for every ChemSetup_Type except 1. Type 1 switches to the
		/// per-litre or per-gallon functions below.
		/// </summary>
		public VariantValue UsePulsesPerRev(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.ChemSetup_Type.Value != 1;
		}

		/// <summary>
		/// Setup type 1 with Units_LiquidChem above 0 selects pulses per litre. Together with
		/// UsePulsesPerGal, this splits type 1 by whether the unit setting is zero.
		/// </summary>
		public VariantValue UsePulsesPerL(VariantValue value)
		{
			return (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.ChemSetup_Type.Value == 1) && Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_LiquidChem.Value > (VariantValue)(byte)0;
		}

		/// <summary>
		/// Setup type 1 with Units_LiquidChem exactly 0 selects pulses per gallon.
		/// </summary>
		public VariantValue UsePulsesPerGal(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.ChemSetup_Type.Value == 1 && Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_LiquidChem.Value == 0;
		}

		/// <summary>
		/// Fallback unit for any PID type other than 1. It never overlaps UseLPM or UseGPM.
		/// </summary>
		public VariantValue UseRPM(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.PIDChem_Type.Value != 1;
		}

		/// <summary>
		/// Units_DryChem of 2 or more selects SI bulk density. For whole numbers, this and
		/// UseImpBulkDensity are exact complements: 0 and 1 are imperial, and 2 and up are SI.
		/// </summary>
		public VariantValue UseSIBulkDensity(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_DryChem.Value > (VariantValue)(byte)1;
		}

		public VariantValue UseImpBulkDensity(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Units_DryChem.Value < (VariantValue)(byte)2;
		}

		public VariantValue IsChem6EnabledCT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.Chem_Chem6Type.Value > (VariantValue)(byte)0 && (VariantValue)(Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10);
		}

		/// <summary>
		/// True for unit type 5 or 10. With ||, the second read is skipped when the first test
		/// already matched.
		/// </summary>
		public VariantValue Is_CT5_or_CT10(VariantValue value)
		{
			return Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 5 || Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10;
		}

		/// <summary>
		/// Bound value exactly 2, combined with unit type 10. Any other value or unit type gives
		/// false.
		/// </summary>
		public VariantValue IsDryChem6CT10(VariantValue value)
		{
			return value == 2 && Peldevio.ApplicationFramework.Generated.Globals.Tags.HardwareSetupUnitType.Value == 10;
		}


		#endregion
        
		/// <summary>
		/// Constructs a MultiLanguageResourceManager keyed to the Expressions type. No reference is
		/// kept, so whatever that constructor does is this method's entire effect. It runs once
		/// from the constructor and again on every ApplyLanguage call.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
		    #line 1 "Expressions.cpn"
			new MultiLanguageResourceManager(typeof(Expressions));
		
		    #line default
			
		}

		/// <summary>
		/// Applies this type's resources first and then lets the base class apply its own, so any
		/// base step sees the derived language work already done.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			this.ApplyLanguageInternal();
		    #line 1 "Expressions.cpn"
			base.ApplyLanguage();
			#line default
		}

    }
}
