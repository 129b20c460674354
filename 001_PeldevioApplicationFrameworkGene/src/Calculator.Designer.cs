using Peldevio.ApplicationFramework;
			
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common;
using System.Collections.Generic;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.OpcClient;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Alias.Entities;

namespace Peldevio.ApplicationFramework.Generated
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Calculator  : Peldevio.ApplicationFramework.Controls.Controls.Form   
    {
		//Member control declarations
		protected Peldevio.ApplicationFramework.Controls.Script.TextBoxCFAdapter 					Display { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextBoxCFAdapter>(this.m_Display); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnCE { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnCE); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnC { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnC); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnMemClear { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMemClear); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnMemRecall { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMemRecall); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnMemAdd { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMemAdd); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnMemSubtract { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMemSubtract); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnReciprocal { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnReciprocal); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn7 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn7); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn8 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn8); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn9 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn9); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnDivide { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnDivide); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnBackspace { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnBackspace); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnSquare { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSquare); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn4 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn4); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn5 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn5); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn6 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn6); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnMultiply { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMultiply); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnSign { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSign); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnExponent { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnExponent); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn1 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn1); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn2 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn2); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn3 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn3); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnSubtract { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSubtract); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnEquals { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnEquals); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnSquareRoot { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSquareRoot); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btn0 { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btn0); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnDecimal { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnDecimal); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter 					btnAdd { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnAdd); } } 
		protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter 					lblMem { get { return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblMem); } }

        private Peldevio.ApplicationFramework.Controls.Controls.TextBox m_Display ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnCE ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnC ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMemClear ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMemRecall ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMemAdd ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMemSubtract ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnReciprocal ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn7 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn8 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn9 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnDivide ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnBackspace ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSquare ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn4 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn5 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn6 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMultiply ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSign ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnExponent ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn1 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn2 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn3 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSubtract ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnEquals ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSquareRoot ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btn0 ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnDecimal ;
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnAdd ;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblMem ;
		private System.ComponentModel.IContainer components;
        //Constructor for this screen
        public Calculator()   
        {
            InitializeComponent();

			btnCE.Click += new EventHandler(this.btnCE_Click);
			btnC.Click += new EventHandler(this.btnC_Click);
			btnMemClear.Click += new EventHandler(this.btnMemClear_Click);
			btnMemRecall.Click += new EventHandler(this.btnMemRecall_Click);
			btnMemAdd.Click += new EventHandler(this.btnMemAdd_Click);
			btnMemSubtract.Click += new EventHandler(this.btnMemSubtract_Click);
			btnReciprocal.Click += new EventHandler(this.btnReciprocal_Click);
			btn7.Click += new EventHandler(this.btn_NumPad_Click);
			btn8.Click += new EventHandler(this.btn_NumPad_Click);
			btn9.Click += new EventHandler(this.btn_NumPad_Click);
			btnDivide.Click += new EventHandler(this.btnDivide_Click);
			btnBackspace.Click += new EventHandler(this.btnBackspace_Click);
			btnSquare.Click += new EventHandler(this.btnSquare_Click);
			btn4.Click += new EventHandler(this.btn_NumPad_Click);
			btn5.Click += new EventHandler(this.btn_NumPad_Click);
			btn6.Click += new EventHandler(this.btn_NumPad_Click);
			btnMultiply.Click += new EventHandler(this.btnMultiply_Click);
			btnSign.Click += new EventHandler(this.btnSign_Click);
			btnExponent.Click += new EventHandler(this.btnExponent_Click);
			btn1.Click += new EventHandler(this.btn_NumPad_Click);
			btn2.Click += new EventHandler(this.btn_NumPad_Click);
			btn3.Click += new EventHandler(this.btn_NumPad_Click);
			btnSubtract.Click += new EventHandler(this.btnSubtract_Click);
			btnEquals.Click += new EventHandler(this.btnEquals_Click);
			btnSquareRoot.Click += new EventHandler(this.btnSquareRoot_Click);
			btn0.Click += new EventHandler(this.btn_NumPad_Click);
			btnDecimal.Click += new EventHandler(this.btnDecimal_Click);
			btnAdd.Click += new EventHandler(this.btnAdd_Click);

            //ApplyLanguage of this screen
            ApplyLanguageInternal();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			this.m_Display = new Peldevio.ApplicationFramework.Controls.Controls.TextBox();
			this.m_btnCE = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnC = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnMemClear = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnMemRecall = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnMemAdd = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnMemSubtract = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnReciprocal = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn7 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn8 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn9 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnDivide = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnBackspace = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnSquare = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn4 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn5 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn6 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnMultiply = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnSign = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnExponent = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn1 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn2 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn3 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnSubtract = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnEquals = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnSquareRoot = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btn0 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnDecimal = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnAdd = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_lblMem = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_Display)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnCE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemClear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemRecall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemSubtract)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnReciprocal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnDivide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnBackspace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSquare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMultiply)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnExponent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSubtract)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnEquals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSquareRoot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnDecimal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lblMem)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Display
			// 
			this.m_Display.Background = new BrushCF(Color.FromArgb(235, 234, 211));
			this.m_Display.BlinkDynamicsValue = false;
			this.m_Display.BorderBrush = new BrushCF(Color.FromArgb(143, 164, 190));
			this.m_Display.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_Display.EnabledDynamicsValue = true;
			this.m_Display.FontSizePixels = 36;
			this.m_Display.Height = 63;
			this.m_Display.Left = 7;
			this.m_Display.Name = "m_Display";
			this.m_Display.ReadOnly = true;
			this.m_Display.ScreenOwnerName = "Calculator";
			this.m_Display.TextHorizontalAlignment = "Right";
			this.m_Display.TextVerticalAlignment = "Center";
			this.m_Display.Top = 7;
			this.m_Display.VisibleDynamicsValue = true;
			this.m_Display.Width = 301;
			// 
			// m_btnCE
			// 
			this.m_btnCE.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnCE.BlinkDynamicsValue = false;
			this.m_btnCE.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnCE.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnCE.EnabledDynamicsValue = true;
			this.m_btnCE.FontSizePixels = 16;
			this.m_btnCE.Height = 46;
			this.m_btnCE.IndicatorMargin = null;
			this.m_btnCE.Left = 7;
			this.m_btnCE.Name = "m_btnCE";
			this.m_btnCE.ScreenOwnerName = "Calculator";
			this.m_btnCE.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnCE.TextHeight = 19;
			this.m_btnCE.TextValue = 0D;
			this.m_btnCE.TextWidth = 36;
			this.m_btnCE.Top = 77;
			this.m_btnCE.Value = 0D;
			this.m_btnCE.VisibleDynamicsValue = true;
			this.m_btnCE.Width = 46;
			// 
			// m_btnC
			// 
			this.m_btnC.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnC.BlinkDynamicsValue = false;
			this.m_btnC.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnC.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnC.EnabledDynamicsValue = true;
			this.m_btnC.FontSizePixels = 16;
			this.m_btnC.Height = 46;
			this.m_btnC.IndicatorMargin = null;
			this.m_btnC.Left = 58;
			this.m_btnC.Name = "m_btnC";
			this.m_btnC.ScreenOwnerName = "Calculator";
			this.m_btnC.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnC.TextHeight = 19;
			this.m_btnC.TextValue = 0D;
			this.m_btnC.TextWidth = 36;
			this.m_btnC.Top = 77;
			this.m_btnC.Value = 0D;
			this.m_btnC.VisibleDynamicsValue = true;
			this.m_btnC.Width = 46;
			// 
			// m_btnMemClear
			// 
			this.m_btnMemClear.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnMemClear.BlinkDynamicsValue = false;
			this.m_btnMemClear.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnMemClear.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnMemClear.EnabledDynamicsValue = true;
			this.m_btnMemClear.FontSizePixels = 16;
			this.m_btnMemClear.Height = 46;
			this.m_btnMemClear.IndicatorMargin = null;
			this.m_btnMemClear.Left = 109;
			this.m_btnMemClear.Name = "m_btnMemClear";
			this.m_btnMemClear.ScreenOwnerName = "Calculator";
			this.m_btnMemClear.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnMemClear.TextHeight = 19;
			this.m_btnMemClear.TextValue = 0D;
			this.m_btnMemClear.TextWidth = 36;
			this.m_btnMemClear.Top = 77;
			this.m_btnMemClear.Value = 0D;
			this.m_btnMemClear.VisibleDynamicsValue = true;
			this.m_btnMemClear.Width = 46;
			// 
			// m_btnMemRecall
			// 
			this.m_btnMemRecall.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnMemRecall.BlinkDynamicsValue = false;
			this.m_btnMemRecall.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnMemRecall.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnMemRecall.EnabledDynamicsValue = true;
			this.m_btnMemRecall.FontSizePixels = 16;
			this.m_btnMemRecall.Height = 46;
			this.m_btnMemRecall.IndicatorMargin = null;
			this.m_btnMemRecall.Left = 160;
			this.m_btnMemRecall.Name = "m_btnMemRecall";
			this.m_btnMemRecall.ScreenOwnerName = "Calculator";
			this.m_btnMemRecall.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnMemRecall.TextHeight = 19;
			this.m_btnMemRecall.TextValue = 0D;
			this.m_btnMemRecall.TextWidth = 36;
			this.m_btnMemRecall.Top = 77;
			this.m_btnMemRecall.Value = 0D;
			this.m_btnMemRecall.VisibleDynamicsValue = true;
			this.m_btnMemRecall.Width = 46;
			// 
			// m_btnMemAdd
			// 
			this.m_btnMemAdd.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnMemAdd.BlinkDynamicsValue = false;
			this.m_btnMemAdd.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnMemAdd.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnMemAdd.EnabledDynamicsValue = true;
			this.m_btnMemAdd.FontSizePixels = 16;
			this.m_btnMemAdd.Height = 46;
			this.m_btnMemAdd.IndicatorMargin = null;
			this.m_btnMemAdd.Left = 211;
			this.m_btnMemAdd.Name = "m_btnMemAdd";
			this.m_btnMemAdd.ScreenOwnerName = "Calculator";
			this.m_btnMemAdd.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnMemAdd.TextHeight = 19;
			this.m_btnMemAdd.TextValue = 0D;
			this.m_btnMemAdd.TextWidth = 36;
			this.m_btnMemAdd.Top = 77;
			this.m_btnMemAdd.Value = 0D;
			this.m_btnMemAdd.VisibleDynamicsValue = true;
			this.m_btnMemAdd.Width = 46;
			// 
			// m_btnMemSubtract
			// 
			this.m_btnMemSubtract.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnMemSubtract.BlinkDynamicsValue = false;
			this.m_btnMemSubtract.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnMemSubtract.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnMemSubtract.EnabledDynamicsValue = true;
			this.m_btnMemSubtract.FontSizePixels = 16;
			this.m_btnMemSubtract.Height = 46;
			this.m_btnMemSubtract.IndicatorMargin = null;
			this.m_btnMemSubtract.Left = 262;
			this.m_btnMemSubtract.Name = "m_btnMemSubtract";
			this.m_btnMemSubtract.ScreenOwnerName = "Calculator";
			this.m_btnMemSubtract.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnMemSubtract.TextHeight = 19;
			this.m_btnMemSubtract.TextValue = 0D;
			this.m_btnMemSubtract.TextWidth = 36;
			this.m_btnMemSubtract.Top = 77;
			this.m_btnMemSubtract.Value = 0D;
			this.m_btnMemSubtract.VisibleDynamicsValue = true;
			this.m_btnMemSubtract.Width = 46;
			// 
			// m_btnReciprocal
			// 
			this.m_btnReciprocal.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnReciprocal.BlinkDynamicsValue = false;
			this.m_btnReciprocal.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnReciprocal.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnReciprocal.EnabledDynamicsValue = true;
			this.m_btnReciprocal.FontSizePixels = 16;
			this.m_btnReciprocal.Height = 46;
			this.m_btnReciprocal.IndicatorMargin = null;
			this.m_btnReciprocal.Left = 7;
			this.m_btnReciprocal.Name = "m_btnReciprocal";
			this.m_btnReciprocal.ScreenOwnerName = "Calculator";
			this.m_btnReciprocal.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnReciprocal.TextHeight = 19;
			this.m_btnReciprocal.TextValue = 0D;
			this.m_btnReciprocal.TextWidth = 36;
			this.m_btnReciprocal.Top = 128;
			this.m_btnReciprocal.Value = 0D;
			this.m_btnReciprocal.VisibleDynamicsValue = true;
			this.m_btnReciprocal.Width = 46;
			// 
			// m_btn7
			// 
			this.m_btn7.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn7.BlinkDynamicsValue = false;
			this.m_btn7.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn7.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn7.EnabledDynamicsValue = true;
			this.m_btn7.FontSizePixels = 16;
			this.m_btn7.Height = 46;
			this.m_btn7.IndicatorMargin = null;
			this.m_btn7.Left = 58;
			this.m_btn7.Name = "m_btn7";
			this.m_btn7.ScreenOwnerName = "Calculator";
			this.m_btn7.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn7.TextHeight = 19;
			this.m_btn7.TextValue = 0D;
			this.m_btn7.TextWidth = 36;
			this.m_btn7.Top = 128;
			this.m_btn7.Value = 0D;
			this.m_btn7.VisibleDynamicsValue = true;
			this.m_btn7.Width = 46;
			// 
			// m_btn8
			// 
			this.m_btn8.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn8.BlinkDynamicsValue = false;
			this.m_btn8.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn8.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn8.EnabledDynamicsValue = true;
			this.m_btn8.FontSizePixels = 16;
			this.m_btn8.Height = 46;
			this.m_btn8.IndicatorMargin = null;
			this.m_btn8.Left = 109;
			this.m_btn8.Name = "m_btn8";
			this.m_btn8.ScreenOwnerName = "Calculator";
			this.m_btn8.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn8.TextHeight = 19;
			this.m_btn8.TextValue = 0D;
			this.m_btn8.TextWidth = 36;
			this.m_btn8.Top = 128;
			this.m_btn8.Value = 0D;
			this.m_btn8.VisibleDynamicsValue = true;
			this.m_btn8.Width = 46;
			// 
			// m_btn9
			// 
			this.m_btn9.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn9.BlinkDynamicsValue = false;
			this.m_btn9.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn9.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn9.EnabledDynamicsValue = true;
			this.m_btn9.FontSizePixels = 16;
			this.m_btn9.Height = 46;
			this.m_btn9.IndicatorMargin = null;
			this.m_btn9.Left = 160;
			this.m_btn9.Name = "m_btn9";
			this.m_btn9.ScreenOwnerName = "Calculator";
			this.m_btn9.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn9.TextHeight = 19;
			this.m_btn9.TextValue = 0D;
			this.m_btn9.TextWidth = 36;
			this.m_btn9.Top = 128;
			this.m_btn9.Value = 0D;
			this.m_btn9.VisibleDynamicsValue = true;
			this.m_btn9.Width = 46;
			// 
			// m_btnDivide
			// 
			this.m_btnDivide.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnDivide.BlinkDynamicsValue = false;
			this.m_btnDivide.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnDivide.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnDivide.EnabledDynamicsValue = true;
			this.m_btnDivide.FontSizePixels = 16;
			this.m_btnDivide.Height = 46;
			this.m_btnDivide.IndicatorMargin = null;
			this.m_btnDivide.Left = 211;
			this.m_btnDivide.Name = "m_btnDivide";
			this.m_btnDivide.ScreenOwnerName = "Calculator";
			this.m_btnDivide.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnDivide.TextHeight = 19;
			this.m_btnDivide.TextValue = 0D;
			this.m_btnDivide.TextWidth = 36;
			this.m_btnDivide.Top = 128;
			this.m_btnDivide.Value = 0D;
			this.m_btnDivide.VisibleDynamicsValue = true;
			this.m_btnDivide.Width = 46;
			// 
			// m_btnBackspace
			// 
			this.m_btnBackspace.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnBackspace.BlinkDynamicsValue = false;
			this.m_btnBackspace.Bold = true;
			this.m_btnBackspace.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnBackspace.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnBackspace.EnabledDynamicsValue = true;
			this.m_btnBackspace.FontFamily = "Arial Unicode MS";
			this.m_btnBackspace.FontSizePixels = 24;
			this.m_btnBackspace.Height = 46;
			this.m_btnBackspace.IndicatorMargin = null;
			this.m_btnBackspace.Left = 262;
			this.m_btnBackspace.Name = "m_btnBackspace";
			this.m_btnBackspace.ScreenOwnerName = "Calculator";
			this.m_btnBackspace.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnBackspace.TextHeight = 33;
			this.m_btnBackspace.TextMargin = new ThicknessCF(2.00, 0.00, 2.00, 2.00);
			this.m_btnBackspace.TextValue = 0D;
			this.m_btnBackspace.TextWidth = 36;
			this.m_btnBackspace.Top = 128;
			this.m_btnBackspace.Value = 0D;
			this.m_btnBackspace.VisibleDynamicsValue = true;
			this.m_btnBackspace.Width = 46;
			// 
			// m_btnSquare
			// 
			this.m_btnSquare.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnSquare.BlinkDynamicsValue = false;
			this.m_btnSquare.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnSquare.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnSquare.EnabledDynamicsValue = true;
			this.m_btnSquare.FontSizePixels = 16;
			this.m_btnSquare.Height = 46;
			this.m_btnSquare.IndicatorMargin = null;
			this.m_btnSquare.Left = 7;
			this.m_btnSquare.Name = "m_btnSquare";
			this.m_btnSquare.ScreenOwnerName = "Calculator";
			this.m_btnSquare.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnSquare.TextHeight = 19;
			this.m_btnSquare.TextValue = 0D;
			this.m_btnSquare.TextWidth = 36;
			this.m_btnSquare.Top = 179;
			this.m_btnSquare.Value = 0D;
			this.m_btnSquare.VisibleDynamicsValue = true;
			this.m_btnSquare.Width = 46;
			// 
			// m_btn4
			// 
			this.m_btn4.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn4.BlinkDynamicsValue = false;
			this.m_btn4.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn4.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn4.EnabledDynamicsValue = true;
			this.m_btn4.FontSizePixels = 16;
			this.m_btn4.Height = 46;
			this.m_btn4.IndicatorMargin = null;
			this.m_btn4.Left = 58;
			this.m_btn4.Name = "m_btn4";
			this.m_btn4.ScreenOwnerName = "Calculator";
			this.m_btn4.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn4.TextHeight = 19;
			this.m_btn4.TextValue = 0D;
			this.m_btn4.TextWidth = 36;
			this.m_btn4.Top = 179;
			this.m_btn4.Value = 0D;
			this.m_btn4.VisibleDynamicsValue = true;
			this.m_btn4.Width = 46;
			// 
			// m_btn5
			// 
			this.m_btn5.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn5.BlinkDynamicsValue = false;
			this.m_btn5.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn5.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn5.EnabledDynamicsValue = true;
			this.m_btn5.FontSizePixels = 16;
			this.m_btn5.Height = 46;
			this.m_btn5.IndicatorMargin = null;
			this.m_btn5.Left = 109;
			this.m_btn5.Name = "m_btn5";
			this.m_btn5.ScreenOwnerName = "Calculator";
			this.m_btn5.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn5.TextHeight = 19;
			this.m_btn5.TextValue = 0D;
			this.m_btn5.TextWidth = 36;
			this.m_btn5.Top = 179;
			this.m_btn5.Value = 0D;
			this.m_btn5.VisibleDynamicsValue = true;
			this.m_btn5.Width = 46;
			// 
			// m_btn6
			// 
			this.m_btn6.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn6.BlinkDynamicsValue = false;
			this.m_btn6.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn6.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn6.EnabledDynamicsValue = true;
			this.m_btn6.FontSizePixels = 16;
			this.m_btn6.Height = 46;
			this.m_btn6.IndicatorMargin = null;
			this.m_btn6.Left = 160;
			this.m_btn6.Name = "m_btn6";
			this.m_btn6.ScreenOwnerName = "Calculator";
			this.m_btn6.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn6.TextHeight = 19;
			this.m_btn6.TextValue = 0D;
			this.m_btn6.TextWidth = 36;
			this.m_btn6.Top = 179;
			this.m_btn6.Value = 0D;
			this.m_btn6.VisibleDynamicsValue = true;
			this.m_btn6.Width = 46;
			// 
			// m_btnMultiply
			// 
			this.m_btnMultiply.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnMultiply.BlinkDynamicsValue = false;
			this.m_btnMultiply.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnMultiply.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnMultiply.EnabledDynamicsValue = true;
			this.m_btnMultiply.FontSizePixels = 16;
			this.m_btnMultiply.Height = 46;
			this.m_btnMultiply.IndicatorMargin = null;
			this.m_btnMultiply.Left = 211;
			this.m_btnMultiply.Name = "m_btnMultiply";
			this.m_btnMultiply.ScreenOwnerName = "Calculator";
			this.m_btnMultiply.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnMultiply.TextHeight = 19;
			this.m_btnMultiply.TextValue = 0D;
			this.m_btnMultiply.TextWidth = 36;
			this.m_btnMultiply.Top = 179;
			this.m_btnMultiply.Value = 0D;
			this.m_btnMultiply.VisibleDynamicsValue = true;
			this.m_btnMultiply.Width = 46;
			// 
			// m_btnSign
			// 
			this.m_btnSign.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnSign.BlinkDynamicsValue = false;
			this.m_btnSign.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnSign.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnSign.EnabledDynamicsValue = true;
			this.m_btnSign.FontFamily = "Microsoft Sans Serif";
			this.m_btnSign.FontSizePixels = 16;
			this.m_btnSign.Height = 46;
			this.m_btnSign.IndicatorMargin = null;
			this.m_btnSign.Left = 262;
			this.m_btnSign.Name = "m_btnSign";
			this.m_btnSign.ScreenOwnerName = "Calculator";
			this.m_btnSign.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnSign.TextHeight = 20;
			this.m_btnSign.TextMargin = new ThicknessCF(2.00, 0.00, 2.00, 2.00);
			this.m_btnSign.TextValue = 0D;
			this.m_btnSign.TextWidth = 36;
			this.m_btnSign.Top = 179;
			this.m_btnSign.Value = 0D;
			this.m_btnSign.VisibleDynamicsValue = true;
			this.m_btnSign.Width = 46;
			// 
			// m_btnExponent
			// 
			this.m_btnExponent.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnExponent.BlinkDynamicsValue = false;
			this.m_btnExponent.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnExponent.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnExponent.EnabledDynamicsValue = true;
			this.m_btnExponent.FontSizePixels = 16;
			this.m_btnExponent.Height = 46;
			this.m_btnExponent.IndicatorMargin = null;
			this.m_btnExponent.Left = 7;
			this.m_btnExponent.Name = "m_btnExponent";
			this.m_btnExponent.ScreenOwnerName = "Calculator";
			this.m_btnExponent.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnExponent.TextHeight = 19;
			this.m_btnExponent.TextValue = 0D;
			this.m_btnExponent.TextWidth = 36;
			this.m_btnExponent.Top = 230;
			this.m_btnExponent.Value = 0D;
			this.m_btnExponent.VisibleDynamicsValue = true;
			this.m_btnExponent.Width = 46;
			// 
			// m_btn1
			// 
			this.m_btn1.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn1.BlinkDynamicsValue = false;
			this.m_btn1.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn1.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn1.EnabledDynamicsValue = true;
			this.m_btn1.FontSizePixels = 16;
			this.m_btn1.Height = 46;
			this.m_btn1.IndicatorMargin = null;
			this.m_btn1.Left = 58;
			this.m_btn1.Name = "m_btn1";
			this.m_btn1.ScreenOwnerName = "Calculator";
			this.m_btn1.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn1.TextHeight = 19;
			this.m_btn1.TextValue = 0D;
			this.m_btn1.TextWidth = 36;
			this.m_btn1.Top = 230;
			this.m_btn1.Value = 0D;
			this.m_btn1.VisibleDynamicsValue = true;
			this.m_btn1.Width = 46;
			// 
			// m_btn2
			// 
			this.m_btn2.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn2.BlinkDynamicsValue = false;
			this.m_btn2.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn2.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn2.EnabledDynamicsValue = true;
			this.m_btn2.FontSizePixels = 16;
			this.m_btn2.Height = 46;
			this.m_btn2.IndicatorMargin = null;
			this.m_btn2.Left = 109;
			this.m_btn2.Name = "m_btn2";
			this.m_btn2.ScreenOwnerName = "Calculator";
			this.m_btn2.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn2.TextHeight = 19;
			this.m_btn2.TextValue = 0D;
			this.m_btn2.TextWidth = 36;
			this.m_btn2.Top = 230;
			this.m_btn2.Value = 0D;
			this.m_btn2.VisibleDynamicsValue = true;
			this.m_btn2.Width = 46;
			// 
			// m_btn3
			// 
			this.m_btn3.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn3.BlinkDynamicsValue = false;
			this.m_btn3.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn3.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn3.EnabledDynamicsValue = true;
			this.m_btn3.FontSizePixels = 16;
			this.m_btn3.Height = 46;
			this.m_btn3.IndicatorMargin = null;
			this.m_btn3.Left = 160;
			this.m_btn3.Name = "m_btn3";
			this.m_btn3.ScreenOwnerName = "Calculator";
			this.m_btn3.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn3.TextHeight = 19;
			this.m_btn3.TextValue = 0D;
			this.m_btn3.TextWidth = 36;
			this.m_btn3.Top = 230;
			this.m_btn3.Value = 0D;
			this.m_btn3.VisibleDynamicsValue = true;
			this.m_btn3.Width = 46;
			// 
			// m_btnSubtract
			// 
			this.m_btnSubtract.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnSubtract.BlinkDynamicsValue = false;
			this.m_btnSubtract.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnSubtract.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnSubtract.EnabledDynamicsValue = true;
			this.m_btnSubtract.FontSizePixels = 26;
			this.m_btnSubtract.Height = 46;
			this.m_btnSubtract.IndicatorMargin = null;
			this.m_btnSubtract.Left = 211;
			this.m_btnSubtract.Name = "m_btnSubtract";
			this.m_btnSubtract.ScreenOwnerName = "Calculator";
			this.m_btnSubtract.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnSubtract.TextHeight = 31;
			this.m_btnSubtract.TextValue = 0D;
			this.m_btnSubtract.TextWidth = 36;
			this.m_btnSubtract.Top = 230;
			this.m_btnSubtract.Value = 0D;
			this.m_btnSubtract.VisibleDynamicsValue = true;
			this.m_btnSubtract.Width = 46;
			// 
			// m_btnEquals
			// 
			this.m_btnEquals.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnEquals.BlinkDynamicsValue = false;
			this.m_btnEquals.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnEquals.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnEquals.EnabledDynamicsValue = true;
			this.m_btnEquals.FontSizePixels = 24;
			this.m_btnEquals.Height = 97;
			this.m_btnEquals.IndicatorMargin = null;
			this.m_btnEquals.Left = 262;
			this.m_btnEquals.Name = "m_btnEquals";
			this.m_btnEquals.ScreenOwnerName = "Calculator";
			this.m_btnEquals.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnEquals.TextHeight = 29;
			this.m_btnEquals.TextMargin = new ThicknessCF(2.00, 0.00, 2.00, 2.00);
			this.m_btnEquals.TextValue = 0D;
			this.m_btnEquals.TextWidth = 36;
			this.m_btnEquals.Top = 230;
			this.m_btnEquals.Value = 0D;
			this.m_btnEquals.VisibleDynamicsValue = true;
			this.m_btnEquals.Width = 46;
			// 
			// m_btnSquareRoot
			// 
			this.m_btnSquareRoot.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnSquareRoot.BlinkDynamicsValue = false;
			this.m_btnSquareRoot.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnSquareRoot.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnSquareRoot.EnabledDynamicsValue = true;
			this.m_btnSquareRoot.FontSizePixels = 16;
			this.m_btnSquareRoot.Height = 46;
			this.m_btnSquareRoot.IndicatorMargin = null;
			this.m_btnSquareRoot.Left = 7;
			this.m_btnSquareRoot.Name = "m_btnSquareRoot";
			this.m_btnSquareRoot.ScreenOwnerName = "Calculator";
			this.m_btnSquareRoot.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnSquareRoot.TextHeight = 19;
			this.m_btnSquareRoot.TextValue = 0D;
			this.m_btnSquareRoot.TextWidth = 36;
			this.m_btnSquareRoot.Top = 281;
			this.m_btnSquareRoot.Value = 0D;
			this.m_btnSquareRoot.VisibleDynamicsValue = true;
			this.m_btnSquareRoot.Width = 46;
			// 
			// m_btn0
			// 
			this.m_btn0.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btn0.BlinkDynamicsValue = false;
			this.m_btn0.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btn0.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btn0.EnabledDynamicsValue = true;
			this.m_btn0.FontSizePixels = 16;
			this.m_btn0.Height = 46;
			this.m_btn0.IndicatorMargin = null;
			this.m_btn0.Left = 58;
			this.m_btn0.Name = "m_btn0";
			this.m_btn0.ScreenOwnerName = "Calculator";
			this.m_btn0.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btn0.TextHeight = 19;
			this.m_btn0.TextValue = 0D;
			this.m_btn0.TextWidth = 87;
			this.m_btn0.Top = 281;
			this.m_btn0.Value = 0D;
			this.m_btn0.VisibleDynamicsValue = true;
			this.m_btn0.Width = 97;
			// 
			// m_btnDecimal
			// 
			this.m_btnDecimal.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnDecimal.BlinkDynamicsValue = false;
			this.m_btnDecimal.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnDecimal.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnDecimal.EnabledDynamicsValue = true;
			this.m_btnDecimal.FontSizePixels = 20;
			this.m_btnDecimal.Height = 46;
			this.m_btnDecimal.IndicatorMargin = null;
			this.m_btnDecimal.Left = 160;
			this.m_btnDecimal.Name = "m_btnDecimal";
			this.m_btnDecimal.ScreenOwnerName = "Calculator";
			this.m_btnDecimal.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnDecimal.TextHeight = 24;
			this.m_btnDecimal.TextValue = 0D;
			this.m_btnDecimal.TextWidth = 36;
			this.m_btnDecimal.Top = 281;
			this.m_btnDecimal.Value = 0D;
			this.m_btnDecimal.VisibleDynamicsValue = true;
			this.m_btnDecimal.Width = 46;
			// 
			// m_btnAdd
			// 
			this.m_btnAdd.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
			this.m_btnAdd.BlinkDynamicsValue = false;
			this.m_btnAdd.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112));
			this.m_btnAdd.BorderThickness = new ThicknessCF(1.00, 1.00, 1.00, 1.00);
			this.m_btnAdd.EnabledDynamicsValue = true;
			this.m_btnAdd.FontSizePixels = 16;
			this.m_btnAdd.Height = 46;
			this.m_btnAdd.IndicatorMargin = null;
			this.m_btnAdd.Left = 211;
			this.m_btnAdd.Name = "m_btnAdd";
			this.m_btnAdd.ScreenOwnerName = "Calculator";
			this.m_btnAdd.SymbolIntervalMapper = new SymbolIntervalMapper();
			this.m_btnAdd.TextHeight = 19;
			this.m_btnAdd.TextValue = 0D;
			this.m_btnAdd.TextWidth = 36;
			this.m_btnAdd.Top = 281;
			this.m_btnAdd.Value = 0D;
			this.m_btnAdd.VisibleDynamicsValue = true;
			this.m_btnAdd.Width = 46;
			// 
			// m_lblMem
			// 
			this.m_lblMem.BlinkDynamicsValue = false;
			this.m_lblMem.EnabledDynamicsValue = true;
			this.m_lblMem.FontSizePixels = 18;
			this.m_lblMem.Height = 21;
			this.m_lblMem.Left = 6;
			this.m_lblMem.Name = "m_lblMem";
			this.m_lblMem.ScreenOwnerName = "Calculator";
			this.m_lblMem.Top = 42;
			this.m_lblMem.Visible = false;
			this.m_lblMem.VisibleDynamicsValue = true;
			this.m_lblMem.Width = 15;
			// 
			// Calculator
			// 
			this.Background = new BrushCF(Color.FromArgb(0, 0, 0));
			this.BorderStyle = ((ScreenBorderStyle)(1));
			this.ClientSize = new System.Drawing.Size(315, 333);
			this.ControlBox = false;
			this.DrawingPrimitives.Add(this.m_Display);
			this.DrawingPrimitives.Add(this.m_btnCE);
			this.DrawingPrimitives.Add(this.m_btnC);
			this.DrawingPrimitives.Add(this.m_btnMemClear);
			this.DrawingPrimitives.Add(this.m_btnMemRecall);
			this.DrawingPrimitives.Add(this.m_btnMemAdd);
			this.DrawingPrimitives.Add(this.m_btnMemSubtract);
			this.DrawingPrimitives.Add(this.m_btnReciprocal);
			this.DrawingPrimitives.Add(this.m_btn7);
			this.DrawingPrimitives.Add(this.m_btn8);
			this.DrawingPrimitives.Add(this.m_btn9);
			this.DrawingPrimitives.Add(this.m_btnDivide);
			this.DrawingPrimitives.Add(this.m_btnBackspace);
			this.DrawingPrimitives.Add(this.m_btnSquare);
			this.DrawingPrimitives.Add(this.m_btn4);
			this.DrawingPrimitives.Add(this.m_btn5);
			this.DrawingPrimitives.Add(this.m_btn6);
			this.DrawingPrimitives.Add(this.m_btnMultiply);
			this.DrawingPrimitives.Add(this.m_btnSign);
			this.DrawingPrimitives.Add(this.m_btnExponent);
			this.DrawingPrimitives.Add(this.m_btn1);
			this.DrawingPrimitives.Add(this.m_btn2);
			this.DrawingPrimitives.Add(this.m_btn3);
			this.DrawingPrimitives.Add(this.m_btnSubtract);
			this.DrawingPrimitives.Add(this.m_btnEquals);
			this.DrawingPrimitives.Add(this.m_btnSquareRoot);
			this.DrawingPrimitives.Add(this.m_btn0);
			this.DrawingPrimitives.Add(this.m_btnDecimal);
			this.DrawingPrimitives.Add(this.m_btnAdd);
			this.DrawingPrimitives.Add(this.m_lblMem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.InstanceName = null;
			this.Location = new Point(247, 136);
			this.ModalScreen = true;
			this.Name = "Calculator";
			this.PopupScreen = true;
			this.ScreenID = null;
			this.ScreenTitle = "Calculator";
			this.StyleName = "Default";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.m_Display)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnCE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemClear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemRecall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMemSubtract)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnReciprocal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnDivide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnBackspace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSquare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnMultiply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnExponent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSubtract)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnEquals)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnSquareRoot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btn0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnDecimal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lblMem)).EndInit();
			this.ResumeLayout(false);

        }
		
		protected override AliasInstancesCF CreateInstanceData()
        {
			List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
			
			instances.Add(CreateInstanceData_Default());

            var aliasInstancesCF = new AliasInstancesCF();
            aliasInstancesCF.Instances = instances.ToArray();

            return aliasInstancesCF;
        }

		/// <summary>
        /// Create an aliase instance named Default
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
        /// </summary>
		private AliasInstanceCF CreateInstanceData_Default()
		{
			return new AliasInstanceCF
			{
				Name = "Default",
				Values = new AliasValueCF[]
				{
				}
			};
		}

		/// <summary>
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
		/// </summary>
		protected override void BindAliases()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);                           
			components.Dispose();
        }
        
        //ApplyLanguage for this screen
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
        	var _resources = new MultiLanguageResourceManager(typeof(Calculator));
        	m_Display.Text = _resources.GetText("Calculator.Display.Text", @"0");
        	m_btnCE.Text = _resources.GetText("Calculator.btnCE.Text", @"CE");
        	m_btnC.Text = _resources.GetText("Calculator.btnC.Text", @"C");
        	m_btnMemClear.Text = _resources.GetText("Calculator.btnMemClear.Text", @"MC");
        	m_btnMemRecall.Text = _resources.GetText("Calculator.btnMemRecall.Text", @"MR");
        	m_btnMemAdd.Text = _resources.GetText("Calculator.btnMemAdd.Text", @"M+");
        	m_btnMemSubtract.Text = _resources.GetText("Calculator.btnMemSubtract.Text", @"M-");
        	m_btnReciprocal.Text = _resources.GetText("Calculator.btnReciprocal.Text", @"1/x");
        	m_btn7.Text = _resources.GetText("Calculator.btn7.Text", @"7");
        	m_btn8.Text = _resources.GetText("Calculator.btn8.Text", @"8");
        	m_btn9.Text = _resources.GetText("Calculator.btn9.Text", @"9");
        	m_btnDivide.Text = _resources.GetText("Calculator.btnDivide.Text", @"/");
        	m_btnBackspace.Text = _resources.GetText("Calculator.btnBackspace.Text", @"←");
        	m_btnSquare.Text = _resources.GetText("Calculator.btnSquare.Text", @"x²");
        	m_btn4.Text = _resources.GetText("Calculator.btn4.Text", @"4");
        	m_btn5.Text = _resources.GetText("Calculator.btn5.Text", @"5");
        	m_btn6.Text = _resources.GetText("Calculator.btn6.Text", @"6");
        	m_btnMultiply.Text = _resources.GetText("Calculator.btnMultiply.Text", @"*");
        	m_btnSign.Text = _resources.GetText("Calculator.btnSign.Text", @"±");
        	m_btnExponent.Text = _resources.GetText("Calculator.btnExponent.Text", @"xⁿ");
        	m_btn1.Text = _resources.GetText("Calculator.btn1.Text", @"1");
        	m_btn2.Text = _resources.GetText("Calculator.btn2.Text", @"2");
        	m_btn3.Text = _resources.GetText("Calculator.btn3.Text", @"3");
        	m_btnSubtract.Text = _resources.GetText("Calculator.btnSubtract.Text", @"-");
        	m_btnEquals.Text = _resources.GetText("Calculator.btnEquals.Text", @"=");
        	m_btnSquareRoot.Text = _resources.GetText("Calculator.btnSquareRoot.Text", @"√");
        	m_btn0.Text = _resources.GetText("Calculator.btn0.Text", @"0");
        	m_btnDecimal.Text = _resources.GetText("Calculator.btnDecimal.Text", @".");
        	m_btnAdd.Text = _resources.GetText("Calculator.btnAdd.Text", @"+");
        	m_lblMem.Text = _resources.GetText("Calculator.lblMem.Text", @"M");
        	this.ApplyResourcesOnForm();

        }
        //ApplyLanguage for this screen
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
			ApplyLanguageInternal();
			base.ApplyLanguage();

        }
        //ConnectToDataChangedEvent for this screen
		/// <remarks>This method is generated. Any change will be ignored!</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
        	base.ConnectDataBindings();
        }

		void SetDisplayValue(decimal val)
		{
			///to avoid overflow
			decimal mod_d = val;
			if(mod_d < 0)
				mod_d = mod_d*(-1);
				
			if(mod_d > 999999999999)
			{
				error = true;
				Display.Text = "Overflow Error ";
				Globals.Tags.Calc_Display.Value = Display.Text;
				return;
			}
			else if(mod_d > 99999999999)
				val = decimal.Round(val,0);
			
			else if(mod_d > 9999999999)
				val = decimal.Round(val,1);
			
			else if(mod_d > 999999999)
				val = decimal.Round(val,2);
			
			else if(mod_d > 99999999)
				val = decimal.Round(val,3);
			
			else if(mod_d > 9999999)
				val = decimal.Round(val,4);
			
			else if(mod_d > 999999)
				val = decimal.Round(val,5);
			
			else if(mod_d > 99999)
				val = decimal.Round(val,6);
			
			else if(mod_d > 9999)
				val = decimal.Round(val,7);
			
			else if(mod_d > 999)
				val = decimal.Round(val,8);
			
			else if(mod_d > 99)
				val = decimal.Round(val,9);
			
			else
				val = decimal.Round(val,11);
			Display.Text = val.ToString(CultureInfo.InvariantCulture);
			Globals.Tags.Calc_Display.Value = Display.Text;
					
		}
		
		void SetDisplayValue(string s)
		{
			Display.Text = s;
			Globals.Tags.Calc_Display.Value = s;
		}
		
		void AppendDisplayValue(string s)
		{
			Display.Text = Display.Text + s;
			Globals.Tags.Calc_Display.Value = Display.Text;
		}
		
		decimal GetDisplayValue()
		{
			return Convert.ToDecimal(Display.Text, CultureInfo.InvariantCulture);
		}
		
		void DisplayMemorySymbol()
		{
			///If the memory is filled, show 'M' on the screen by making the label visible
			if(memory != 0)
				lblMem.Visible = true;
			else
			///If the empty, make the label invisible, so the 'M' is not shown 
				lblMem.Visible = false;
		}
		
		
		void btn_NumPad_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			if(Display.Text == "0" || clearDisplay)
			{
				///if the calculator is displaying 0 as output,Numbers replace the zero on the screen, instead of filling place values with zeroes
				///Eg: If we press 1 the output will be 1. It will not be 001.
				SetDisplayValue(((ButtonCFAdapter)sender).Text);
				clearDisplay = false;
			}
			else
				AppendDisplayValue(((ButtonCFAdapter)sender).Text);
		}
		
		void btnDecimal_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			if(clearDisplay)
			{
				///if the display is to be cleared, the decimal point starts a new number as "0."
				SetDisplayValue("0.");
				clearDisplay = false;
			}
			else if(Display.Text.Contains("."))
				return;
			else
				AppendDisplayValue(".");
		}
		
		void btnCE_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
			{
				error = false;
				lastOp = Operator.None;
			}
			SetDisplayValue("0");
		}
		
		void btnC_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			error = false;
			SetDisplayValue("0");
			lastOp = Operator.None;
			stack = 0;
		}
		
		void btnSquare_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;

			decimal data = GetDisplayValue();
			data = data * data;
			SetDisplayValue(data);
			clearDisplay = true;
		}
		
		void btnSquareRoot_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			decimal data = GetDisplayValue();
			if(data < 0)
			{
				SetDisplayValue("error");
				error = true;
				return;
			}
			
			data = (decimal)Math.Pow((double)data,0.5);
			SetDisplayValue(data);
			clearDisplay = true;
		}
		
		void btnReciprocal_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			decimal data = GetDisplayValue();
			if(data == 0)
			{
				SetDisplayValue("error");
				error = true;
				return;
			}
			
			SetDisplayValue(1m/data);
			clearDisplay = true;
		}
		
		void btnSign_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			SetDisplayValue(-GetDisplayValue());
		}
		
		void btnMultiply_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			btnEquals_Click(sender,e);
			if(error)
				return;
			
			stack = GetDisplayValue();
			lastOp = Operator.Multiply;
			clearDisplay = true;
		}
		
		void btnSubtract_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			btnEquals_Click(sender,e);
			if(error)
				return;
			
			stack = GetDisplayValue();
			lastOp = Operator.Subtract;
			clearDisplay = true;
		}
		
		void btnAdd_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			btnEquals_Click(sender,e);
			if(error)
				return;
			
			stack = GetDisplayValue();
			lastOp = Operator.Add;
			clearDisplay = true;
		}
		
		void btnDivide_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			btnEquals_Click(sender,e);
			if(error)
				return;
			
			stack = GetDisplayValue();
			lastOp = Operator.Divide;
			clearDisplay = true;
		}
		
		void btnExponent_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			btnEquals_Click(sender,e);
			if(error)
				return;
			
			stack = GetDisplayValue();
			lastOp = Operator.Exponeniate;
			clearDisplay = true;
		}
		
		void btnMemClear_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			memory = 0;
			lblMem.Visible = false;
		}
		
		void btnMemRecall_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			SetDisplayValue(memory);
		}
		
		void btnMemAdd_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			decimal data = GetDisplayValue();
			if(data != 0)
			{
				memory += data;
				DisplayMemorySymbol();
			}
			
			clearDisplay = true;
		}
		
		void btnMemSubtract_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			decimal data = GetDisplayValue();
			if(data != 0)
			{
				memory	-= data;
				DisplayMemorySymbol();
			}
			
			clearDisplay = true;
		}
		
		void btnBackspace_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			string data = Display.Text;
			
			data = data.Trim();
			int length = data.Length;
			
			data = data.Remove(length - 1, 1);
			
			data = data.Trim();
			
			if(data.Length == 0 || data == "-")
				data = "0";
			
			SetDisplayValue(data);
		}
		
		void btnEquals_Click(object sender, EventArgs e)
		{
			Globals.Tags.Calc_Timer.Value = 80;
			if(error)
				return;
			
			decimal data = GetDisplayValue();
			
			switch(lastOp)
			{
				case Operator.Add:
					stack += data;
					SetDisplayValue(stack);
					break;
				case Operator.Subtract:
					stack -= data;
					SetDisplayValue(stack);
					break;
				case Operator.Multiply:
					stack = stack*data;
					SetDisplayValue(stack);
					break;
				case Operator.Divide:
					if(data != 0)
					{
						stack /= data;
						SetDisplayValue(stack);
					}
					else
					{
						SetDisplayValue("error");
						error = true;
						return;
					}
					break;
				case Operator.Exponeniate:
					double power = Math.Pow((double)stack, (double)data);
					if(double.IsNaN(power))
					{
						SetDisplayValue("error");
						error = true;
						return;
					}
					///a power beyond the display is kept at 1e12 (no decimal holds 1e29 or infinity), which SetDisplayValue shows as an overflow
					stack = (decimal)Math.Max(Math.Min(power, 1e12), -1e12);
					SetDisplayValue(stack);
					break;
			}
			lastOp = Operator.None;
			clearDisplay = true;
		}
		
		decimal memory;		
		decimal stack;
		enum Operator 
		{
			None,Add,Subtract,Multiply,Divide,Exponeniate
		};
		Operator lastOp;
		
		bool clearDisplay;
		bool error;
    }//end of class
}//end of namespace
