namespace Peldevio.ApplicationFramework.Generated
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Controls.Script;
    #endregion

    /// <summary>
    /// Chemical_Setup.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class Chemical_Setup : Background
    {
        /// <summary>
        /// m_boxCT5Base1.
        /// </summary>
        private ComboBox m_boxCT5Base1;

        /// <summary>
        /// m_boxCT5Base2.
        /// </summary>
        private ComboBox m_boxCT5Base2;

        /// <summary>
        /// m_boxCT5Base3.
        /// </summary>
        private ComboBox m_boxCT5Base3;

        /// <summary>
        /// m_boxCT5Base4.
        /// </summary>
        private ComboBox m_boxCT5Base4;

        /// <summary>
        /// m_boxCT5Base5.
        /// </summary>
        private ComboBox m_boxCT5Base5;

        /// <summary>
        /// m_boxCT10Base6.
        /// </summary>
        private ComboBox m_boxCT10Base6;

        /// <summary>
        /// m_boxCT10Base1.
        /// </summary>
        private ComboBox m_boxCT10Base1;

        /// <summary>
        /// m_boxCT10Base2.
        /// </summary>
        private ComboBox m_boxCT10Base2;

        /// <summary>
        /// m_boxCT10Base3.
        /// </summary>
        private ComboBox m_boxCT10Base3;

        /// <summary>
        /// m_boxCT10Base4.
        /// </summary>
        private ComboBox m_boxCT10Base4;

        /// <summary>
        /// m_boxCT10Base5.
        /// </summary>
        private ComboBox m_boxCT10Base5;

        /// <summary>
        /// m_boxStagingCT10.
        /// </summary>
        private ComboBox m_boxStagingCT10;

        /// <summary>
        /// m_boxStagingCT5.
        /// </summary>
        private ComboBox m_boxStagingCT5;

        /// <summary>
        /// m_AnalogNumeric1.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric1;

        /// <summary>
        /// m_Text1.
        /// </summary>
        private Label m_Text1;

        /// <summary>
        /// m_Text3.
        /// </summary>
        private Label m_Text3;

        /// <summary>
        /// m_Text4.
        /// </summary>
        private Label m_Text4;

        /// <summary>
        /// m_Text5.
        /// </summary>
        private Label m_Text5;

        /// <summary>
        /// m_AnalogNumeric2.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric2;

        /// <summary>
        /// m_Rectangle1.
        /// </summary>
        private RectangleCF m_Rectangle1;

        /// <summary>
        /// m_Text6.
        /// </summary>
        private Label m_Text6;

        /// <summary>
        /// m_AnalogNumeric4.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric4;

        /// <summary>
        /// m_AnalogNumeric5.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric5;

        /// <summary>
        /// m_AnalogNumeric7.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric7;

        /// <summary>
        /// m_AnalogNumeric8.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric8;

        /// <summary>
        /// m_AnalogNumeric10.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric10;

        /// <summary>
        /// m_AnalogNumeric11.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric11;

        /// <summary>
        /// m_AnalogNumeric13.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric13;

        /// <summary>
        /// m_AnalogNumeric14.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric14;

        /// <summary>
        /// m_AnalogNumeric16.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric16;

        /// <summary>
        /// m_AnalogNumeric17.
        /// </summary>
        private AnalogNumeric m_AnalogNumeric17;

        /// <summary>
        /// m_Line2.
        /// </summary>
        private Line m_Line2;

        /// <summary>
        /// m_btnChem1.
        /// </summary>
        private Button m_btnChem1;

        /// <summary>
        /// m_btnChem2.
        /// </summary>
        private Button m_btnChem2;

        /// <summary>
        /// m_btnChem3.
        /// </summary>
        private Button m_btnChem3;

        /// <summary>
        /// m_btnChem4.
        /// </summary>
        private Button m_btnChem4;

        /// <summary>
        /// m_btnChem5.
        /// </summary>
        private Button m_btnChem5;

        /// <summary>
        /// m_btnChem6.
        /// </summary>
        private Button m_btnChem6;

        /// <summary>
        /// m_Picture3.
        /// </summary>
        private PictureCF m_Picture3;

        /// <summary>
        /// m_Text2.
        /// </summary>
        private Label m_Text2;

        /// <summary>
        /// m_txtNext6.
        /// </summary>
        private Label m_txtNext6;

        /// <summary>
        /// m_btnNext6.
        /// </summary>
        private PictureCF m_btnNext6;

        /// <summary>
        /// m_Text7.
        /// </summary>
        private Label m_Text7;

        /// <summary>
        /// m_Text9.
        /// </summary>
        private Label m_Text9;

        /// <summary>
        /// m_Text10.
        /// </summary>
        private Label m_Text10;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// messagelibrarydynamicsconvertercf1.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;

        /// <summary>
        /// messagelibrarydynamicsconvertercf2.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf2;

        /// <summary>
        /// messagelibrarydynamicsconvertercf3.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf3;

        /// <summary>
        /// messagelibrarydynamicsconvertercf4.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf4;

        /// <summary>
        /// messagelibrarydynamicsconvertercf5.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf5;

        /// <summary>
        /// messagelibrarydynamicsconvertercf6.
        /// </summary>
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf6;

        /// <summary>
        /// Initializes a new instance of the <see cref="Chemical_Setup"/> class.
        /// </summary>
        public Chemical_Setup()
        {
            // The m_ fields have no initializer and hold null until this call sets them up, so
            // every subscription below has to come after it. Each adapter property passes its m_
            // field to CreateAdapter, and would pass null if read any earlier.
            this.InitializeComponent();

            // The chemical buttons are wired through their ButtonCFAdapter properties, not the raw
            // Button fields. Each read of btnChemN calls CreateAdapter again, so the adapter each
            // handler is attached to is whatever AdapterService returns for that control. Keep
            // these subscriptions and any later unsubscription going through the same property so
            // that they pair up.
            this.btnChem1.Click += new System.EventHandler(this.btnChem1_Click);
            this.btnChem2.Click += new System.EventHandler(this.btnChem2_Click);
            this.btnChem3.Click += new System.EventHandler(this.btnChem3_Click);
            this.btnChem4.Click += new System.EventHandler(this.btnChem4_Click);
            this.btnChem5.Click += new System.EventHandler(this.btnChem5_Click);
            this.btnChem6.Click += new System.EventHandler(this.btnChem6_Click);
            // Chemical_Setup_Opened is tied to the screen's Adapter.Opened event rather than run
            // here in the constructor. Work that needs the screen to be open belongs in that
            // handler and not in this method.
            this.Adapter.Opened += new System.EventHandler(this.Chemical_Setup_Opened);
            this.m_Picture3.MouseUp += new EventHandler(this.m_Picture3_Action_MouseUp);
            this.m_Text2.MouseUp += new EventHandler(this.m_Text2_Action_MouseUp);
            this.m_txtNext6.MouseUp += new EventHandler(this.m_txtNext6_Action_MouseUp);
            this.m_btnNext6.MouseUp += new EventHandler(this.m_btnNext6_Action_MouseUp);

            // Language is applied last, after InitializeComponent and every subscription, so that
            // the translated texts land on controls that already exist.
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// Gets the AnalogNumeric1.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric1
        {
            // Every property in this group calls CreateAdapter on each get and stores nothing
            // itself. Reading the same property twice in a handler makes two CreateAdapter calls,
            // so take a local copy when one adapter object is needed throughout.
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric1); }
        }

        /// <summary>
        /// Gets the Text1.
        /// </summary>
        protected TextControlCFAdapter Text1
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text1); }
        }

        /// <summary>
        /// Gets the Text3.
        /// </summary>
        protected TextControlCFAdapter Text3
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text3); }
        }

        /// <summary>
        /// Gets the Text4.
        /// </summary>
        protected TextControlCFAdapter Text4
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text4); }
        }

        /// <summary>
        /// Gets the Text5.
        /// </summary>
        protected TextControlCFAdapter Text5
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text5); }
        }

        /// <summary>
        /// Gets the AnalogNumeric2.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric2
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric2); }
        }

        /// <summary>
        /// Gets the boxCT5Base1.
        /// </summary>
        protected ComboBoxCFAdapter boxCT5Base1
        {
            // The CT5 base boxes are boxCT5Base1 to boxCT5Base5. The CT10 group has boxCT10Base1
            // to boxCT10Base5 plus boxCT10Base6, so the two groups are not the same size. Code
            // that walks the boxes in a loop must allow for six CT10 boxes but only five CT5
            // boxes.
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT5Base1); }
        }

        /// <summary>
        /// Gets the Rectangle1.
        /// </summary>
        protected ShapeCFAdapter Rectangle1
        {
            get { return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle1); }
        }

        /// <summary>
        /// Gets the Text6.
        /// </summary>
        protected TextControlCFAdapter Text6
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text6); }
        }

        /// <summary>
        /// Gets the AnalogNumeric4.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric4
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric4); }
        }

        /// <summary>
        /// Gets the AnalogNumeric5.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric5
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric5); }
        }

        /// <summary>
        /// Gets the boxCT5Base2.
        /// </summary>
        protected ComboBoxCFAdapter boxCT5Base2
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT5Base2); }
        }

        /// <summary>
        /// Gets the AnalogNumeric7.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric7
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric7); }
        }

        /// <summary>
        /// Gets the AnalogNumeric8.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric8
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric8); }
        }

        /// <summary>
        /// Gets the boxCT5Base3.
        /// </summary>
        protected ComboBoxCFAdapter boxCT5Base3
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT5Base3); }
        }

        /// <summary>
        /// Gets the AnalogNumeric10.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric10
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric10); }
        }

        /// <summary>
        /// Gets the AnalogNumeric11.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric11
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric11); }
        }

        /// <summary>
        /// Gets the boxCT5Base4.
        /// </summary>
        protected ComboBoxCFAdapter boxCT5Base4
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT5Base4); }
        }

        /// <summary>
        /// Gets the AnalogNumeric13.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric13
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric13); }
        }

        /// <summary>
        /// Gets the AnalogNumeric14.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric14
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric14); }
        }

        /// <summary>
        /// Gets the boxCT5Base5.
        /// </summary>
        protected ComboBoxCFAdapter boxCT5Base5
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT5Base5); }
        }

        /// <summary>
        /// Gets the AnalogNumeric16.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric16
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric16); }
        }

        /// <summary>
        /// Gets the AnalogNumeric17.
        /// </summary>
        protected AnalogNumericCFAdapter AnalogNumeric17
        {
            get { return this.AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric17); }
        }

        /// <summary>
        /// Gets the boxCT10Base6.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base6
        {
            // boxCT10Base6 sits among the CT5 accessors here, not with boxCT10Base1 to
            // boxCT10Base5 further down. Look in both places when changing the CT10 boxes.
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base6); }
        }

        /// <summary>
        /// Gets the Line2.
        /// </summary>
        protected LineCFAdapter Line2
        {
            get { return this.AdapterService.CreateAdapter<LineCFAdapter>(this.m_Line2); }
        }

        /// <summary>
        /// Gets the btnChem1.
        /// </summary>
        protected ButtonCFAdapter btnChem1
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem1); }
        }

        /// <summary>
        /// Gets the btnChem2.
        /// </summary>
        protected ButtonCFAdapter btnChem2
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem2); }
        }

        /// <summary>
        /// Gets the btnChem3.
        /// </summary>
        protected ButtonCFAdapter btnChem3
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem3); }
        }

        /// <summary>
        /// Gets the btnChem4.
        /// </summary>
        protected ButtonCFAdapter btnChem4
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem4); }
        }

        /// <summary>
        /// Gets the btnChem5.
        /// </summary>
        protected ButtonCFAdapter btnChem5
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem5); }
        }

        /// <summary>
        /// Gets the btnChem6.
        /// </summary>
        protected ButtonCFAdapter btnChem6
        {
            get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnChem6); }
        }

        /// <summary>
        /// Gets the Picture3.
        /// </summary>
        protected RenderableCFAdapter Picture3
        {
            // Picture3 and btnNext6 are exposed as RenderableCFAdapter, not ButtonCFAdapter, so
            // their adapters offer no Click. Their actions come from the BaseObject MouseUp
            // subscriptions in the constructor.
            get { return this.AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_Picture3); }
        }

        /// <summary>
        /// Gets the Text2.
        /// </summary>
        protected TextControlCFAdapter Text2
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text2); }
        }

        /// <summary>
        /// Gets the txtNext6.
        /// </summary>
        protected TextControlCFAdapter txtNext6
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_txtNext6); }
        }

        /// <summary>
        /// Gets the btnNext6.
        /// </summary>
        protected RenderableCFAdapter btnNext6
        {
            // btnNext6 and txtNext6 each have their own MouseUp handler. Both must be kept when
            // either one is changed, so that a press on the picture and a press on its label lead
            // to the same place.
            get { return this.AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_btnNext6); }
        }

        /// <summary>
        /// Gets the boxCT10Base1.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base1
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base1); }
        }

        /// <summary>
        /// Gets the boxCT10Base2.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base2
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base2); }
        }

        /// <summary>
        /// Gets the boxCT10Base3.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base3
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base3); }
        }

        /// <summary>
        /// Gets the boxCT10Base4.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base4
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base4); }
        }

        /// <summary>
        /// Gets the boxCT10Base5.
        /// </summary>
        protected ComboBoxCFAdapter boxCT10Base5
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxCT10Base5); }
        }

        /// <summary>
        /// Gets the boxStagingCT10.
        /// </summary>
        protected ComboBoxCFAdapter boxStagingCT10
        {
            // boxStagingCT10 and boxStagingCT5 are each a single box for their cooling-tower
            // group, unlike the numbered base boxes.
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxStagingCT10); }
        }

        /// <summary>
        /// Gets the boxStagingCT5.
        /// </summary>
        protected ComboBoxCFAdapter boxStagingCT5
        {
            get { return this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(this.m_boxStagingCT5); }
        }

        /// <summary>
        /// Gets the Text7.
        /// </summary>
        protected TextControlCFAdapter Text7
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text7); }
        }

        /// <summary>
        /// Gets the Text9.
        /// </summary>
        protected TextControlCFAdapter Text9
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text9); }
        }

        /// <summary>
        /// Gets the Text10.
        /// </summary>
        protected TextControlCFAdapter Text10
        {
            get { return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text10); }
        }
    }
}
