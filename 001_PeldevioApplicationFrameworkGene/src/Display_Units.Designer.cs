namespace Peldevio.ApplicationFramework.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;

    using Peldevio.ApplicationFramework.Interfaces;


    using Peldevio.ApplicationFramework.Tools.OpcClient;
    
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;


    
    	/// <summary>
		/// Class representing the screen.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class Display_Units : Background
		{
			
			#region Control Fields

			private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox1;
            private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox2;
            private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox3;
            private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox5;
            private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox4;
            private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl4;
            private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl1;
            private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl2;
            private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text6;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text8;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text10;
            private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text41;
            private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture2;
            private Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF m_MultiPicture7;
            private System.ComponentModel.IContainer components;
			#endregion

			#region Constructor
            public Display_Units()
                : base()
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
                Adapter.Opened += new System.EventHandler(Display_Units_Opened);
	                
                m_Text41.MouseUp += new System.EventHandler(m_Text41_Action_MouseUp);
                    
                m_Picture2.MouseUp += new System.EventHandler(m_Picture2_Action_MouseUp);
                    
                m_MultiPicture7.MouseDown += new System.EventHandler(m_MultiPicture7_Action_MouseDown);
                    
				ApplyLanguageInternal();
			}
			
			#endregion

			#region Private Properties

			protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl4
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_SymbolControl4);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl1
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_SymbolControl1);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl2
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_SymbolControl2);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(m_Rectangle1);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text1);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text2);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text3);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text4);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text5);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text6
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text6);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text7);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text8
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text8);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text10
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text10);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text41
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text41);
				}
			}
            
			protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox1
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox1);
				}
			}
			protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox2
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox2);
				}
			}
			protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox3
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox3);
				}
			}
			protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox5
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox5);
				}
			}
			protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture2
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_Picture2);
				}
			}
			protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter MultiPicture7
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(m_MultiPicture7);
				}
			}

			protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox4
			{
				get
				{
					return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(m_ComboBox4);
				}
			}
			#endregion

			#region Code of InitializeComponent
              #region Screen.Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringIntervalMapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval5 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval6 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval7 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringIntervalMapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval8 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval9 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringIntervalMapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval10 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval11 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringIntervalMapper5 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval12 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval13 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringIntervalMapper6 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval14 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringInterval15 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval symbolInterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval();
            Peldevio.ApplicationFramework.Common.MultiSymbolItem multiSymbolItem2 = new Peldevio.ApplicationFramework.Common.MultiSymbolItem();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval symbolInterval4 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval();
            Peldevio.ApplicationFramework.Common.MultiSymbolItem multiSymbolItem3 = new Peldevio.ApplicationFramework.Common.MultiSymbolItem();
            this.m_ComboBox1 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_ComboBox2 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_ComboBox3 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_ComboBox5 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_ComboBox4 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_SymbolControl4 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_SymbolControl1 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_SymbolControl2 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text6 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text8 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text10 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text41 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Picture2 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_MultiPicture7 = new Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture7)).BeginInit();
            this.SuspendLayout();
            // 
            // BorderStyle
            // 
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.Block;
            // 
            // ControlBox
            // 
            this.ControlBox = false;
            // 
            // m_ComboBox1
            // 
            this.m_ComboBox1.Bold = true;
            this.m_ComboBox1.EnabledDynamicsValue = true;
            this.m_ComboBox1.FontFamily = "Arial Unicode MS";
            this.m_ComboBox1.FontSizePixels = 20;
            this.m_ComboBox1.ForeColor = System.Drawing.Color.Black;
            stringIntervalMapper2.DefaultValue = null;
            stringInterval3.Value = "gal";
            stringInterval4.End = 1D;
            stringInterval4.Start = 1D;
            stringInterval4.Value = "kgal";
            stringInterval5.End = 2D;
            stringInterval5.Start = 2D;
            stringInterval5.Value = "bbl";
            stringInterval6.End = 3D;
            stringInterval6.Start = 3D;
            stringInterval6.Value = "m³";
            stringInterval7.End = 4D;
            stringInterval7.Start = 4D;
            stringInterval7.Value = "L";
            stringIntervalMapper2.Intervals.Add(stringInterval3);
            stringIntervalMapper2.Intervals.Add(stringInterval4);
            stringIntervalMapper2.Intervals.Add(stringInterval5);
            stringIntervalMapper2.Intervals.Add(stringInterval6);
            stringIntervalMapper2.Intervals.Add(stringInterval7);
            this.m_ComboBox1.IntervalMapper = stringIntervalMapper2;
            this.m_ComboBox1.Location = new System.Drawing.Point(64, 211);
            this.m_ComboBox1.Name = "m_ComboBox1";
            this.m_ComboBox1.Size = new System.Drawing.Size(191, 21);
            this.m_ComboBox1.TabIndex = 2147483647;
            this.m_ComboBox1.VisibleDynamicsValue = true;
            // 
            // m_ComboBox2
            // 
            this.m_ComboBox2.Bold = true;
            this.m_ComboBox2.EnabledDynamicsValue = true;
            this.m_ComboBox2.FontFamily = "Arial Unicode MS";
            this.m_ComboBox2.FontSizePixels = 20;
            this.m_ComboBox2.ForeColor = System.Drawing.Color.Black;
            stringIntervalMapper3.DefaultValue = null;
            stringInterval8.Value = "psi";
            stringInterval9.End = 1D;
            stringInterval9.Start = 1D;
            stringInterval9.Value = "kPa";
            stringIntervalMapper3.Intervals.Add(stringInterval8);
            stringIntervalMapper3.Intervals.Add(stringInterval9);
            this.m_ComboBox2.IntervalMapper = stringIntervalMapper3;
            this.m_ComboBox2.Location = new System.Drawing.Point(64, 280);
            this.m_ComboBox2.Name = "m_ComboBox2";
            this.m_ComboBox2.Size = new System.Drawing.Size(191, 21);
            this.m_ComboBox2.TabIndex = 2147483647;
            this.m_ComboBox2.VisibleDynamicsValue = true;
            // 
            // m_ComboBox3
            // 
            this.m_ComboBox3.Bold = true;
            this.m_ComboBox3.EnabledDynamicsValue = true;
            this.m_ComboBox3.FontFamily = "Arial Unicode MS";
            this.m_ComboBox3.FontSizePixels = 20;
            this.m_ComboBox3.ForeColor = System.Drawing.Color.Black;
            stringIntervalMapper4.DefaultValue = null;
            stringInterval10.Value = "cP";
            stringInterval11.End = 1D;
            stringInterval11.Start = 1D;
            stringInterval11.Value = "Pa.S";
            stringIntervalMapper4.Intervals.Add(stringInterval10);
            stringIntervalMapper4.Intervals.Add(stringInterval11);
            this.m_ComboBox3.IntervalMapper = stringIntervalMapper4;
            this.m_ComboBox3.Location = new System.Drawing.Point(64, 351);
            this.m_ComboBox3.Name = "m_ComboBox3";
            this.m_ComboBox3.Size = new System.Drawing.Size(191, 21);
            this.m_ComboBox3.TabIndex = 2147483647;
            this.m_ComboBox3.VisibleDynamicsValue = true;
            // 
            // m_ComboBox5
            // 
            this.m_ComboBox5.Bold = true;
            this.m_ComboBox5.EnabledDynamicsValue = true;
            this.m_ComboBox5.FontFamily = "Arial Unicode MS";
            this.m_ComboBox5.FontSizePixels = 20;
            this.m_ComboBox5.ForeColor = System.Drawing.Color.Black;
            stringIntervalMapper5.DefaultValue = null;
            stringInterval12.Value = "gal";
            stringInterval13.End = 1D;
            stringInterval13.Start = 1D;
            stringInterval13.Value = "L";
            stringIntervalMapper5.Intervals.Add(stringInterval12);
            stringIntervalMapper5.Intervals.Add(stringInterval13);
            this.m_ComboBox5.IntervalMapper = stringIntervalMapper5;
            this.m_ComboBox5.Location = new System.Drawing.Point(367, 327);
            this.m_ComboBox5.Name = "m_ComboBox5";
            this.m_ComboBox5.Size = new System.Drawing.Size(191, 21);
            this.m_ComboBox5.TabIndex = 2147483647;
            this.m_ComboBox5.VisibleDynamicsValue = true;
            // 
            // m_ComboBox4
            // 
            this.m_ComboBox4.Bold = true;
            this.m_ComboBox4.EnabledDynamicsValue = true;
            this.m_ComboBox4.FontFamily = "Arial Unicode MS";
            this.m_ComboBox4.FontSizePixels = 20;
            this.m_ComboBox4.ForeColor = System.Drawing.Color.Black;
            stringIntervalMapper6.DefaultValue = null;
            stringInterval14.Value = "Imperial";
            stringInterval15.End = 1D;
            stringInterval15.Start = 1D;
            stringInterval15.Value = "Metric";
            stringIntervalMapper6.Intervals.Add(stringInterval14);
            stringIntervalMapper6.Intervals.Add(stringInterval15);
            this.m_ComboBox4.IntervalMapper = stringIntervalMapper6;
            this.m_ComboBox4.Location = new System.Drawing.Point(280, 441);
            this.m_ComboBox4.Name = "m_ComboBox4";
            this.m_ComboBox4.Size = new System.Drawing.Size(191, 21);
            this.m_ComboBox4.TabIndex = 2147483647;
            this.m_ComboBox4.VisibleDynamicsValue = true;
            this.Controls.Add(this.m_ComboBox1);
            this.Controls.Add(this.m_ComboBox2);
            this.Controls.Add(this.m_ComboBox3);
            this.Controls.Add(this.m_ComboBox5);
            this.Controls.Add(this.m_ComboBox4);
            // 
            // m_SymbolControl4
            // 
            this.m_SymbolControl4.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(233)), ((byte)(216))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_SymbolControl4.BlinkDynamicsValue = false;
            this.m_SymbolControl4.EnabledDynamicsValue = true;
            this.m_SymbolControl4.Height = 254;
            this.m_SymbolControl4.IndicatorMargin = null;
            this.m_SymbolControl4.Left = 29;
            this.m_SymbolControl4.Name = "m_SymbolControl4";
            this.m_SymbolControl4.ScreenOwnerName = "Display_Units";
            this.m_SymbolControl4.Top = 153;
            this.m_SymbolControl4.Value = 0;
            this.m_SymbolControl4.VisibleDynamicsValue = true;
            this.m_SymbolControl4.Width = 624;
            // 
            // m_SymbolControl1
            // 
            this.m_SymbolControl1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(233)), ((byte)(216))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_SymbolControl1.BlinkDynamicsValue = false;
            this.m_SymbolControl1.EnabledDynamicsValue = true;
            this.m_SymbolControl1.Height = 170;
            this.m_SymbolControl1.IndicatorMargin = null;
            this.m_SymbolControl1.Left = 280;
            this.m_SymbolControl1.Name = "m_SymbolControl1";
            this.m_SymbolControl1.ScreenOwnerName = "Display_Units";
            this.m_SymbolControl1.Top = 211;
            this.m_SymbolControl1.Value = 0;
            this.m_SymbolControl1.VisibleDynamicsValue = true;
            this.m_SymbolControl1.Width = 365;
            // 
            // m_SymbolControl2
            // 
            this.m_SymbolControl2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(233)), ((byte)(216))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_SymbolControl2.BlinkDynamicsValue = false;
            this.m_SymbolControl2.EnabledDynamicsValue = true;
            this.m_SymbolControl2.Height = 74;
            this.m_SymbolControl2.IndicatorMargin = null;
            this.m_SymbolControl2.Left = 29;
            this.m_SymbolControl2.Name = "m_SymbolControl2";
            this.m_SymbolControl2.ScreenOwnerName = "Display_Units";
            this.m_SymbolControl2.Top = 420;
            this.m_SymbolControl2.Value = 0;
            this.m_SymbolControl2.VisibleDynamicsValue = true;
            this.m_SymbolControl2.Width = 624;
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(62)), ((byte)(101)), ((byte)(178))), System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0))), Peldevio.ApplicationFramework.Interfaces.FillDirection.Right);
            this.m_Rectangle1.Height = 38;
            this.m_Rectangle1.Left = 26;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Display_Units";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Rectangle1.Top = 86;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 627;
            // 
            // m_Text1
            // 
            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.Bold = true;
            this.m_Text1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 11;
            this.m_Text1.Height = 36;
            this.m_Text1.Left = 329;
            this.m_Text1.MultiLine = true;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Display_Units";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.TextVerticalAlignment = "Bottom";
            this.m_Text1.Top = 292;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 266;
            this.m_Text1.WordWrap = true;
            // 
            // m_Text2
            // 
            this.m_Text2.AutoSize = false;
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.Bold = true;
            this.m_Text2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Arial Unicode MS";
            this.m_Text2.FontSizePixels = 11;
            this.m_Text2.Height = 36;
            this.m_Text2.Left = 41;
            this.m_Text2.MultiLine = true;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Display_Units";
            this.m_Text2.TextHorizontalAlignment = "Center";
            this.m_Text2.TextVerticalAlignment = "Bottom";
            this.m_Text2.Top = 177;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 231;
            this.m_Text2.WordWrap = true;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 28;
            this.m_Text3.Foreground = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.m_Text3.Height = 44;
            this.m_Text3.Left = 32;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Display_Units";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.Top = 81;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 616;
            // 
            // m_Text4
            // 
            this.m_Text4.AutoSize = false;
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.Bold = true;
            this.m_Text4.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = "Arial Unicode MS";
            this.m_Text4.FontSizePixels = 11;
            this.m_Text4.Height = 36;
            this.m_Text4.Left = 32;
            this.m_Text4.MultiLine = true;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = "Display_Units";
            this.m_Text4.TextHorizontalAlignment = "Center";
            this.m_Text4.TextVerticalAlignment = "Bottom";
            this.m_Text4.Top = 438;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 234;
            this.m_Text4.WordWrap = true;
            // 
            // m_Text5
            // 
            this.m_Text5.AutoSize = false;
            this.m_Text5.BlinkDynamicsValue = false;
            this.m_Text5.Bold = true;
            this.m_Text5.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text5.EnabledDynamicsValue = true;
            this.m_Text5.FontFamily = "Arial Unicode MS";
            this.m_Text5.FontSizePixels = 11;
            this.m_Text5.Height = 36;
            this.m_Text5.Left = 41;
            this.m_Text5.MultiLine = true;
            this.m_Text5.Name = "m_Text5";
            this.m_Text5.ScreenOwnerName = "Display_Units";
            this.m_Text5.TextHorizontalAlignment = "Center";
            this.m_Text5.TextVerticalAlignment = "Bottom";
            this.m_Text5.Top = 321;
            this.m_Text5.VisibleDynamicsValue = true;
            this.m_Text5.Width = 231;
            this.m_Text5.WordWrap = true;
            // 
            // m_Text6
            // 
            this.m_Text6.AutoSize = false;
            this.m_Text6.BlinkDynamicsValue = false;
            this.m_Text6.Bold = true;
            this.m_Text6.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text6.EnabledDynamicsValue = true;
            this.m_Text6.FontFamily = "Arial Unicode MS";
            this.m_Text6.FontSizePixels = 22;
            this.m_Text6.Height = 36;
            this.m_Text6.Left = 312;
            this.m_Text6.MultiLine = true;
            this.m_Text6.Name = "m_Text6";
            this.m_Text6.ScreenOwnerName = "Display_Units";
            this.m_Text6.TextHorizontalAlignment = "Center";
            this.m_Text6.Top = 177;
            this.m_Text6.VisibleDynamicsValue = true;
            this.m_Text6.Width = 311;
            this.m_Text6.WordWrap = true;
            // 
            // m_Text7
            // 
            this.m_Text7.AutoSize = false;
            this.m_Text7.BlinkDynamicsValue = false;
            this.m_Text7.Bold = true;
            this.m_Text7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text7.EnabledDynamicsValue = true;
            this.m_Text7.FontFamily = "Arial Unicode MS";
            this.m_Text7.FontSizePixels = 11;
            this.m_Text7.Height = 39;
            this.m_Text7.Left = 289;
            this.m_Text7.MultiLine = true;
            this.m_Text7.Name = "m_Text7";
            this.m_Text7.ScreenOwnerName = "Display_Units";
            this.m_Text7.TextHorizontalAlignment = "Right";
            this.m_Text7.Top = 227;
            this.m_Text7.VisibleDynamicsValue = true;
            this.m_Text7.Width = 106;
            this.m_Text7.WordWrap = true;
            // 
            // m_Text8
            // 
            this.m_Text8.AutoSize = false;
            this.m_Text8.BlinkDynamicsValue = false;
            this.m_Text8.Bold = true;
            this.m_Text8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text8.EnabledDynamicsValue = true;
            this.m_Text8.FontFamily = "Arial Unicode MS";
            this.m_Text8.FontSizePixels = 11;
            this.m_Text8.Height = 36;
            this.m_Text8.Left = 41;
            this.m_Text8.MultiLine = true;
            this.m_Text8.Name = "m_Text8";
            this.m_Text8.ScreenOwnerName = "Display_Units";
            this.m_Text8.TextHorizontalAlignment = "Center";
            this.m_Text8.TextVerticalAlignment = "Bottom";
            this.m_Text8.Top = 249;
            this.m_Text8.VisibleDynamicsValue = true;
            this.m_Text8.Width = 231;
            this.m_Text8.WordWrap = true;
            // 
            // m_Text10
            // 
            this.m_Text10.AutoSize = false;
            this.m_Text10.BlinkDynamicsValue = false;
            this.m_Text10.Bold = true;
            this.m_Text10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(((byte)(177)), ((byte)(45)), ((byte)(45))), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Downward);
            this.m_Text10.EnabledDynamicsValue = true;
            this.m_Text10.FontFamily = "Arial Unicode MS";
            this.m_Text10.FontSizePixels = 11;
            this.m_Text10.Height = 36;
            this.m_Text10.Left = 470;
            this.m_Text10.MultiLine = true;
            this.m_Text10.Name = "m_Text10";
            this.m_Text10.ScreenOwnerName = "Display_Units";
            this.m_Text10.Top = 229;
            this.m_Text10.VisibleDynamicsValue = true;
            this.m_Text10.Width = 175;
            this.m_Text10.WordWrap = true;
            // 
            // m_Text41
            // 
            this.m_Text41.AutoSize = false;
            this.m_Text41.BlinkDynamicsValue = false;
            this.m_Text41.Bold = true;
            this.m_Text41.EnabledDynamicsValue = true;
            this.m_Text41.FontFamily = "Arial Unicode MS";
            this.m_Text41.FontSizePixels = 20;
            this.m_Text41.Foreground = System.Drawing.Color.FromArgb(((byte)(20)), ((byte)(100)), ((byte)(10)));
            this.m_Text41.Height = 33;
            this.m_Text41.Left = 380;
            this.m_Text41.MultiLine = true;
            this.m_Text41.Name = "m_Text41";
            this.m_Text41.ScreenOwnerName = "Display_Units";
            this.m_Text41.Top = 527;
            this.m_Text41.VisibleDynamicsValue = true;
            this.m_Text41.Width = 189;
            this.m_Text41.WordWrap = true;
            // 
            // m_Picture2
            // 
            this.m_Picture2.BlinkDynamicsValue = false;
            this.m_Picture2.EnabledDynamicsValue = true;
            this.m_Picture2.Height = 65;
            this.m_Picture2.Left = 312;
            this.m_Picture2.Name = "m_Picture2";
            this.m_Picture2.ScreenOwnerName = "Display_Units";
            this.m_Picture2.Stretch = true;
            this.m_Picture2.SymbolName = "arrow2_green2";
            this.m_Picture2.Top = 511;
            this.m_Picture2.VisibleDynamicsValue = true;
            this.m_Picture2.Width = 65;
            // 
            // m_MultiPicture7
            // 
            this.m_MultiPicture7.BlinkDynamicsValue = false;
            this.m_MultiPicture7.EnabledDynamicsValue = true;
            this.m_MultiPicture7.Height = 64;
            this.m_MultiPicture7.Left = 403;
            this.m_MultiPicture7.Name = "m_MultiPicture7";
            this.m_MultiPicture7.ScreenOwnerName = "Display_Units";
            multiSymbolItem2.SymbolName = "t00038a";
            multiSymbolItem2.Transparent = true;
            symbolInterval3.Value = multiSymbolItem2;
            symbolInterval4.End = 1D;
            symbolInterval4.Start = 1D;
            multiSymbolItem3.SymbolName = "t00038b";
            multiSymbolItem3.Transparent = true;
            symbolInterval4.Value = multiSymbolItem3;
            symbolIntervalMapper2.Intervals.Add(symbolInterval3);
            symbolIntervalMapper2.Intervals.Add(symbolInterval4);
            this.m_MultiPicture7.SymbolIntervalMapper = symbolIntervalMapper2;
            this.m_MultiPicture7.SymbolName = "t00038a";
            this.m_MultiPicture7.Top = 215;
            this.m_MultiPicture7.Value = 0;
            this.m_MultiPicture7.VisibleDynamicsValue = true;
            this.m_MultiPicture7.Width = 64;
            // 
            // Display_Units
            // 
            this.DrawingPrimitives.Add(this.m_SymbolControl4);
            this.DrawingPrimitives.Add(this.m_SymbolControl1);
            this.DrawingPrimitives.Add(this.m_SymbolControl2);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.DrawingPrimitives.Add(this.m_Text5);
            this.DrawingPrimitives.Add(this.m_Text6);
            this.DrawingPrimitives.Add(this.m_Text7);
            this.DrawingPrimitives.Add(this.m_Text8);
            this.DrawingPrimitives.Add(this.m_Text10);
            this.DrawingPrimitives.Add(this.m_Text41);
            this.DrawingPrimitives.Add(this.m_Picture2);
            this.DrawingPrimitives.Add(this.m_MultiPicture7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Display_Units";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Display_Units";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture7)).EndInit();
            this.ResumeLayout(false);
		}
        #endregion
        #region AliasesAndInstances
      
		/// <summary>
		/// Creates instances of aliases.
		/// </summary>
		protected override AliasInstancesCF CreateInstanceData()
		{
            List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
			
			instances.Add(CreateInstanceData_Default());
			
			return new AliasInstancesCF { Instances = instances.ToArray() };
		}
		
		/// <summary>
		/// Creates the alias instance data for instance "Default".
		/// </summary>
		private AliasInstanceCF CreateInstanceData_Default()
		{
			return new AliasInstanceCF { Name = "Default", Values = new AliasValueCF[0] };
		}

		/// <summary>
		/// Binds aliases in controls.
		/// </summary>
		protected override void BindAliases()
		{
		}
		#endregion
        #endregion
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.components.Dispose();
        }


        private void m_Text41_Action_MouseUp(object sender, EventArgs e)
        {
            Peldevio.ApplicationFramework.Generated.Globals.More.Show();
        }
        private void m_Picture2_Action_MouseUp(object sender, EventArgs e)
        {
            Peldevio.ApplicationFramework.Generated.Globals.More.Show();
        }
        private void m_MultiPicture7_Action_MouseDown(object sender, EventArgs e)
        {
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.AuditTrailService.LogAction("m_MultiPicture7", "MouseDown", "Toggle Tag", "", "");
            Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_ConcentrationsSelected.ToggleTag();
        }

        #region Generated
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
			MultiLanguageResourceManager objMultiLanguageResourceManager = new MultiLanguageResourceManager(typeof(Display_Units));
            m_Text3.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text3.Text", "Units of Measurement");
            m_Text2.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text2.Text", "Suction / Discharge");
            m_Text8.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text8.Text", "Pressure");
            m_Text5.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text5.Text", "Viscosity");
            m_Text1.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text1.Text", "Flow Rates");
            m_Text6.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text6.Text", "Chemicals");
            m_Text41.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text41.Text", "Back");
            m_Text7.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text7.Text", "Rates");
            m_Text10.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text10.Text", "Concentrations");
            m_Text4.Text = objMultiLanguageResourceManager.GetText("Display_Units.Text4.Text", "MicroDisplays");
            objMultiLanguageResourceManager.ApplyTexts(m_ComboBox1, "Texts", "Display_Units.ComboBox1.Texts[0]", "gal", "Display_Units.ComboBox1.Texts[1]", "kgal", "Display_Units.ComboBox1.Texts[2]", "bbl", "Display_Units.ComboBox1.Texts[3]", "m³", "Display_Units.ComboBox1.Texts[4]", "L");
            objMultiLanguageResourceManager.ApplyTexts(m_ComboBox2, "Texts", "Display_Units.ComboBox2.Texts[0]", "psi", "Display_Units.ComboBox2.Texts[1]", "kPa");
            objMultiLanguageResourceManager.ApplyTexts(m_ComboBox3, "Texts", "Display_Units.ComboBox3.Texts[0]", "cP", "Display_Units.ComboBox3.Texts[1]", "Pa.S");
            objMultiLanguageResourceManager.ApplyTexts(m_ComboBox5, "Texts", "Display_Units.ComboBox5.Texts[0]", "gal", "Display_Units.ComboBox5.Texts[1]", "L");
            objMultiLanguageResourceManager.ApplyTexts(m_ComboBox4, "Texts", "Display_Units.ComboBox4.Texts[0]", "Imperial", "Display_Units.ComboBox4.Texts[1]", "Metric");
 
            Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguageCFExtension.ApplyResourcesOnForm(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			this.ApplyLanguageInternal();
			base.ApplyLanguage();
		}

        /// <summary>
		/// Connects to the actual devices and to the tag monitoring engine.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
		{
            base.ConnectDataBindings();
            	DynamicBinding objPeldevioDynamicBinding = null;

			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text7.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text5.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text4.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Global_ConcentrationsSelected"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			m_MultiPicture7.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text10.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text8.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text2.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Units_Viscosity"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, VariantValueConverterCF.Default);
			m_ComboBox3.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Units_Pressure"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, VariantValueConverterCF.Default);
			m_ComboBox2.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Units_Suction_Discharge"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, VariantValueConverterCF.Default);
			m_ComboBox1.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.DisplayUnitsFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, RawConverterCF.Default);
			m_Text1.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Units_MicroDisplays"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, VariantValueConverterCF.Default);
			m_ComboBox4.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);


			objPeldevioDynamicBinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Units_LiquidChem"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, VariantValueConverterCF.Default);
            m_ComboBox5.DataBindings.Add(objPeldevioDynamicBinding);
			m_DynamicBindings.Add(objPeldevioDynamicBinding);
        }

        #endregion
        	/// <summary>
		/// Handles the Opened event of the Display_Units control.
		/// </summary>
		private void Display_Units_Opened(object sender, EventArgs e)
		{	
			Peldevio.ApplicationFramework.Generated.Globals.Tags.Global_CurrentScreen.Value = 6;
			
		}
    }
}
