/*
 * Defines a generated screen class, derived from Background, that holds the controls placed on the
 * screen: rectangles, numeric fields, labels, three buttons and a picture. Each control is exposed
 * to script code through a protected property that wraps the raw field in a typed adapter obtained
 * from AdapterService. The constructor builds the controls first with InitializeComponent. It then
 * attaches the button clicks, the screen's open and close events, and mouse-up on one label and
 * the picture to their handler methods, and finally applies the current language. A timer field
 * and an activity flag are also kept as shared screen state.
 */
using System.ComponentModel;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Controls.Script;

namespace Peldevio.ApplicationFramework.Generated
{
    using System;
    using System.Windows.Forms;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Label = Peldevio.ApplicationFramework.Controls.Controls.Label;
    using Button = Peldevio.ApplicationFramework.Controls.Controls.Button;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Tools;
    using log4net;
    
            
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class Job_Setup : Peldevio.ApplicationFramework.Generated.Background
    {
        /// <summary>
        /// Raw control fields, each paired with a protected adapter property further down. The
        /// constructor dereferences m_Text24 and m_Picture2 directly, so both must be non-null once
        /// InitializeComponent returns, or subscribing to MouseUp throws a NullReferenceException.
        /// Every button field is also read through its property during the constructor.
        /// </summary>
        private RectangleCF m_Rectangle2;
        private RectangleCF m_Rectangle5;
        private RectangleCF m_Rectangle1;
        /// <summary>
        /// Raw numeric field behind the numStage property, whose name differs from the numbered
        /// AnalogNumeric fields around it; scripts reach it only as numStage.
        /// </summary>
        private AnalogNumeric m_numStage;
        private Label m_Text7;
        private AnalogNumeric m_AnalogNumeric5;
        private AnalogNumeric m_AnalogNumeric8;
        private Label m_Text12;
        private AnalogNumeric m_AnalogNumeric9;
        private Label m_Text13;
        private AnalogNumeric m_AnalogNumeric10;
        private Label m_Text14;
        private AnalogNumeric m_AnalogNumeric11;
        private Label m_Text15;
        private RectangleCF m_Rectangle3;
        private Label m_Text1;
        private RectangleCF m_Rectangle6;
        private Label m_Text11;
        private AnalogNumeric m_AnalogNumeric12;
        private Label m_Text16;
        private AnalogNumeric m_AnalogNumeric13;
        private Label m_Text17;
        private Label m_Text20;
        private Label m_Text21;
        private Label m_Text22;
        private Label m_Text23;
        private Label m_Text24;
        private Button m_btnNext;
        private Button m_btnCopy;
        private Button m_btnPrev;
        private Label m_Text25;
        private PictureCF m_Picture2;
        private AnalogNumeric m_AnalogNumeric1;
        private Label m_Text2;
        private AnalogNumeric m_AnalogNumeric2;
        private Label m_Text3;
        private AnalogNumeric m_AnalogNumeric3;
        private Label m_Text4;
        private AnalogNumeric m_AnalogNumeric4;
        private Label m_Text5;
        private AnalogNumeric m_AnalogNumeric6;
        private Label m_Text6;
        private AnalogNumeric m_AnalogNumeric7;
        private Label m_Text8;
        private Label m_Text9;
        /// <summary>
        /// Component container declared with the type that Windows Forms designer code uses;
        /// nothing in this class reads it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;
        
        /// <summary>
        /// Order matters here. InitializeComponent must run first, because the btnNext, btnCopy and
        /// btnPrev properties pass their fields to CreateAdapter, and the MouseUp lines dereference
        /// their fields directly. ApplyLanguageInternal runs last, after all controls exist and
        /// every handler is attached.
        /// </summary>
        public Job_Setup()
        {
            this.InitializeComponent();
            // The Click handlers attach through the ButtonCFAdapter returned by the property, not
            // through the raw Button field. Each property read calls CreateAdapter again, so this
            // subscription goes through whatever adapter that call returns.
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // Closed and Opened are subscribed on this screen's own Adapter rather than on a
            // control, so Job_Setup_Opened and Job_Setup_Closed follow the screen's lifecycle, not
            // user input.
            this.Adapter.Closed += new System.EventHandler(this.Job_Setup_Closed);
            this.Adapter.Opened += new System.EventHandler(this.Job_Setup_Opened);
            // Unlike the buttons, these two MouseUp subscriptions go straight onto the raw
            // m_Text24 and m_Picture2 controls and bypass their adapters. Both use the plain
            // EventHandler delegate type.
            this.m_Text24.MouseUp += new System.EventHandler(this.m_Text24_Action_MouseUp);
            this.m_Picture2.MouseUp += new System.EventHandler(this.m_Picture2_Action_MouseUp);
            // Called after the event wiring, so any text it sets lands on controls that are
            // already created.
            this.ApplyLanguageInternal();
        }
    
        /// <summary>
        /// Every adapter property follows one pattern: the getter calls
        /// AdapterService.CreateAdapter with its field and returns the result, and this class
        /// caches nothing. The adapter type depends on the control kind: RectangleCF gets
        /// ShapeCFAdapter, AnalogNumeric gets AnalogNumericCFAdapter, Label gets
        /// TextControlCFAdapter, Button gets ButtonCFAdapter and PictureCF gets
        /// RenderableCFAdapter. Scripts that read a property in a loop therefore call CreateAdapter
        /// on each read.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle2
        {
            get
            {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle5
        {
            get
            {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle5);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get
            {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle1);
            }
        }

        /// <summary>
        /// Wraps m_numStage in an AnalogNumericCFAdapter. This is the one numeric field with a
        /// non-numbered name, so scripts refer to it as numStage instead of AnalogNumericN.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStage
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_numStage);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text7);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric5
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric5);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric8
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric8);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text12
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text12);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric9
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric9);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text13
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text13);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric10
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric10);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text14
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text14);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric11
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric11);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text15
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text15);
            }
        }

        /// <summary>
        /// Shape adapter over m_Rectangle3. The rectangles here are declared out of numeric order
        /// (2, 5, 1, 3, 6), so the number in a name does not show its position in the field list.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle3
        {
            get
            {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle3);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text1);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle6
        {
            get
            {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle6);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text11
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text11);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric12
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric12);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text16
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text16);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric13
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric13);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text17
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text17);
            }
        }

        /// <summary>
        /// The label properties skip Text10, Text18 and Text19; only the labels that have fields in
        /// this class have adapters.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text20
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text20);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text21
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text21);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text22
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text22);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text23
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text23);
            }
        }

        /// <summary>
        /// Adapter over m_Text24, the label whose raw control receives MouseUp in the constructor.
        /// Code using this property sees a TextControlCFAdapter, while the mouse handler is tied to
        /// the underlying Label itself.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text24
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text24);
            }
        }

        /// <summary>
        /// The constructor reads this property to attach btnNext_Click, so the wrapped m_btnNext
        /// must already be set by InitializeComponent when the getter runs.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnNext
        {
            get
            {
                return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnNext);
            }
        }

        /// <summary>
        /// Same pattern for the copy button; the constructor attaches btnCopy_Click through this
        /// adapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnCopy
        {
            get
            {
                return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnCopy);
            }
        }

        /// <summary>
        /// Same pattern for the previous button; the constructor attaches btnPrev_Click through
        /// this adapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPrev
        {
            get
            {
                return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnPrev);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text25
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text25);
            }
        }

        /// <summary>
        /// Of all the properties, only this one uses RenderableCFAdapter, matching its PictureCF
        /// field. The constructor attaches m_Picture2_Action_MouseUp to the raw field, not to this
        /// adapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture2
        {
            get
            {
                return this.AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_Picture2);
            }
        }

        /// <summary>
        /// The second group of numeric fields (1 to 4, 6 and 7) is paired in declaration order with
        /// labels Text2 to Text6 and Text8. AnalogNumeric5 is declared earlier with the first
        /// group.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric2
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric2);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text3);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric3
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric3);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text4);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric4);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text5);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric6
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric6);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text6
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text6);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
        {
            get
            {
                return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric7);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text8
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text8);
            }
        }

        /// <summary>
        /// Text9 is the last label and has no numeric field after it, unlike the Text2 to Text8
        /// pairs above.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text9
        {
            get
            {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text9);
            }
        }

                /// <summary>
                /// Field initializers run before the constructor body, so timerActive is already
                /// false when InitializeComponent runs.
                /// </summary>
                private bool timerActive = false;
                /// <summary>
                /// Windows Forms timer that stays null until assigned, so any code using it must
                /// first check or create it.
                /// </summary>
                private System.Windows.Forms.Timer m_Timer;

        
    }
}
