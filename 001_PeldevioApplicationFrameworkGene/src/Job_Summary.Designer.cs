using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;

using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Common;

namespace Peldevio.ApplicationFramework.Generated
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class Job_Summary : Background
    {
        #region Constructor

        public Job_Summary() : base()
        {
            this.InitializeComponent();
            this.txtNext20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNext20_MouseUp);
            this.txtPrev20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPrev20_MouseUp);
            this.btnNext20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNext20_MouseUp);
            this.btnPrev20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPrev20_MouseUp);
            this.Adapter.Opened += new System.EventHandler(this.Job_Summary_Opened);
			((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)m_Text24).MouseUp += new System.EventHandler(this.m_Text24_Action_MouseUp);
			((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)m_Picture1).MouseUp += new System.EventHandler(this.m_Picture1_Action_MouseUp);
			((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)m_Picture3).MouseUp += new System.EventHandler(this.m_Picture3_Action_MouseUp);
			((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)m_Text4).MouseUp += new System.EventHandler(this.m_Text4_Action_MouseUp);
            // Initialization for Localization
            ApplyLanguageInternal();
        }

        #endregion

        #region Script Properties

        /// <summary>
        /// It returns the Script object of the Rectangle11.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle11
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle11); }
        }

        /// <summary>
        /// It returns the Script object of the Text24.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text24
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text24); }
        }

        /// <summary>
        /// It returns the Script object of the Picture1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture1); }
        }

        /// <summary>
        /// It returns the Script object of the Picture3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture3); }
        }

        /// <summary>
        /// It returns the Script object of the Text4.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text4); }
        }

        /// <summary>
        /// It returns the Script object of the txtNext20.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtNext20
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_txtNext20); }
        }

        /// <summary>
        /// It returns the Script object of the txtPrev20.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtPrev20
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_txtPrev20); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle3); }
        }

        /// <summary>
        /// It returns the Script object of the Text1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle4.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle4
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle4); }
        }

        /// <summary>
        /// It returns the Script object of the Text10.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text10
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text10); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle5.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle5
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle5); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle2.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle2
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle2); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle8.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle8
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle8); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle9.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle9
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle9); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric2.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric2
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric2); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric3); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric4.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric4); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric5.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric5
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric5); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric6.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric6
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric6); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric7.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric7); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric8.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric8
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric8); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric9.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric9
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric9); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric10.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric10
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric10); }
        }

        /// <summary>
        /// It returns the Script object of the btnNext20.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter btnNext20
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_btnNext20); }
        }

        /// <summary>
        /// It returns the Script object of the btnPrev20.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter btnPrev20
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_btnPrev20); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric21.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric21
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric21); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric22.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric22
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric22); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric23.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric23
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric23); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric24.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric24
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric24); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric25.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric25
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric25); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric26.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric26
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric26); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric27.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric27
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric27); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric28.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric28
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric28); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric29.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric29
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric29); }
        }

        /// <summary>
        /// It returns the Script object of the AnalogNumeric30.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric30
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric30); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus0.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus0
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus0); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus1); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus2.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus2
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus2); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus3); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus4.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus4
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus4); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus5.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus5
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus5); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus6.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus6
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus6); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus7.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus7
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus7); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus8.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus8
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus8); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus9.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus9
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus9); }
        }

        /// <summary>
        /// It returns the Script object of the BaseStage_Hidden.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter BaseStage_Hidden
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_BaseStage_Hidden); }
        }

        /// <summary>
        /// It returns the Script object of the Line1.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line1
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line1); }
        }

        /// <summary>
        /// It returns the Script object of the Line2.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line2
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line2); }
        }

        /// <summary>
        /// It returns the Script object of the Line3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line3); }
        }

        /// <summary>
        /// It returns the Script object of the Line4.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line4
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line4); }
        }

        /// <summary>
        /// It returns the Script object of the Line10.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line10
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line10); }
        }

        /// <summary>
        /// It returns the Script object of the Line5.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line5
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line5); }
        }

        /// <summary>
        /// It returns the Script object of the Text3.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle6.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle6
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle6); }
        }

        /// <summary>
        /// It returns the Script object of the Text2.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2); }
        }

        /// <summary>
        /// It returns the Script object of the Rectangle7.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle7
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle7); }
        }

        /// <summary>
        /// It returns the Script object of the Text5.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text5); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus10.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus10
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus10); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus11.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus11
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus11); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus12.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus12
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus12); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus13.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus13
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus13); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus14.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus14
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus14); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus15.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus15
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus15); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus16.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus16
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus16); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus17.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus17
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus17); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus18.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus18
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus18); }
        }

        /// <summary>
        /// It returns the Script object of the numStagePlus19.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numStagePlus19
        {
            get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numStagePlus19); }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Represents CF control Rectangle11.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle11;

        /// <summary>
        /// Represents CF control Text24.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text24;

        /// <summary>
        /// Represents CF control Picture1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;

        /// <summary>
        /// Represents CF control Picture3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;

        /// <summary>
        /// Represents CF control Text4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;

        private IContainer components;

        /// <summary>
        /// Represents CF control txtNext20.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_txtNext20;

        /// <summary>
        /// Represents CF control txtPrev20.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_txtPrev20;

        /// <summary>
        /// Represents CF control Rectangle3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle3;

        /// <summary>
        /// Represents CF control Text1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;

        /// <summary>
        /// Represents CF control Rectangle4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle4;

        /// <summary>
        /// Represents CF control Text10.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text10;

        /// <summary>
        /// Represents CF control Rectangle5.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle5;

        /// <summary>
        /// Represents CF control Rectangle1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;

        /// <summary>
        /// Represents CF control Rectangle2.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle2;

        /// <summary>
        /// Represents CF control Rectangle8.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle8;

        /// <summary>
        /// Represents CF control Rectangle9.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle9;

        /// <summary>
        /// Represents CF control AnalogNumeric1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;

        /// <summary>
        /// Represents CF control AnalogNumeric2.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric2;

        /// <summary>
        /// Represents CF control AnalogNumeric3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric3;

        /// <summary>
        /// Represents CF control AnalogNumeric4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;

        /// <summary>
        /// Represents CF control AnalogNumeric5.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric5;

        /// <summary>
        /// Represents CF control AnalogNumeric6.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric6;

        /// <summary>
        /// Represents CF control AnalogNumeric7.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;

        /// <summary>
        /// Represents CF control AnalogNumeric8.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;

        /// <summary>
        /// Represents CF control AnalogNumeric9.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric9;

        /// <summary>
        /// Represents CF control AnalogNumeric10.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric10;

        /// <summary>
        /// Represents CF control btnNext20.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_btnNext20;

        /// <summary>
        /// Represents CF control btnPrev20.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_btnPrev20;

        /// <summary>
        /// Represents CF control AnalogNumeric21.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric21;

        /// <summary>
        /// Represents CF control AnalogNumeric22.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric22;

        /// <summary>
        /// Represents CF control AnalogNumeric23.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric23;

        /// <summary>
        /// Represents CF control AnalogNumeric24.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric24;

        /// <summary>
        /// Represents CF control AnalogNumeric25.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric25;

        /// <summary>
        /// Represents CF control AnalogNumeric26.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric26;

        /// <summary>
        /// Represents CF control AnalogNumeric27.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric27;

        /// <summary>
        /// Represents CF control AnalogNumeric28.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric28;

        /// <summary>
        /// Represents CF control AnalogNumeric29.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric29;

        /// <summary>
        /// Represents CF control AnalogNumeric30.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric30;

        /// <summary>
        /// Represents CF control numStagePlus0.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus0;

        /// <summary>
        /// Represents CF control numStagePlus1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus1;

        /// <summary>
        /// Represents CF control numStagePlus2.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus2;

        /// <summary>
        /// Represents CF control numStagePlus3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus3;

        /// <summary>
        /// Represents CF control numStagePlus4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus4;

        /// <summary>
        /// Represents CF control numStagePlus5.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus5;

        /// <summary>
        /// Represents CF control numStagePlus6.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus6;

        /// <summary>
        /// Represents CF control numStagePlus7.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus7;

        /// <summary>
        /// Represents CF control numStagePlus8.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus8;

        /// <summary>
        /// Represents CF control numStagePlus9.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus9;

        /// <summary>
        /// Represents CF control BaseStage_Hidden.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_BaseStage_Hidden;

        /// <summary>
        /// Represents CF control Line1.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line1;

        /// <summary>
        /// Represents CF control Line2.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line2;

        /// <summary>
        /// Represents CF control Line3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line3;

        /// <summary>
        /// Represents CF control Line4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line4;

        /// <summary>
        /// Represents CF control Line10.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line10;

        /// <summary>
        /// Represents CF control Line5.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line5;

        /// <summary>
        /// Represents CF control Text3.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;

        /// <summary>
        /// Represents CF control Rectangle6.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle6;

        /// <summary>
        /// Represents CF control Text2.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;

        /// <summary>
        /// Represents CF control Rectangle7.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle7;

        /// <summary>
        /// Represents CF control Text5.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;

        /// <summary>
        /// Represents CF control numStagePlus10.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus10;

        /// <summary>
        /// Represents CF control numStagePlus11.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus11;

        /// <summary>
        /// Represents CF control numStagePlus12.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus12;

        /// <summary>
        /// Represents CF control numStagePlus13.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus13;

        /// <summary>
        /// Represents CF control numStagePlus14.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus14;

        /// <summary>
        /// Represents CF control numStagePlus15.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus15;

        /// <summary>
        /// Represents CF control numStagePlus16.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus16;

        /// <summary>
        /// Represents CF control numStagePlus17.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus17;

        /// <summary>
        /// Represents CF control numStagePlus18.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus18;

        /// <summary>
        /// Represents CF control numStagePlus19.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numStagePlus19;

        #endregion
    }
}
