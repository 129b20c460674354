/*
 * Builds a modal setup screen, 800 by 600 pixels, for chemicals numbered 7 to 12. Each chemical
 * gets one row with four controls: a name field, a base-fluid combo box, a bulk-density field and
 * a status button. The constructor first runs InitializeComponent to create and place every
 * control. It then attaches click and mouse-up handlers and writes localized texts into labels and
 * combo items. ConnectDataBindings ties each row to its Chem_ and RT_ tags: the type tag decides
 * which parts of the row show, and edited values flow back to their tags. Clicking a status button
 * steps its RT status tag, and the button's message-library converter turns that value back into
 * the button's text.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Peldevio.ApplicationFramework.Interfaces;

using Peldevio.ApplicationFramework.Common;

using Peldevio.ApplicationFramework.Controls;

using Peldevio.ApplicationFramework.Tools;

using Peldevio.ApplicationFramework.Generated;

#endregion

namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Hidden from editor browsing. The class overrides CreateInstanceData, BindAliases, Dispose,
	/// ApplyLanguage and ConnectDataBindings from its base chain, and every other member here
	/// serves the screen layout, its texts, its bindings or its event handlers.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class Chemical_Setup2 : Background
	{
		#region Control declarations

		/// <summary>
		/// Base-fluid selector for chemical 7, placed at (240, 204). The other five combo boxes sit
		/// in the same column, each 48 pixels lower than the one before. ComboBox12, for chemical
		/// 12, therefore lands at 204 + 5 × 48 = 444. Unlike every other item on this screen, the
		/// six combo boxes go into Controls rather than DrawingPrimitives.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox2;
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox4;
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox6;
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox8;
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox10;
		private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox12;
		/// <summary>
		/// Name field for chemical 7, in the left column at Left 26 with width 193. Its row
		/// partners are AnalogNumeric4, 7, 10, 13 and 16 for chemicals 8 to 12, so the field
		/// numbers step by three while the chemical numbers step by one. These fields use the Text
		/// display format, are limited to 15 characters, and take their value from the RT_ChemNName
		/// tags.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
		/// <summary>
		/// Column headings. Text1 sits over the name column, Text3 over the combo column, Text4
		/// over the density column and Text5 over the button column. ApplyLanguageInternal fills
		/// their texts, and ConnectDataBindings binds each heading's size to the shared font-size
		/// tag.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
		/// <summary>
		/// Bulk-density field for chemical 7 at Left 399. AnalogNumeric5, 8, 11, 14 and 17 follow
		/// for chemicals 8 to 12. These fields show three decimals in a 22-pixel font that keeps
		/// its design-time size, because no font-size binding targets them.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric2;
		/// <summary>
		/// Header bar behind the Text6 title. It spans x 26 to 653, that is Left 26 plus Width 627,
		/// and is filled with a left-to-right gradient.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
		/// <summary>
		/// Screen title in white 28-pixel text, drawn over the header bar at Top 76. Because Text6
		/// is added to DrawingPrimitives after m_Rectangle1, the title comes later in that list
		/// than the bar it overlaps.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text6;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric5;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric10;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric11;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric13;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric14;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric16;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric17;
		/// <summary>
		/// Separator drawn at y 187. It runs across the same 26 to 653 span as the header bar,
		/// between the headings and the first row at Top 204.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line2;
		/// <summary>
		/// Status button for chemical 7 at (548, 204). btnChem8 to btnChem12 follow the same
		/// 48-pixel row step. Each button's text comes from its RT_ChemNStatus tag through its own
		/// message-library converter, and its click handler steps that same tag.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem7;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem8;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem9;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem10;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem11;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChem12;
		/// <summary>
		/// Blue arrow symbol at (51, 491). A mouse-up on it, or on the Back label m_Text2 placed
		/// under it at Top 553, calls the back-screen action.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
		/// <summary>
		/// Label under the red arrow. Its text is "1 - 6", and a mouse-up on it or on m_btnPrev6
		/// shows Globals.Chemical_Setup.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_txtPrev6;
		private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_btnPrev6;
		/// <summary>
		/// Imperial and SI bulk-density unit labels. Both occupy the same 285 by 67 box at (309,
		/// 123), and both take their visibility from the Units_DryChem tag, each through a
		/// different converter. Those converters decide which text appears above the density
		/// column.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text8;
		
		/// <summary>
		/// Each adapter property returns AdapterService.CreateAdapter applied to the matching m_
		/// field, which gives scripts and event wiring a typed wrapper around the control. The
		/// getter makes that call on every access, and nothing is cached in this class.
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric1);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text1);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text3);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text4);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text5);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric2
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric2);
			}
		}
		
		/// <summary>
		/// Combo-box adapters follow the same pattern. Adapter names drop the m_ prefix but keep
		/// the designer numbers, so ComboBox2 wraps m_ComboBox2 and belongs to chemical 7, not
		/// chemical 2.
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox2
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox2);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(m_Rectangle1);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text6
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text6);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric4);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric5
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric5);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox4
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox4);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric7);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric8
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric8);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox6
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox6);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric10
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric10);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric11
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric11);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox8
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox8);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric13
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric13);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric14
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric14);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox10
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox10);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric16
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric16);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric17
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric17);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox12
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox12);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line2
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(m_Line2);
			}
		}
		
		/// <summary>
		/// The constructor subscribes each button's Click through these adapter properties. The
		/// click handlers are therefore attached to the adapter's event rather than directly to
		/// m_btnChem7 through m_btnChem12.
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem7
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem7);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem8
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem8);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem9
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem9);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem10
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem10);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem11
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem11);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChem12
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnChem12);
			}
		}

		/// <summary>
		/// Picture3 and btnPrev6 wrap PictureCF symbols in a RenderableCFAdapter. Their mouse-up
		/// handlers, by contrast, are attached to the raw m_ fields in the constructor, not to
		/// these adapters.
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture3
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_Picture3);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text2);
			}
		}
				
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtPrev6
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_txtPrev6);
			}
		}
				
		/// <summary>
		/// Despite the btn prefix, this wraps a PictureCF symbol, not a Button, which is why its
		/// adapter type is RenderableCFAdapter rather than ButtonCFAdapter.
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter btnPrev6
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_btnPrev6);
			}
		}
		
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text7);
			}
		}
			
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text8
		{
			get
			{
				return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text8);
			}
		}
		
		#endregion

		#region Constructor, Finalizer and Attributes

		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Six converters, one per status button in order: cf1 serves btnChem7 and cf6 serves
		/// btnChem12. InitializeComponent points each one at the AutoManualStatus message-library
		/// group with its own resolver. ConnectDataBindings then uses them to turn RT_ChemNStatus
		/// values into button text. They are fields rather than locals because InitializeComponent
		/// builds them and ConnectDataBindings uses them.
		/// </summary>
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf2;
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf3;
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf4;
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf5;
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf6;
		/// <summary>
		/// The order of steps matters here. InitializeComponent creates the controls that the
		/// adapter properties and the raw event subscriptions below refer to. ApplyLanguageInternal
		/// writes texts into those same controls, so both steps have to follow InitializeComponent.
		/// </summary>
		public Chemical_Setup2()
		{
			InitializeComponent();
			// Six Click handlers, each of which steps exactly one RT_ChemNStatus tag. Handler N
			// belongs to chemical N.
			btnChem7.Click += new EventHandler(btnChem7_Click);
			btnChem8.Click += new EventHandler(btnChem8_Click);
			btnChem9.Click += new EventHandler(btnChem9_Click);
			btnChem10.Click += new EventHandler(btnChem10_Click);
			btnChem11.Click += new EventHandler(btnChem11_Click);
			btnChem12.Click += new EventHandler(btnChem12_Click);
			// Opened is routed to an empty handler, so opening the screen runs no code of its own.
			Adapter.Opened += new EventHandler(Chemical_Setup_Opened);
			// The blue arrow and the Back label share the back-screen action. The red arrow and
			// the "1 - 6" label both open the other chemical setup screen.
			m_Picture3.MouseUp += new EventHandler(m_Picture3_Action_MouseUp);
			m_Text2.MouseUp += new EventHandler(m_Text2_Action_MouseUp);
			m_txtPrev6.MouseUp += new EventHandler(m_txtPrev6_Action_MouseUp);
			m_btnPrev6.MouseUp += new EventHandler(m_btnPrev6_Action_MouseUp);

			// Fills label texts and combo-box item texts from the resource manager at
			// construction. ApplyLanguage runs the same method again.
			ApplyLanguageInternal();
		}
		
		#endregion

		#region Alias definition

		/// <summary>
		/// Returns exactly one alias instance, built by CreateInstanceData_Default. The list is
		/// created with capacity 1 for that single entry and then turned into the array that
		/// AliasInstancesCF holds.
		/// </summary>
		protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
		{
			var aliasInstances = new System.Collections.Generic.List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);
			aliasInstances.Add(CreateInstanceData_Default());
			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF() { Instances = aliasInstances.ToArray() };
		}

		/// <summary>
		/// The single instance is named Default and carries an empty value array. This matches
		/// BindAliases, which has nothing to bind.
		/// </summary>
		private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
		{
			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF() { Name = "Default", Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[]{} 	};
		}

		#endregion

		#region Symbols binding

		/// <summary>
		/// Left empty because the only alias instance defines no values.
		/// </summary>
		protected override void BindAliases()
		{
		}
		#endregion

		/// <summary>
		/// Lets the base class dispose first, then disposes the container. components is assigned
		/// only in InitializeComponent, which the constructor runs before anything else.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			components.Dispose();
		}
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// Creates every control and helper object, then sets properties between the BeginInit and
		/// EndInit calls and inside SuspendLayout and ResumeLayout(false). Every control that gets
		/// BeginInit later gets its matching EndInit. Rows step 48 pixels, from Top 204 down to
		/// 444. Each combo box gets a two-entry StringIntervalMapper: the first entry shows Blender
		/// and leaves Start and End unset, while the second covers exactly the value 1 and shows
		/// Hydrator. Text8's mapper sets only a default text, kg / m³.
		/// </summary>
		private void InitializeComponent()
		{
			this.messagelibrarydynamicsconvertercf6 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.messagelibrarydynamicsconvertercf5 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.messagelibrarydynamicsconvertercf4 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.messagelibrarydynamicsconvertercf3 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.messagelibrarydynamicsconvertercf2 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.messagelibrarydynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.components = new System.ComponentModel.Container();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval1 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval5 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval6 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval7 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval8 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper5 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval9 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval10 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper6 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval11 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval12 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver2 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver3 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver4 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver5 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper5 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver6 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper6 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper7 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
			this.m_ComboBox2 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_ComboBox4 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_ComboBox6 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_ComboBox8 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_ComboBox10 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_ComboBox12 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
			this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_AnalogNumeric2 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
			this.m_Text6 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_AnalogNumeric4 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric5 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric10 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric11 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric13 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric14 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric16 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric17 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Line2 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
			this.m_btnChem7 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnChem8 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnChem9 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnChem10 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnChem11 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnChem12 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_Picture3 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
			this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_txtPrev6 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_btnPrev6 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
			this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text8 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPrev6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnPrev6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text8)).BeginInit();
			this.SuspendLayout();
			this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.Fixed3D;
			this.ControlBox = false;
			// 
			// m_ComboBox2
			// 
			this.m_ComboBox2.Bold = true;
			this.m_ComboBox2.EnabledDynamicsValue = true;
			this.m_ComboBox2.FontFamily = "Arial Unicode MS";
			this.m_ComboBox2.FontSizePixels = 18;
			this.m_ComboBox2.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper1.DefaultValue = null;
			stringinterval1.Value = "Blender";
			stringinterval2.End = 1D;
			stringinterval2.Start = 1D;
			stringinterval2.Value = "Hydrator";
			stringintervalmapper1.Intervals.Add(stringinterval1);
			stringintervalmapper1.Intervals.Add(stringinterval2);
			this.m_ComboBox2.IntervalMapper = stringintervalmapper1;
			this.m_ComboBox2.Location = new System.Drawing.Point(240, 204);
			this.m_ComboBox2.Name = "m_ComboBox2";
			this.m_ComboBox2.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox2.TabIndex = int.MaxValue;
			this.m_ComboBox2.VisibleDynamicsValue = true;
			// 
			// m_ComboBox4
			// 
			this.m_ComboBox4.Bold = true;
			this.m_ComboBox4.EnabledDynamicsValue = true;
			this.m_ComboBox4.FontFamily = "Arial Unicode MS";
			this.m_ComboBox4.FontSizePixels = 18;
			this.m_ComboBox4.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper2.DefaultValue = null;
			stringinterval3.Value = "Blender";
			stringinterval4.End = 1D;
			stringinterval4.Start = 1D;
			stringinterval4.Value = "Hydrator";
			stringintervalmapper2.Intervals.Add(stringinterval3);
			stringintervalmapper2.Intervals.Add(stringinterval4);
			this.m_ComboBox4.IntervalMapper = stringintervalmapper2;
			this.m_ComboBox4.Location = new System.Drawing.Point(240, 252);
			this.m_ComboBox4.Name = "m_ComboBox4";
			this.m_ComboBox4.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox4.TabIndex = int.MaxValue;
			this.m_ComboBox4.VisibleDynamicsValue = true;
			// 
			// m_ComboBox6
			// 
			this.m_ComboBox6.Bold = true;
			this.m_ComboBox6.EnabledDynamicsValue = true;
			this.m_ComboBox6.FontFamily = "Arial Unicode MS";
			this.m_ComboBox6.FontSizePixels = 18;
			this.m_ComboBox6.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper3.DefaultValue = null;
			stringinterval5.Value = "Blender";
			stringinterval6.End = 1D;
			stringinterval6.Start = 1D;
			stringinterval6.Value = "Hydrator";
			stringintervalmapper3.Intervals.Add(stringinterval5);
			stringintervalmapper3.Intervals.Add(stringinterval6);
			this.m_ComboBox6.IntervalMapper = stringintervalmapper3;
			this.m_ComboBox6.Location = new System.Drawing.Point(240, 300);
			this.m_ComboBox6.Name = "m_ComboBox6";
			this.m_ComboBox6.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox6.TabIndex = int.MaxValue;
			this.m_ComboBox6.VisibleDynamicsValue = true;
			// 
			// m_ComboBox8
			// 
			this.m_ComboBox8.Bold = true;
			this.m_ComboBox8.EnabledDynamicsValue = true;
			this.m_ComboBox8.FontFamily = "Arial Unicode MS";
			this.m_ComboBox8.FontSizePixels = 18;
			this.m_ComboBox8.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper4.DefaultValue = null;
			stringinterval7.Value = "Blender";
			stringinterval8.End = 1D;
			stringinterval8.Start = 1D;
			stringinterval8.Value = "Hydrator";
			stringintervalmapper4.Intervals.Add(stringinterval7);
			stringintervalmapper4.Intervals.Add(stringinterval8);
			this.m_ComboBox8.IntervalMapper = stringintervalmapper4;
			this.m_ComboBox8.Location = new System.Drawing.Point(240, 348);
			this.m_ComboBox8.Name = "m_ComboBox8";
			this.m_ComboBox8.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox8.TabIndex = int.MaxValue;
			this.m_ComboBox8.VisibleDynamicsValue = true;
			// 
			// m_ComboBox10
			// 
			this.m_ComboBox10.Bold = true;
			this.m_ComboBox10.EnabledDynamicsValue = true;
			this.m_ComboBox10.FontFamily = "Arial Unicode MS";
			this.m_ComboBox10.FontSizePixels = 18;
			this.m_ComboBox10.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper5.DefaultValue = null;
			stringinterval9.Value = "Blender";
			stringinterval10.End = 1D;
			stringinterval10.Start = 1D;
			stringinterval10.Value = "Hydrator";
			stringintervalmapper5.Intervals.Add(stringinterval9);
			stringintervalmapper5.Intervals.Add(stringinterval10);
			this.m_ComboBox10.IntervalMapper = stringintervalmapper5;
			this.m_ComboBox10.Location = new System.Drawing.Point(240, 396);
			this.m_ComboBox10.Name = "m_ComboBox10";
			this.m_ComboBox10.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox10.TabIndex = int.MaxValue;
			this.m_ComboBox10.VisibleDynamicsValue = true;
			// 
			// m_ComboBox12
			// 
			this.m_ComboBox12.Bold = true;
			this.m_ComboBox12.EnabledDynamicsValue = true;
			this.m_ComboBox12.FontFamily = "Arial Unicode MS";
			this.m_ComboBox12.FontSizePixels = 18;
			this.m_ComboBox12.ForeColor = System.Drawing.Color.Black;
			stringintervalmapper6.DefaultValue = null;
			stringinterval11.Value = "Blender";
			stringinterval12.End = 1D;
			stringinterval12.Start = 1D;
			stringinterval12.Value = "Hydrator";
			stringintervalmapper6.Intervals.Add(stringinterval11);
			stringintervalmapper6.Intervals.Add(stringinterval12);
			this.m_ComboBox12.IntervalMapper = stringintervalmapper6;
			this.m_ComboBox12.Location = new System.Drawing.Point(240, 444);
			this.m_ComboBox12.Name = "m_ComboBox12";
			this.m_ComboBox12.Size = new System.Drawing.Size(135, 21);
			this.m_ComboBox12.TabIndex = int.MaxValue;
			this.m_ComboBox12.VisibleDynamicsValue = true;
			this.Controls.Add(this.m_ComboBox2);
			this.Controls.Add(this.m_ComboBox4);
			this.Controls.Add(this.m_ComboBox6);
			this.Controls.Add(this.m_ComboBox8);
			this.Controls.Add(this.m_ComboBox10);
			this.Controls.Add(this.m_ComboBox12);
			this.m_AnalogNumeric1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric1.BlinkDynamicsValue = false;
			this.m_AnalogNumeric1.Bold = true;
			this.m_AnalogNumeric1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric1.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric1.EnabledDynamicsValue = true;
			this.m_AnalogNumeric1.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric1.FontSizePixels = 11;
			this.m_AnalogNumeric1.Height = 34;
			this.m_AnalogNumeric1.Left = 26;
			this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric1.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
			this.m_AnalogNumeric1.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric1.Top = 204;
			this.m_AnalogNumeric1.VisibleDynamicsValue = true;
			this.m_AnalogNumeric1.Width = 193;
			// 
			// m_Text1
			// 
			this.m_Text1.AutoSize = false;
			this.m_Text1.BlinkDynamicsValue = false;
			this.m_Text1.Bold = true;
			this.m_Text1.EnabledDynamicsValue = true;
			this.m_Text1.FontFamily = "Arial Unicode MS";
			this.m_Text1.FontSizePixels = 11;
			this.m_Text1.Height = 60;
			this.m_Text1.Left = 31;
			this.m_Text1.MultiLine = true;
			this.m_Text1.Name = "m_Text1";
			this.m_Text1.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text1.TextHorizontalAlignment = "Center";
			this.m_Text1.TextVerticalAlignment = "Bottom";
			this.m_Text1.Top = 130;
			this.m_Text1.VisibleDynamicsValue = true;
			this.m_Text1.Width = 182;
			this.m_Text1.WordWrap = true;
			// 
			// m_Text3
			// 
			this.m_Text3.AutoSize = false;
			this.m_Text3.BlinkDynamicsValue = false;
			this.m_Text3.Bold = true;
			this.m_Text3.EnabledDynamicsValue = true;
			this.m_Text3.FontFamily = "Arial Unicode MS";
			this.m_Text3.FontSizePixels = 11;
			this.m_Text3.Height = 60;
			this.m_Text3.Left = 219;
			this.m_Text3.MultiLine = true;
			this.m_Text3.Name = "m_Text3";
			this.m_Text3.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text3.TextHorizontalAlignment = "Center";
			this.m_Text3.TextVerticalAlignment = "Bottom";
			this.m_Text3.Top = 130;
			this.m_Text3.VisibleDynamicsValue = true;
			this.m_Text3.Width = 174;
			this.m_Text3.WordWrap = true;
			// 
			// m_Text4
			// 
			this.m_Text4.AutoSize = false;
			this.m_Text4.BlinkDynamicsValue = false;
			this.m_Text4.Bold = true;
			this.m_Text4.EnabledDynamicsValue = true;
			this.m_Text4.FontFamily = "Arial Unicode MS";
			this.m_Text4.FontSizePixels = 11;
			this.m_Text4.Height = 67;
			this.m_Text4.Left = 358;
			this.m_Text4.MultiLine = true;
			this.m_Text4.Name = "m_Text4";
			this.m_Text4.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text4.TextHorizontalAlignment = "Center";
			this.m_Text4.TextVerticalAlignment = "Bottom";
			this.m_Text4.Top = 105;
			this.m_Text4.VisibleDynamicsValue = true;
			this.m_Text4.Width = 187;
			this.m_Text4.WordWrap = true;
			// 
			// m_Text5
			// 
			this.m_Text5.AutoSize = false;
			this.m_Text5.BlinkDynamicsValue = false;
			this.m_Text5.Bold = true;
			this.m_Text5.EnabledDynamicsValue = true;
			this.m_Text5.FontFamily = "Arial Unicode MS";
			this.m_Text5.FontSizePixels = 11;
			this.m_Text5.Height = 60;
			this.m_Text5.Left = 535;
			this.m_Text5.MultiLine = true;
			this.m_Text5.Name = "m_Text5";
			this.m_Text5.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text5.TextHorizontalAlignment = "Center";
			this.m_Text5.TextVerticalAlignment = "Bottom";
			this.m_Text5.Top = 130;
			this.m_Text5.VisibleDynamicsValue = true;
			this.m_Text5.Width = 124;
			this.m_Text5.WordWrap = true;
			this.m_AnalogNumeric2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric2.BlinkDynamicsValue = false;
			this.m_AnalogNumeric2.Bold = true;
			this.m_AnalogNumeric2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric2.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric2.EnabledDynamicsValue = true;
			this.m_AnalogNumeric2.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric2.FontSizePixels = 22;
			this.m_AnalogNumeric2.Height = 34;
			this.m_AnalogNumeric2.Left = 399;
			this.m_AnalogNumeric2.Name = "m_AnalogNumeric2";
			this.m_AnalogNumeric2.NumberOfDecimals = 3;
			this.m_AnalogNumeric2.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric2.Top = 204;
			this.m_AnalogNumeric2.VisibleDynamicsValue = true;
			this.m_AnalogNumeric2.Width = 105;
			this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle1.BlinkDynamicsValue = false;
			this.m_Rectangle1.EnabledDynamicsValue = true;
			this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_Rectangle1.Height = 38;
			this.m_Rectangle1.Left = 26;
			this.m_Rectangle1.Name = "m_Rectangle1";
			this.m_Rectangle1.ScreenOwnerName = "Chemical_Setup2";
			this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_Rectangle1.Top = 82;
			this.m_Rectangle1.VisibleDynamicsValue = true;
			this.m_Rectangle1.Width = 627;
			this.m_Text6.AutoSize = false;
			this.m_Text6.BlinkDynamicsValue = false;
			this.m_Text6.Bold = true;
			this.m_Text6.EnabledDynamicsValue = true;
			this.m_Text6.FontFamily = "Arial Unicode MS";
			this.m_Text6.FontSizePixels = 28;
			this.m_Text6.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text6.Height = 44;
			this.m_Text6.Left = 32;
			this.m_Text6.Name = "m_Text6";
			this.m_Text6.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text6.TextHorizontalAlignment = "Center";
			this.m_Text6.Top = 76;
			this.m_Text6.VisibleDynamicsValue = true;
			this.m_Text6.Width = 616;
			this.m_AnalogNumeric4.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric4.BlinkDynamicsValue = false;
			this.m_AnalogNumeric4.Bold = true;
			this.m_AnalogNumeric4.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric4.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric4.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric4.EnabledDynamicsValue = true;
			this.m_AnalogNumeric4.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric4.FontSizePixels = 11;
			this.m_AnalogNumeric4.Height = 34;
			this.m_AnalogNumeric4.Left = 26;
			this.m_AnalogNumeric4.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric4.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric4.Name = "m_AnalogNumeric4";
			this.m_AnalogNumeric4.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric4.Top = 252;
			this.m_AnalogNumeric4.VisibleDynamicsValue = true;
			this.m_AnalogNumeric4.Width = 193;
			this.m_AnalogNumeric5.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric5.BlinkDynamicsValue = false;
			this.m_AnalogNumeric5.Bold = true;
			this.m_AnalogNumeric5.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric5.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric5.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric5.EnabledDynamicsValue = true;
			this.m_AnalogNumeric5.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric5.FontSizePixels = 22;
			this.m_AnalogNumeric5.Height = 34;
			this.m_AnalogNumeric5.Left = 399;
			this.m_AnalogNumeric5.Name = "m_AnalogNumeric5";
			this.m_AnalogNumeric5.NumberOfDecimals = 3;
			this.m_AnalogNumeric5.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric5.Top = 252;
			this.m_AnalogNumeric5.VisibleDynamicsValue = true;
			this.m_AnalogNumeric5.Width = 105;
			this.m_AnalogNumeric7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric7.BlinkDynamicsValue = false;
			this.m_AnalogNumeric7.Bold = true;
			this.m_AnalogNumeric7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric7.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric7.EnabledDynamicsValue = true;
			this.m_AnalogNumeric7.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric7.FontSizePixels = 11;
			this.m_AnalogNumeric7.Height = 34;
			this.m_AnalogNumeric7.Left = 26;
			this.m_AnalogNumeric7.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric7.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric7.Name = "m_AnalogNumeric7";
			this.m_AnalogNumeric7.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric7.Top = 300;
			this.m_AnalogNumeric7.VisibleDynamicsValue = true;
			this.m_AnalogNumeric7.Width = 193;
			this.m_AnalogNumeric8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric8.BlinkDynamicsValue = false;
			this.m_AnalogNumeric8.Bold = true;
			this.m_AnalogNumeric8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric8.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric8.EnabledDynamicsValue = true;
			this.m_AnalogNumeric8.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric8.FontSizePixels = 22;
			this.m_AnalogNumeric8.Height = 34;
			this.m_AnalogNumeric8.Left = 399;
			this.m_AnalogNumeric8.Name = "m_AnalogNumeric8";
			this.m_AnalogNumeric8.NumberOfDecimals = 3;
			this.m_AnalogNumeric8.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric8.Top = 300;
			this.m_AnalogNumeric8.VisibleDynamicsValue = true;
			this.m_AnalogNumeric8.Width = 105;
			this.m_AnalogNumeric10.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric10.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric10.BlinkDynamicsValue = false;
			this.m_AnalogNumeric10.Bold = true;
			this.m_AnalogNumeric10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric10.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric10.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric10.EnabledDynamicsValue = true;
			this.m_AnalogNumeric10.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric10.FontSizePixels = 11;
			this.m_AnalogNumeric10.Height = 34;
			this.m_AnalogNumeric10.Left = 26;
			this.m_AnalogNumeric10.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric10.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric10.Name = "m_AnalogNumeric10";
			this.m_AnalogNumeric10.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric10.Top = 348;
			this.m_AnalogNumeric10.VisibleDynamicsValue = true;
			this.m_AnalogNumeric10.Width = 193;
			this.m_AnalogNumeric11.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric11.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric11.BlinkDynamicsValue = false;
			this.m_AnalogNumeric11.Bold = true;
			this.m_AnalogNumeric11.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric11.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric11.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric11.EnabledDynamicsValue = true;
			this.m_AnalogNumeric11.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric11.FontSizePixels = 22;
			this.m_AnalogNumeric11.Height = 34;
			this.m_AnalogNumeric11.Left = 399;
			this.m_AnalogNumeric11.Name = "m_AnalogNumeric11";
			this.m_AnalogNumeric11.NumberOfDecimals = 3;
			this.m_AnalogNumeric11.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric11.Top = 348;
			this.m_AnalogNumeric11.VisibleDynamicsValue = true;
			this.m_AnalogNumeric11.Width = 105;
			this.m_AnalogNumeric13.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric13.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric13.BlinkDynamicsValue = false;
			this.m_AnalogNumeric13.Bold = true;
			this.m_AnalogNumeric13.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric13.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric13.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric13.EnabledDynamicsValue = true;
			this.m_AnalogNumeric13.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric13.FontSizePixels = 11;
			this.m_AnalogNumeric13.Height = 34;
			this.m_AnalogNumeric13.Left = 26;
			this.m_AnalogNumeric13.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric13.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric13.Name = "m_AnalogNumeric13";
			this.m_AnalogNumeric13.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric13.Top = 396;
			this.m_AnalogNumeric13.VisibleDynamicsValue = true;
			this.m_AnalogNumeric13.Width = 193;
			this.m_AnalogNumeric14.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric14.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric14.BlinkDynamicsValue = false;
			this.m_AnalogNumeric14.Bold = true;
			this.m_AnalogNumeric14.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric14.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric14.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric14.EnabledDynamicsValue = true;
			this.m_AnalogNumeric14.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric14.FontSizePixels = 22;
			this.m_AnalogNumeric14.Height = 34;
			this.m_AnalogNumeric14.Left = 399;
			this.m_AnalogNumeric14.Name = "m_AnalogNumeric14";
			this.m_AnalogNumeric14.NumberOfDecimals = 3;
			this.m_AnalogNumeric14.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric14.Top = 396;
			this.m_AnalogNumeric14.VisibleDynamicsValue = true;
			this.m_AnalogNumeric14.Width = 105;
			this.m_AnalogNumeric16.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric16.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric16.BlinkDynamicsValue = false;
			this.m_AnalogNumeric16.Bold = true;
			this.m_AnalogNumeric16.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric16.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric16.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Text;
			this.m_AnalogNumeric16.EnabledDynamicsValue = true;
			this.m_AnalogNumeric16.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric16.FontSizePixels = 11;
			this.m_AnalogNumeric16.Height = 34;
			this.m_AnalogNumeric16.Left = 26;
			this.m_AnalogNumeric16.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric16.MaxNumberOfCharacters = 15;
			this.m_AnalogNumeric16.Name = "m_AnalogNumeric16";
			this.m_AnalogNumeric16.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric16.Top = 444;
			this.m_AnalogNumeric16.VisibleDynamicsValue = true;
			this.m_AnalogNumeric16.Width = 193;
			this.m_AnalogNumeric17.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
			this.m_AnalogNumeric17.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degrees315);
			this.m_AnalogNumeric17.BlinkDynamicsValue = false;
			this.m_AnalogNumeric17.Bold = true;
			this.m_AnalogNumeric17.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_AnalogNumeric17.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric17.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Target;
			this.m_AnalogNumeric17.EnabledDynamicsValue = true;
			this.m_AnalogNumeric17.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric17.FontSizePixels = 22;
			this.m_AnalogNumeric17.Height = 34;
			this.m_AnalogNumeric17.Left = 399;
			this.m_AnalogNumeric17.Name = "m_AnalogNumeric17";
			this.m_AnalogNumeric17.NumberOfDecimals = 3;
			this.m_AnalogNumeric17.ScreenOwnerName = "Chemical_Setup2";
			this.m_AnalogNumeric17.Top = 444;
			this.m_AnalogNumeric17.VisibleDynamicsValue = true;
			this.m_AnalogNumeric17.Width = 105;
			this.m_Line2.BlinkDynamicsValue = false;
			this.m_Line2.EnabledDynamicsValue = true;
			this.m_Line2.Fill = null;
			this.m_Line2.Name = "m_Line2";
			this.m_Line2.ScreenOwnerName = "Chemical_Setup2";
			this.m_Line2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_Line2.VisibleDynamicsValue = true;
			this.m_Line2.X1 = 26;
			this.m_Line2.X2 = 653;
			this.m_Line2.Y1 = 187;
			this.m_Line2.Y2 = 187;
			this.m_btnChem7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem7.BlinkDynamicsValue = false;
			this.m_btnChem7.Bold = true;
			this.m_btnChem7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupResolver = messagelibrarygroupresolver1;
			this.m_btnChem7.EnabledDynamicsValue = true;
			this.m_btnChem7.FontFamily = "Arial Unicode MS";
			this.m_btnChem7.FontSizePixels = 11;
			this.m_btnChem7.Height = 34;
			this.m_btnChem7.IndicatorMargin = null;
			this.m_btnChem7.Left = 548;
			this.m_btnChem7.Name = "m_btnChem7";
			this.m_btnChem7.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem7.SymbolIntervalMapper = symbolintervalmapper1;
			this.m_btnChem7.TextHeight = 30;
			this.m_btnChem7.TextValue = 0D;
			this.m_btnChem7.TextWidth = 90;
			this.m_btnChem7.Top = 204;
			this.m_btnChem7.Value = 0D;
			this.m_btnChem7.VisibleDynamicsValue = true;
			this.m_btnChem7.Width = 100;
			this.m_btnChem8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem8.BlinkDynamicsValue = false;
			this.m_btnChem8.Bold = true;
			this.m_btnChem8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf2.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf2.MessageLibraryGroupResolver = messagelibrarygroupresolver2;
			this.m_btnChem8.EnabledDynamicsValue = true;
			this.m_btnChem8.FontFamily = "Arial Unicode MS";
			this.m_btnChem8.FontSizePixels = 11;
			this.m_btnChem8.Height = 34;
			this.m_btnChem8.IndicatorMargin = null;
			this.m_btnChem8.Left = 548;
			this.m_btnChem8.Name = "m_btnChem8";
			this.m_btnChem8.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem8.SymbolIntervalMapper = symbolintervalmapper2;
			this.m_btnChem8.TextHeight = 30;
			this.m_btnChem8.TextValue = 0D;
			this.m_btnChem8.TextWidth = 90;
			this.m_btnChem8.Top = 252;
			this.m_btnChem8.Value = 0D;
			this.m_btnChem8.VisibleDynamicsValue = true;
			this.m_btnChem8.Width = 100;
			this.m_btnChem9.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem9.BlinkDynamicsValue = false;
			this.m_btnChem9.Bold = true;
			this.m_btnChem9.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem9.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf3.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf3.MessageLibraryGroupResolver = messagelibrarygroupresolver3;
			this.m_btnChem9.EnabledDynamicsValue = true;
			this.m_btnChem9.FontFamily = "Arial Unicode MS";
			this.m_btnChem9.FontSizePixels = 11;
			this.m_btnChem9.Height = 34;
			this.m_btnChem9.IndicatorMargin = null;
			this.m_btnChem9.Left = 548;
			this.m_btnChem9.Name = "m_btnChem9";
			this.m_btnChem9.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem9.SymbolIntervalMapper = symbolintervalmapper3;
			this.m_btnChem9.TextHeight = 30;
			this.m_btnChem9.TextValue = 0D;
			this.m_btnChem9.TextWidth = 90;
			this.m_btnChem9.Top = 300;
			this.m_btnChem9.Value = 0D;
			this.m_btnChem9.VisibleDynamicsValue = true;
			this.m_btnChem9.Width = 100;
			this.m_btnChem10.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem10.BlinkDynamicsValue = false;
			this.m_btnChem10.Bold = true;
			this.m_btnChem10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem10.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf4.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf4.MessageLibraryGroupResolver = messagelibrarygroupresolver4;
			this.m_btnChem10.EnabledDynamicsValue = true;
			this.m_btnChem10.FontFamily = "Arial Unicode MS";
			this.m_btnChem10.FontSizePixels = 11;
			this.m_btnChem10.Height = 34;
			this.m_btnChem10.IndicatorMargin = null;
			this.m_btnChem10.Left = 548;
			this.m_btnChem10.Name = "m_btnChem10";
			this.m_btnChem10.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem10.SymbolIntervalMapper = symbolintervalmapper4;
			this.m_btnChem10.TextHeight = 30;
			this.m_btnChem10.TextValue = 0D;
			this.m_btnChem10.TextWidth = 90;
			this.m_btnChem10.Top = 348;
			this.m_btnChem10.Value = 0D;
			this.m_btnChem10.VisibleDynamicsValue = true;
			this.m_btnChem10.Width = 100;
			this.m_btnChem11.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem11.BlinkDynamicsValue = false;
			this.m_btnChem11.Bold = true;
			this.m_btnChem11.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem11.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf5.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf5.MessageLibraryGroupResolver = messagelibrarygroupresolver5;
			this.m_btnChem11.EnabledDynamicsValue = true;
			this.m_btnChem11.FontFamily = "Arial Unicode MS";
			this.m_btnChem11.FontSizePixels = 11;
			this.m_btnChem11.Height = 34;
			this.m_btnChem11.IndicatorMargin = null;
			this.m_btnChem11.Left = 548;
			this.m_btnChem11.Name = "m_btnChem11";
			this.m_btnChem11.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem11.SymbolIntervalMapper = symbolintervalmapper5;
			this.m_btnChem11.TextHeight = 30;
			this.m_btnChem11.TextValue = 0D;
			this.m_btnChem11.TextWidth = 90;
			this.m_btnChem11.Top = 396;
			this.m_btnChem11.Value = 0D;
			this.m_btnChem11.VisibleDynamicsValue = true;
			this.m_btnChem11.Width = 100;
			this.m_btnChem12.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnChem12.BlinkDynamicsValue = false;
			this.m_btnChem12.Bold = true;
			this.m_btnChem12.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
			this.m_btnChem12.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.messagelibrarydynamicsconvertercf6.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf6.MessageLibraryGroupResolver = messagelibrarygroupresolver6;
			this.m_btnChem12.EnabledDynamicsValue = true;
			this.m_btnChem12.FontFamily = "Arial Unicode MS";
			this.m_btnChem12.FontSizePixels = 11;
			this.m_btnChem12.Height = 34;
			this.m_btnChem12.IndicatorMargin = null;
			this.m_btnChem12.Left = 548;
			this.m_btnChem12.Name = "m_btnChem12";
			this.m_btnChem12.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnChem12.SymbolIntervalMapper = symbolintervalmapper6;
			this.m_btnChem12.TextHeight = 30;
			this.m_btnChem12.TextValue = 0D;
			this.m_btnChem12.TextWidth = 90;
			this.m_btnChem12.Top = 444;
			this.m_btnChem12.Value = 0D;
			this.m_btnChem12.VisibleDynamicsValue = true;
			this.m_btnChem12.Width = 100;
			this.m_Picture3.BlinkDynamicsValue = false;
			this.m_Picture3.EnabledDynamicsValue = true;
			this.m_Picture3.Height = 64;
			this.m_Picture3.Left = 51;
			this.m_Picture3.Name = "m_Picture3";
			this.m_Picture3.ScreenOwnerName = "Chemical_Setup2";
			this.m_Picture3.Stretch = true;
			this.m_Picture3.SymbolName = "arrow2_blue2";
			this.m_Picture3.Top = 491;
			this.m_Picture3.VisibleDynamicsValue = true;
			this.m_Picture3.Width = 64;
			this.m_Text2.AutoSize = false;
			this.m_Text2.BlinkDynamicsValue = false;
			this.m_Text2.Bold = true;
			this.m_Text2.EnabledDynamicsValue = true;
			this.m_Text2.FontFamily = "Arial Unicode MS";
			this.m_Text2.FontSizePixels = 20;
			this.m_Text2.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
			this.m_Text2.Height = 42;
			this.m_Text2.Left = 32;
			this.m_Text2.MultiLine = true;
			this.m_Text2.Name = "m_Text2";
			this.m_Text2.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text2.TextHorizontalAlignment = "Center";
			this.m_Text2.Top = 553;
			this.m_Text2.VisibleDynamicsValue = true;
			this.m_Text2.Width = 100;
			this.m_Text2.WordWrap = true;
			this.m_txtPrev6.AutoSize = false;
			this.m_txtPrev6.BlinkDynamicsValue = false;
			this.m_txtPrev6.Bold = true;
			this.m_txtPrev6.EnabledDynamicsValue = true;
			this.m_txtPrev6.FontFamily = "Arial Unicode MS";
			this.m_txtPrev6.FontSizePixels = 20;
			this.m_txtPrev6.Foreground = System.Drawing.Color.FromArgb(143, 14, 10);
			this.m_txtPrev6.Height = 42;
			this.m_txtPrev6.Left = 556;
			this.m_txtPrev6.MultiLine = true;
			this.m_txtPrev6.Name = "m_txtPrev6";
			this.m_txtPrev6.ScreenOwnerName = "Chemical_Setup2";
			this.m_txtPrev6.TextHorizontalAlignment = "Center";
			this.m_txtPrev6.Top = 553;
			this.m_txtPrev6.VisibleDynamicsValue = true;
			this.m_txtPrev6.Width = 86;
			this.m_txtPrev6.WordWrap = true;
			this.m_btnPrev6.BlinkDynamicsValue = false;
			this.m_btnPrev6.EnabledDynamicsValue = true;
			this.m_btnPrev6.Height = 64;
			this.m_btnPrev6.Left = 567;
			this.m_btnPrev6.Name = "m_btnPrev6";
			this.m_btnPrev6.ScreenOwnerName = "Chemical_Setup2";
			this.m_btnPrev6.Stretch = true;
			this.m_btnPrev6.SymbolName = "arrow2_red2";
			this.m_btnPrev6.Top = 491;
			this.m_btnPrev6.VisibleDynamicsValue = true;
			this.m_btnPrev6.Width = 64;
			this.m_Text7.AutoSize = false;
			this.m_Text7.BlinkDynamicsValue = false;
			this.m_Text7.Bold = true;
			this.m_Text7.EnabledDynamicsValue = true;
			this.m_Text7.FontFamily = "Arial Unicode MS";
			this.m_Text7.FontSizePixels = 16;
			this.m_Text7.Height = 67;
			this.m_Text7.Left = 309;
			this.m_Text7.MultiLine = true;
			this.m_Text7.Name = "m_Text7";
			this.m_Text7.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text7.TextHorizontalAlignment = "Center";
			this.m_Text7.TextVerticalAlignment = "Bottom";
			this.m_Text7.Top = 123;
			this.m_Text7.VisibleDynamicsValue = true;
			this.m_Text7.Width = 285;
			this.m_Text7.WordWrap = true;
			this.m_Text8.AutoSize = false;
			this.m_Text8.BlinkDynamicsValue = false;
			this.m_Text8.Bold = true;
			this.m_Text8.EnabledDynamicsValue = true;
			this.m_Text8.FontFamily = "Arial Unicode MS";
			this.m_Text8.FontSizePixels = 16;
			this.m_Text8.Height = 67;
			this.m_Text8.Left = 309;
			this.m_Text8.MultiLine = true;
			this.m_Text8.Name = "m_Text8";
			this.m_Text8.ScreenOwnerName = "Chemical_Setup2";
			this.m_Text8.TextHorizontalAlignment = "Center";
			stringintervalmapper7.DefaultValue = "kg / m³";
			this.m_Text8.TextIntervalMapper = stringintervalmapper7;
			this.m_Text8.TextVerticalAlignment = "Bottom";
			this.m_Text8.Top = 123;
			this.m_Text8.VisibleDynamicsValue = true;
			this.m_Text8.Width = 285;
			this.m_Text8.WordWrap = true;
			// 
			// Chemical_Setup2
			// 
			this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
			this.DrawingPrimitives.Add(this.m_Text1);
			this.DrawingPrimitives.Add(this.m_Text3);
			this.DrawingPrimitives.Add(this.m_Text4);
			this.DrawingPrimitives.Add(this.m_Text5);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric2);
			this.DrawingPrimitives.Add(this.m_Rectangle1);
			this.DrawingPrimitives.Add(this.m_Text6);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric4);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric5);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric7);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric8);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric10);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric11);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric13);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric14);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric16);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric17);
			this.DrawingPrimitives.Add(this.m_Line2);
			this.DrawingPrimitives.Add(this.m_btnChem7);
			this.DrawingPrimitives.Add(this.m_btnChem8);
			this.DrawingPrimitives.Add(this.m_btnChem9);
			this.DrawingPrimitives.Add(this.m_btnChem10);
			this.DrawingPrimitives.Add(this.m_btnChem11);
			this.DrawingPrimitives.Add(this.m_btnChem12);
			this.DrawingPrimitives.Add(this.m_Picture3);
			this.DrawingPrimitives.Add(this.m_Text2);
			this.DrawingPrimitives.Add(this.m_txtPrev6);
			this.DrawingPrimitives.Add(this.m_btnPrev6);
			this.DrawingPrimitives.Add(this.m_Text7);
			this.DrawingPrimitives.Add(this.m_Text8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.InstanceName = null;
			this.Location = new System.Drawing.Point(0, 0);
			this.ModalScreen = true;
			this.Name = "Chemical_Setup2";
			this.PopupScreen = false;
			this.ScreenID = null;
			this.ScreenTitle = "";
			this.StyleName = "";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnChem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPrev6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnPrev6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text8)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region MultiLanguage Support

		/// <summary>
		/// Builds a MultiLanguageResourceManager keyed on this type. It then sets each label's Text
		/// from GetText, passing a resource key and the English text. Keys name the control without
		/// its m_ prefix, so m_txtPrev6 is looked up as Chemical_Setup2.txtPrev6.Text.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
			// A new manager is created on each call, so the constructor and every ApplyLanguage
			// call each work with a fresh instance.
			Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Chemical_Setup2));
			this.m_Text1.Text = resources.GetText("Chemical_Setup2.Text1.Text", "Description");
			this.m_Text3.Text = resources.GetText("Chemical_Setup2.Text3.Text", "Base Rate");
			this.m_Text4.Text = resources.GetText("Chemical_Setup2.Text4.Text", "Bulk Density");
			this.m_Text5.Text = resources.GetText("Chemical_Setup2.Text5.Text", "Control");
			this.m_Text6.Text = resources.GetText("Chemical_Setup2.Text6.Text", "Chemical Setup");
			this.m_Text2.Text = resources.GetText("Chemical_Setup2.Text2.Text", "Back");
			// "1 - 6" is the text of the label that opens Globals.Chemical_Setup, the screen for
			// the first six chemicals.
			this.m_txtPrev6.Text = resources.GetText("Chemical_Setup2.txtPrev6.Text", "1 - 6");
			// Both unit labels receive their texts here regardless of which one is visible.
			// Text8's English text matches the default text of the TextIntervalMapper that
			// InitializeComponent gives it.
			this.m_Text7.Text = resources.GetText("Chemical_Setup2.Text7.Text", "lbs / ft³");
			this.m_Text8.Text = resources.GetText("Chemical_Setup2.Text8.Text", "kg / m³");
			// ApplyTexts takes a flat array of key and text pairs for the Texts property. Index 0
			// holds the key and index 1 the text of item 0; index 2 holds the key and index 3 the
			// text of item 1. The two items, Blender and Hydrator, match the two intervals each
			// combo box gets in InitializeComponent, so the two lists need to be changed together.
			resources.ApplyTexts(m_ComboBox2, "Texts", new string[] {
				"Chemical_Setup2.ComboBox2.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox2.Texts[1]",
				"Hydrator"});
			// The same two items for the combo box of chemical 8. The calls that follow do the
			// same for the combo boxes of chemicals 9 to 12, each with its own keys.
			resources.ApplyTexts(m_ComboBox4, "Texts", new string[] {
				"Chemical_Setup2.ComboBox4.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox4.Texts[1]",
				"Hydrator"});
			resources.ApplyTexts(m_ComboBox6, "Texts", new string[] {
				"Chemical_Setup2.ComboBox6.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox6.Texts[1]",
				"Hydrator"});
			resources.ApplyTexts(m_ComboBox8, "Texts", new string[] {
				"Chemical_Setup2.ComboBox8.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox8.Texts[1]",
				"Hydrator"});
			resources.ApplyTexts(m_ComboBox10, "Texts", new string[] {
				"Chemical_Setup2.ComboBox10.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox10.Texts[1]",
				"Hydrator"});
			resources.ApplyTexts(m_ComboBox12, "Texts", new string[] {
				"Chemical_Setup2.ComboBox12.Texts[0]",
				"Blender",
				"Chemical_Setup2.ComboBox12.Texts[1]",
				"Hydrator"});
			// Runs after the per-control texts and applies the form-level resources for the whole
			// screen.
			Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguageCFExtension.ApplyResourcesOnForm(this);
		}
		
		#region ApplyLanguage method
		
		/// <summary>
		/// Reapplies this screen's own texts first, then lets the base class do its language work.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}
		
		#endregion

		#endregion

		#region ConnectDataBindings method

		/// <summary>
		/// Calls the base method first. It then creates each DynamicBinding, adds it to the target
		/// control's DataBindings and also records it in m_DynamicBindings. Every binding reads the
		/// Value of a tag proxy obtained from DataItemProxyFactory.CreateProxy. The update mode
		/// separates two groups. Never is used for visibility and font size, which only read the
		/// tag. OnPropertyChanged is used for names, bulk densities, base fluids and button text,
		/// which push changes back to the tag. The bindings are not grouped by row.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			base.ConnectDataBindings();
			// Visibility of the chemical 12 name field comes from Chem_Chem12Type through a
			// BoolDynamicsConverterCF named IsChem12Enabled. The name field, combo box and button
			// in every row use that IsChemNEnabled form. Each bulk-density field instead uses a
			// converter built with an empty name and 2, so its visibility is decided separately
			// from the rest of its row, even though it reads the same type tag.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding19 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem12Enabled", 1));
			this.m_AnalogNumeric16.DataBindings.Add(dynamicbinding19);
			// Every binding is added twice, once to the control and once to m_DynamicBindings. The
			// lines below repeat that three-step pattern, so a new binding should follow it too.
			m_DynamicBindings.Add(dynamicbinding19);
			// Bulk density of chemical 12, bound in both directions through
			// VariantValueConverterCF.Default.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding20 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric17.DataBindings.Add(dynamicbinding20);
			m_DynamicBindings.Add(dynamicbinding20);
			// The name text of chemical 12 comes from RT_Chem12Name. The Text display format and
			// the 15-character limit are set in InitializeComponent.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding21 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric16.DataBindings.Add(dynamicbinding21);
			m_DynamicBindings.Add(dynamicbinding21);
			// ChemicalSetupFontSize passes through RawConverterCF unchanged. It targets all six
			// name fields, all six buttons and the Text1, Text3, Text4 and Text5 headings,
			// replacing their 11-pixel design-time size. It does not reach the density fields, the
			// combo boxes, the title, the navigation labels or the unit labels.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding22 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric16.DataBindings.Add(dynamicbinding22);
			m_DynamicBindings.Add(dynamicbinding22);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding23 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem7.DataBindings.Add(dynamicbinding23);
			m_DynamicBindings.Add(dynamicbinding23);
			// btnChem7 takes its visibility from Chem_Chem7Type, like the name field and combo box
			// of row 7.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding24 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem7Enabled", 1));
			this.m_btnChem7.DataBindings.Add(dynamicbinding24);
			m_DynamicBindings.Add(dynamicbinding24);
			// The density field of chemical 12 uses the empty-name converter with 2, as described
			// for the name field above.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding25 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric17.DataBindings.Add(dynamicbinding25);
			m_DynamicBindings.Add(dynamicbinding25);
			// Button text for chemical 7: RT_Chem7Status passes through
			// messagelibrarydynamicsconvertercf1 and its AutoManualStatus group. When
			// btnChem7_Click changes the tag, this binding supplies the new label.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding26 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
			this.m_btnChem7.DataBindings.Add(dynamicbinding26);
			m_DynamicBindings.Add(dynamicbinding26);
			// The density field of chemical 10 uses the empty-name converter with 2, like every
			// density field.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding27 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric11.DataBindings.Add(dynamicbinding27);
			m_DynamicBindings.Add(dynamicbinding27);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding28 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric13.DataBindings.Add(dynamicbinding28);
			m_DynamicBindings.Add(dynamicbinding28);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding29 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem10Enabled", 1));
			this.m_AnalogNumeric10.DataBindings.Add(dynamicbinding29);
			m_DynamicBindings.Add(dynamicbinding29);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding30 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric11.DataBindings.Add(dynamicbinding30);
			m_DynamicBindings.Add(dynamicbinding30);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding31 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric14.DataBindings.Add(dynamicbinding31);
			m_DynamicBindings.Add(dynamicbinding31);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding32 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric14.DataBindings.Add(dynamicbinding32);
			m_DynamicBindings.Add(dynamicbinding32);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding33 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric13.DataBindings.Add(dynamicbinding33);
			m_DynamicBindings.Add(dynamicbinding33);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding34 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem11Enabled", 1));
			this.m_AnalogNumeric13.DataBindings.Add(dynamicbinding34);
			m_DynamicBindings.Add(dynamicbinding34);
			// Status text for chemical 8 goes through converter cf2. Converters cf3 to cf6 serve
			// chemicals 9 to 12 in the same way further down.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding35 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf2);
			this.m_btnChem8.DataBindings.Add(dynamicbinding35);
			m_DynamicBindings.Add(dynamicbinding35);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding36 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem11Enabled", 1));
			this.m_btnChem11.DataBindings.Add(dynamicbinding36);
			m_DynamicBindings.Add(dynamicbinding36);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding37 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem12Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf6);
			this.m_btnChem12.DataBindings.Add(dynamicbinding37);
			m_DynamicBindings.Add(dynamicbinding37);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding38 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem11Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf5);
			this.m_btnChem11.DataBindings.Add(dynamicbinding38);
			m_DynamicBindings.Add(dynamicbinding38);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding39 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem11.DataBindings.Add(dynamicbinding39);
			m_DynamicBindings.Add(dynamicbinding39);
			// Units_DryChem drives both unit labels over the density column. Text7 (lbs / ft³)
			// uses UseImpBulkDensity here, and Text8 (kg / m³) uses UseSIBulkDensity in the next
			// binding.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding40 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_DryChem"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("UseImpBulkDensity", 1));
			this.m_Text7.DataBindings.Add(dynamicbinding40);
			m_DynamicBindings.Add(dynamicbinding40);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding41 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Units_DryChem"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("UseSIBulkDensity", 1));
			this.m_Text8.DataBindings.Add(dynamicbinding41);
			m_DynamicBindings.Add(dynamicbinding41);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding42 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem12.DataBindings.Add(dynamicbinding42);
			m_DynamicBindings.Add(dynamicbinding42);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding43 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem12Enabled", 1));
			this.m_btnChem12.DataBindings.Add(dynamicbinding43);
			m_DynamicBindings.Add(dynamicbinding43);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding44 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf3);
			this.m_btnChem9.DataBindings.Add(dynamicbinding44);
			m_DynamicBindings.Add(dynamicbinding44);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding45 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem9.DataBindings.Add(dynamicbinding45);
			m_DynamicBindings.Add(dynamicbinding45);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding46 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem8.DataBindings.Add(dynamicbinding46);
			m_DynamicBindings.Add(dynamicbinding46);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding47 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem8Enabled", 1));
			this.m_btnChem8.DataBindings.Add(dynamicbinding47);
			m_DynamicBindings.Add(dynamicbinding47);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding48 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_btnChem10.DataBindings.Add(dynamicbinding48);
			m_DynamicBindings.Add(dynamicbinding48);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding49 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem10Enabled", 1));
			this.m_btnChem10.DataBindings.Add(dynamicbinding49);
			m_DynamicBindings.Add(dynamicbinding49);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding50 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem9Enabled", 1));
			this.m_btnChem9.DataBindings.Add(dynamicbinding50);
			m_DynamicBindings.Add(dynamicbinding50);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding51 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Text", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Status"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf4);
			this.m_btnChem10.DataBindings.Add(dynamicbinding51);
			m_DynamicBindings.Add(dynamicbinding51);
			// The base fluid of chemical 12 is bound to ComboBox12's Value in both directions, so
			// a selection in the combo box is written back to Chem_Chem12BaseFluid.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding52 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox12.DataBindings.Add(dynamicbinding52);
			m_DynamicBindings.Add(dynamicbinding52);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding53 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem12Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem12Enabled", 1));
			this.m_ComboBox12.DataBindings.Add(dynamicbinding53);
			m_DynamicBindings.Add(dynamicbinding53);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding54 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox10.DataBindings.Add(dynamicbinding54);
			m_DynamicBindings.Add(dynamicbinding54);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding55 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem11Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem11Enabled", 1));
			this.m_ComboBox10.DataBindings.Add(dynamicbinding55);
			m_DynamicBindings.Add(dynamicbinding55);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding56 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem7Enabled", 1));
			this.m_AnalogNumeric1.DataBindings.Add(dynamicbinding56);
			m_DynamicBindings.Add(dynamicbinding56);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding57 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_Text1.DataBindings.Add(dynamicbinding57);
			m_DynamicBindings.Add(dynamicbinding57);
			// The name of chemical 7 comes from RT_Chem7Name, an RT_ tag, whereas its base fluid
			// and bulk density come from Chem_ tags.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding58 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem7Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric1.DataBindings.Add(dynamicbinding58);
			m_DynamicBindings.Add(dynamicbinding58);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding59 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric1.DataBindings.Add(dynamicbinding59);
			m_DynamicBindings.Add(dynamicbinding59);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding60 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox4.DataBindings.Add(dynamicbinding60);
			m_DynamicBindings.Add(dynamicbinding60);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding61 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem8Enabled", 1));
			this.m_ComboBox4.DataBindings.Add(dynamicbinding61);
			m_DynamicBindings.Add(dynamicbinding61);
			// ComboBox2 holds the base fluid of chemical 7. Combo numbers run 2, 4, 6, 8, 10, 12
			// for chemicals 7 to 12.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding62 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox2.DataBindings.Add(dynamicbinding62);
			m_DynamicBindings.Add(dynamicbinding62);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding63 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem7Enabled", 1));
			this.m_ComboBox2.DataBindings.Add(dynamicbinding63);
			m_DynamicBindings.Add(dynamicbinding63);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding64 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox8.DataBindings.Add(dynamicbinding64);
			m_DynamicBindings.Add(dynamicbinding64);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding65 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem10Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem10Enabled", 1));
			this.m_ComboBox8.DataBindings.Add(dynamicbinding65);
			m_DynamicBindings.Add(dynamicbinding65);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding66 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9BaseFluid"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_ComboBox6.DataBindings.Add(dynamicbinding66);
			m_DynamicBindings.Add(dynamicbinding66);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding67 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem9Enabled", 1));
			this.m_ComboBox6.DataBindings.Add(dynamicbinding67);
			m_DynamicBindings.Add(dynamicbinding67);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding68 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_Text3.DataBindings.Add(dynamicbinding68);
			m_DynamicBindings.Add(dynamicbinding68);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding69 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric7.DataBindings.Add(dynamicbinding69);
			m_DynamicBindings.Add(dynamicbinding69);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding70 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem9Enabled", 1));
			this.m_AnalogNumeric7.DataBindings.Add(dynamicbinding70);
			m_DynamicBindings.Add(dynamicbinding70);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding71 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric5.DataBindings.Add(dynamicbinding71);
			m_DynamicBindings.Add(dynamicbinding71);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding72 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem9Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric7.DataBindings.Add(dynamicbinding72);
			m_DynamicBindings.Add(dynamicbinding72);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding73 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem10Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric10.DataBindings.Add(dynamicbinding73);
			m_DynamicBindings.Add(dynamicbinding73);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding74 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric10.DataBindings.Add(dynamicbinding74);
			m_DynamicBindings.Add(dynamicbinding74);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding75 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric8.DataBindings.Add(dynamicbinding75);
			m_DynamicBindings.Add(dynamicbinding75);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding76 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem9Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric8.DataBindings.Add(dynamicbinding76);
			m_DynamicBindings.Add(dynamicbinding76);
			// AnalogNumeric2 is the bulk-density field of chemical 7, the first of the 399-pixel
			// column.
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding77 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric2.DataBindings.Add(dynamicbinding77);
			m_DynamicBindings.Add(dynamicbinding77);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding78 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem7Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", 2));
			this.m_AnalogNumeric2.DataBindings.Add(dynamicbinding78);
			m_DynamicBindings.Add(dynamicbinding78);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding79 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_Text4.DataBindings.Add(dynamicbinding79);
			m_DynamicBindings.Add(dynamicbinding79);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding80 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_Text5.DataBindings.Add(dynamicbinding80);
			m_DynamicBindings.Add(dynamicbinding80);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding81 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("VisibleDynamicsValue", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8Type"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("IsChem8Enabled", 1));
			this.m_AnalogNumeric4.DataBindings.Add(dynamicbinding81);
			m_DynamicBindings.Add(dynamicbinding81);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding82 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.Chem_Chem8BulkDensity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric5.DataBindings.Add(dynamicbinding82);
			m_DynamicBindings.Add(dynamicbinding82);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding83 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.RT_Chem8Name"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric4.DataBindings.Add(dynamicbinding83);
			m_DynamicBindings.Add(dynamicbinding83);
			Peldevio.ApplicationFramework.Common.Data.DynamicBinding dynamicbinding84 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.ChemicalSetupFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_AnalogNumeric4.DataBindings.Add(dynamicbinding84);
			m_DynamicBindings.Add(dynamicbinding84);
		}

		#endregion

		#region Frame Events

		/// <summary>
		/// Empty handler subscribed to Adapter.Opened in the constructor.
		/// </summary>
		private void Chemical_Setup_Opened(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Steps RT_Chem7Status. Any value below 1 is raised by one, and any other value resets to
		/// 0. Starting from 0, a click gives 1 and the next click gives 0. A value of 3 goes
		/// straight to 0, while -2 takes three clicks to reach 1. The button text then follows the
		/// tag through its status binding.
		/// </summary>
		private void btnChem7_Click(object sender, System.EventArgs e)
		{
			// The test is strictly less than 1, so the value 1 itself falls into the reset branch.
			if((Globals.Tags.RT_Chem7Status.Value < 1))
			{
				// The new value is computed from the current tag value, not from a copy kept on
				// this screen.
				Globals.Tags.RT_Chem7Status.Value = Globals.Tags.RT_Chem7Status.Value + 1;
			}
			else
			{
				// Any value of 1 or more resets to 0, not just 1.
				Globals.Tags.RT_Chem7Status.Value = 0;
			}
		}
		
		/// <summary>
		/// The same cycle for RT_Chem8Status. The six handlers differ only in the tag they touch,
		/// so any change to the cycle has to be made in each of them.
		/// </summary>
		private void btnChem8_Click(object sender, System.EventArgs e)
		{
			if((Globals.Tags.RT_Chem8Status.Value < 1))
			{
				Globals.Tags.RT_Chem8Status.Value = Globals.Tags.RT_Chem8Status.Value + 1;
			}
			else
			{
				Globals.Tags.RT_Chem8Status.Value = 0;
			}
		}
		
		/// <summary>
		/// The same cycle for RT_Chem9Status, whose button is in the third row at Top 300.
		/// </summary>
		private void btnChem9_Click(object sender, System.EventArgs e)
		{
			if((Globals.Tags.RT_Chem9Status.Value < 1))
			{
				Globals.Tags.RT_Chem9Status.Value = Globals.Tags.RT_Chem9Status.Value + 1;
			}
			else
			{
				Globals.Tags.RT_Chem9Status.Value = 0;
			}
		}
		
		/// <summary>
		/// The same cycle for RT_Chem10Status, in the fourth row at Top 348.
		/// </summary>
		private void btnChem10_Click(object sender, System.EventArgs e)
		{
			if((Globals.Tags.RT_Chem10Status.Value < 1))
			{
				Globals.Tags.RT_Chem10Status.Value = Globals.Tags.RT_Chem10Status.Value + 1;
			}
			else
			{
				Globals.Tags.RT_Chem10Status.Value = 0;
			}
		}
		
		/// <summary>
		/// The same cycle for RT_Chem11Status, in the fifth row at Top 396.
		/// </summary>
		private void btnChem11_Click(object sender, System.EventArgs e)
		{
			if((Globals.Tags.RT_Chem11Status.Value < 1))
			{
				Globals.Tags.RT_Chem11Status.Value = Globals.Tags.RT_Chem11Status.Value + 1;
			}
			else
			{
				Globals.Tags.RT_Chem11Status.Value = 0;
			}
		}
		
		/// <summary>
		/// The same cycle for RT_Chem12Status, in the last row at Top 444.
		/// </summary>
		private void btnChem12_Click(object sender, System.EventArgs e)
		{
			if((Globals.Tags.RT_Chem12Status.Value < 1))
			{
				Globals.Tags.RT_Chem12Status.Value = Globals.Tags.RT_Chem12Status.Value + 1;
			}
			else
			{
				Globals.Tags.RT_Chem12Status.Value = 0;
			}
		}
		
		/// <summary>
		/// Gets the IScreenManager from ServiceContainerCF and calls ActionBackScreen on it.
		/// </summary>
		private void m_Picture3_Action_MouseUp(object sender, EventArgs e)
		{
			Peldevio.ApplicationFramework.Common.Service.ServiceContainerCF.GetService<Peldevio.ApplicationFramework.Interfaces.IScreenManager>().ActionBackScreen();
		}
		
		/// <summary>
		/// The Back label runs the same action as the blue arrow above it, so either one navigates
		/// back.
		/// </summary>
		private void m_Text2_Action_MouseUp(object sender, EventArgs e)
		{
			Peldevio.ApplicationFramework.Common.Service.ServiceContainerCF.GetService<Peldevio.ApplicationFramework.Interfaces.IScreenManager>().ActionBackScreen();
		}
		
		/// <summary>
		/// Shows the screen held in Globals.Chemical_Setup. The red arrow's handler below does
		/// exactly the same.
		/// </summary>
		private void m_txtPrev6_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Chemical_Setup.Show();
		}
		
		/// <summary>
		/// Handler for the red arrow symbol. It matches the handler for its "1 - 6" label.
		/// </summary>
		private void m_btnPrev6_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Chemical_Setup.Show();
		}
		#endregion
	}
}

#pragma warning restore 1591
