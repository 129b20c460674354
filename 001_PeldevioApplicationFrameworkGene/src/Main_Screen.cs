/*
 * Main_Screen is a partial screen class derived from Background that keeps its visual controls as
 * private fields: RectangleCF shapes, Line objects, framework Label texts, LinearMeterCF meters
 * and AnalogNumeric displays, along with a set of MessageLibraryDynamicsConverterCF objects and an
 * IContainer. Construction runs InitializeComponent, then subscribes Main_Screen_Opened to the
 * Adapter's Opened event, and finally calls ApplyLanguageInternal, in that order. Derived or
 * partial code reaches the controls through protected read-only properties, and each getter passes
 * one private field to AdapterService.CreateAdapter with the adapter type that suits the control
 * kind. The class stores no adapter, so each property read goes back to AdapterService.
 * EditorBrowsable(Never) keeps the type out of editor completion lists without limiting access at
 * run time.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Controls.Script;
    using log4net;

    #endregion

    #region Screen Class

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class Main_Screen : Background
    {
        #region Controls Declaration

        /// <summary>
        /// Rectangles held as RectangleCF. The numbers in the names do not follow declaration
        /// order, and none of these fields has an initializer, so their order here sets up no
        /// dependency. Each one is reached from derived code through a ShapeCFAdapter property
        /// whose name is the field name without the m_ prefix, for example m_Rectangle12 through
        /// Rectangle12.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle12;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle13;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle11;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle5;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle4;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle3;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle6;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle8;
        /// <summary>
        /// Displays C1PPT to C12PPT, all AnalogNumeric. Each has an AnalogNumericCFAdapter property
        /// of the same name without m_. C1PPT sits last in both lists, after C12PPT, which matters
        /// to nothing because the properties are reached by name, not by position.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C2PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C3PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C4PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C5PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C6PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C7PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C8PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C9PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C10PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C11PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C12PPT;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C1PPT;
        /// <summary>
        /// Rate displays, also AnalogNumeric. The eight declared in this run, C2Rate to C9Rate,
        /// each get an AnalogNumericCFAdapter property. C1Rate, C10Rate, C11Rate and C12Rate are
        /// declared lower down between labels and other numerics, so look there before adding a
        /// display with one of those names.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C6Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C8Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C2Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C3Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C4Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C5Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C7Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C9Rate;
        /// <summary>
        /// Linear meters are declared as LinearMeterCF, but their properties ask AdapterService for
        /// a LinearMeterBaseCFAdapter. The generic argument, not the control class, decides the
        /// type a caller gets back, so changing this field's class leaves the property's return
        /// type as it was.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.LinearMeterCF m_LinearMeter2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle10;
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle9;
        /// <summary>
        /// Text labels use the framework's own Label type. Both System.Windows.Forms and the
        /// framework's Controls.Controls namespace are imported, and each declares a Label, so the
        /// fully qualified global:: name is what keeps the declaration from being ambiguous. Their
        /// properties return TextControlCFAdapter.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        private global::Peldevio.ApplicationFramework.Controls.Controls.LinearMeterCF m_LinearMeter1;
        /// <summary>
        /// Lines of the framework's Line type. Line2 and Line3 have LineCFAdapter properties, while
        /// Line4 and Line6 are declared further down.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.Line m_Line2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text16;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text25;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text26;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text28;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Line m_Line3;
        /// <summary>
        /// Its property keeps the exact name lblCT5_Suction, lowercase first letter included,
        /// because every property in this class is the field name minus m_. The field is the same
        /// Label type as the m_TextN fields.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_lblCT5_Suction;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text18;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text20;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text21;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text23;
        /// <summary>
        /// A rectangle declared in the middle of the labels. Its ShapeCFAdapter property Rectangle7
        /// also sits between the Text properties, following the same order.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle7;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text24;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text19;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text10;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text22;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text17;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text29;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text31;
        /// <summary>
        /// General numeric displays numbered with gaps (6, 7, 17, 18, then 20 onward). A missing
        /// number means no field by that name, so check the declarations before assuming one
        /// exists.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric6;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric17;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric18;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric20;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric21;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric22;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric23;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric24;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric25;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric26;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric27;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric28;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric29;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric30;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric31;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
        /// <summary>
        /// AnalogNumeric40 and AnalogNumeric41 are declared between labels rather than with
        /// AnalogNumeric6 to AnalogNumeric31. Declaration order creates no dependency, so search by
        /// name when adding or removing one.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric40;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text47;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric41;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text27;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text32;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text33;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text34;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text35;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text36;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text37;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text11;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text14;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;
        /// <summary>
        /// C1Rate is declared here, apart from the Rate displays higher up and right after
        /// m_AnalogNumeric4. The label just below it, m_txtChem1Rate, uses a txt prefix instead of
        /// the TextN pattern but is the same framework Label type.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C1Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_txtChem1Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric3;
        /// <summary>
        /// C10Rate, C12Rate and C11Rate are declared out of numeric order. As a result, the twelve
        /// Rate fields, C1Rate to C12Rate, are spread over three places in this list.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C10Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C12Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_C11Rate;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text9;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text12;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text30;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric48;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric49;
        private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric50;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text38;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text39;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text40;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Line m_Line4;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Line m_Line6;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_lblCT10_Suction;
        /// <summary>
        /// The component container starts as null through its explicit initializer, so anything
        /// that reads components must allow for null until some code assigns a container.
        /// IContainer is the System.ComponentModel interface for a group of components and extends
        /// IDisposable.
        /// </summary>
        private IContainer components = null;
		/// <summary>
		/// Sixteen converters of one type, numbered 1 to 16 and named in lowercase without the m_
		/// prefix used by the controls. Each is its own field with no initializer, so each holds
		/// null until something assigns it.
		/// </summary>
		private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf2;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf3;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf4;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf5;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf6;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf7;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf8;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf9;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf10;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf11;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf12;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf13;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf14;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf15;
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf16;

        #endregion

        /// <summary>
        /// The constructor takes no arguments and performs three steps in a fixed order. A later
        /// step can rely on what an earlier one has set up, so keep that order when adding code
        /// here.
        /// </summary>
        public Main_Screen()
        {
            // InitializeComponent runs first, so any fields it assigns are in place before the
            // Opened subscription and ApplyLanguageInternal run. Code placed above this call would
            // see any control field that has not yet been assigned at its default null.
            InitializeComponent();
            // Main_Screen_Opened is wrapped in a System.EventHandler, so it must take an object
            // sender and an EventArgs. It runs each time Adapter raises Opened, not during
            // construction. The delegate holds a reference to this screen, so the screen stays
            // reachable from the event source for as long as the subscription stands.
            Adapter.Opened += new System.EventHandler(Main_Screen_Opened);
				// ApplyLanguageInternal is called last, after InitializeComponent and after the
				// Opened handler is attached. It therefore runs once per construction, whether or
				// not Opened is ever raised.
				ApplyLanguageInternal();
		}

        /// <summary>
        /// Each adapter property follows one pattern: it is protected, so only this class, its
        /// partial declarations and derived classes can read it; it is get-only; and it is built on
        /// a single call to AdapterService.CreateAdapter with the matching private field.
        /// Rectangle12 pairs with m_Rectangle12 and returns a ShapeCFAdapter, the adapter type used
        /// for every rectangle property.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle12
        {
            // There is no set accessor, so a statement that assigns to Rectangle12 does not
            // compile. Derived code can work with the returned adapter but cannot replace the
            // wrapped control through the property.
            get
            {
                // The field is passed as it stands at the moment of the read, and nothing is
                // cached on this class. A read made before m_Rectangle12 is assigned hands
                // CreateAdapter a null argument, and what happens then is up to AdapterService.
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle12);
            }
        }

        /// <summary>
        /// Worked case for any of these properties: derived code that writes var a = Rectangle13;
        /// var b = Rectangle13; makes two CreateAdapter calls, both with m_Rectangle13. Whether a
        /// and b refer to the same adapter object is decided inside AdapterService, so code that
        /// compares adapters or keeps state on one should hold a single reference in a local.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle13
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle13);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle11
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle11);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle5
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle5);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle4
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle4);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle3
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle3);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle6
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle6);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle8
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle8);
            }
        }

        /// <summary>
        /// From here the numeric displays use AnalogNumericCFAdapter as the generic argument. That
        /// argument alone fixes the property's static type, so C2PPT exposes the members of
        /// AnalogNumericCFAdapter and not those of ShapeCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C2PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C2PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C3PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C3PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C4PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C4PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C5PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C5PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C6PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C6PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C7PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C7PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C8PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C8PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C9PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C9PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C10PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C10PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C11PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C11PPT);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C12PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C12PPT);
            }
        }

        /// <summary>
        /// C1PPT is declared after C12PPT, matching the field order above. Because callers reach
        /// properties by name, the order of these declarations has no effect on behavior.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C1PPT
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C1PPT);
            }
        }

        /// <summary>
        /// The Rate properties run C6Rate, C8Rate, then C2Rate to C9Rate without C6 and C8,
        /// mirroring the field order. Each uses the same AnalogNumericCFAdapter type as the PPT
        /// properties.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C6Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C6Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C8Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C8Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C2Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C2Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C3Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C3Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C4Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C4Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C5Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C5Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C7Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C7Rate);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C9Rate
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C9Rate);
            }
        }

        /// <summary>
        /// LinearMeter2 wraps a LinearMeterCF in a LinearMeterBaseCFAdapter. It is declared before
        /// LinearMeter1, again following field order, and the two properties pass two different
        /// fields.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LinearMeterBaseCFAdapter LinearMeter2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LinearMeterBaseCFAdapter>(this.m_LinearMeter2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle10
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle10);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle9
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle9);
            }
        }

        /// <summary>
        /// Text properties wrap framework Label fields in TextControlCFAdapter. Their numbers skip
        /// values and are out of order (Text1 to Text3, then Text15, Text16, Text25 and so on), so
        /// the number in a name says nothing about position or count.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3);
            }
        }

        /// <summary>
        /// LinearMeter1 uses the same LinearMeterBaseCFAdapter type as LinearMeter2. Because both
        /// meters share that property type, code written against one meter's property type also
        /// works with the other's.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LinearMeterBaseCFAdapter LinearMeter1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LinearMeterBaseCFAdapter>(this.m_LinearMeter1);
            }
        }

        /// <summary>
        /// Line2 and Line3 both return LineCFAdapter, passing m_Line2 and m_Line3 respectively, in
        /// the same order as their fields.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text15
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text15);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text16
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text16);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text25
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text25);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text26
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text26);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text28
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text28);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line3
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line3);
            }
        }

        /// <summary>
        /// lblCT5_Suction follows the field-name rule literally and keeps the lowercase lbl prefix.
        /// It returns TextControlCFAdapter like the Text properties because its field is the same
        /// Label type.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblCT5_Suction
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblCT5_Suction);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text7);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text18
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text18);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text20
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text20);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text21
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text21);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text23
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text23);
            }
        }

        /// <summary>
        /// Rectangle7 sits between Text23 and Text24 because its field sits between m_Text23 and
        /// m_Text24. Like every rectangle property, it returns ShapeCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle7
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle7);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text24
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text24);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text19
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text19);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text10
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text10);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text22
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text22);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text17
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text17);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text29
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text29);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text31
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text31);
            }
        }

        /// <summary>
        /// AnalogNumeric6 starts the run of generically named numeric displays. It uses the same
        /// AnalogNumericCFAdapter as C1PPT to C12PPT and the Rate displays, so nothing in the
        /// returned type tells these groups apart; only the property name does.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric6
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric6);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric7);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric17
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric17);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric18
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric18);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric20
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric20);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric21
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric21);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric22
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric22);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric23
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric23);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric24
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric24);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric25
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric25);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric26
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric26);
            }
        }

        /// <summary>
        /// AnalogNumeric27 follows the same get-only, uncached pattern as the properties before it.
        /// Each read passes m_AnalogNumeric27 to CreateAdapter afresh, so a change to that field
        /// between two reads shows up in the second adapter request.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric27
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric27);
            }
        }
    }
    #endregion
}
