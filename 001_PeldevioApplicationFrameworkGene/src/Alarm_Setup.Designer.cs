namespace Peldevio.ApplicationFramework.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.Service;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Controls.Script;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Alarm_Setup : global::Peldevio.ApplicationFramework.Generated.Background
    {
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox1;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox2;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox3;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox4;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox5;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox6;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox7;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox8;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox9;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox10;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox11;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox12;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox13;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox14;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox15;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox16;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox17;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox18;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox19;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox20;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox21;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox22;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox23;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox24;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox25;
        private Peldevio.ApplicationFramework.Controls.Controls.CheckBox m_CheckBox26;
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl1;
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl2;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
        private System.ComponentModel.IContainer components;

    public Alarm_Setup()
        {
            this.InitializeComponent();
            this.m_Picture1.MouseUp += this.m_Picture1_Action_MouseUp;
            this.m_Text15.MouseUp += this.m_Text15_Action_MouseUp;

            this.ApplyLanguageInternal();
        }

        /// <summary>Returns a new adapter instance for the object 'SymbolControl1'.</summary>
        /// <returns>An adapter for the object 'SymbolControl1'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl1);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Rectangle1'.</summary>
        /// <returns>An adapter for the object 'Rectangle1'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Text3'.</summary>
        /// <returns>An adapter for the object 'Text3'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Text1'.</summary>
        /// <returns>An adapter for the object 'Text1'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox1'.</summary>
        /// <returns>An adapter for the object 'CheckBox1'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox1);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox2'.</summary>
        /// <returns>An adapter for the object 'CheckBox2'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox2
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox2);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox3'.</summary>
        /// <returns>An adapter for the object 'CheckBox3'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox3
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox3);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox4'.</summary>
        /// <returns>An adapter for the object 'CheckBox4'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox4
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox4);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox5'.</summary>
        /// <returns>An adapter for the object 'CheckBox5'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox5
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox5);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox6'.</summary>
        /// <returns>An adapter for the object 'CheckBox6'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox6
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox6);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox7'.</summary>
        /// <returns>An adapter for the object 'CheckBox7'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox7
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox7);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Text2'.</summary>
        /// <returns>An adapter for the object 'Text2'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'SymbolControl2'.</summary>
        /// <returns>An adapter for the object 'SymbolControl2'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl2
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl2);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox8'.</summary>
        /// <returns>An adapter for the object 'CheckBox8'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox8
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox8);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox9'.</summary>
        /// <returns>An adapter for the object 'CheckBox9'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox9
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox9);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox10'.</summary>
        /// <returns>An adapter for the object 'CheckBox10'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox10
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox10);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox11'.</summary>
        /// <returns>An adapter for the object 'CheckBox11'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox11
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox11);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox12'.</summary>
        /// <returns>An adapter for the object 'CheckBox12'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox12
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox12);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox13'.</summary>
        /// <returns>An adapter for the object 'CheckBox13'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox13
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox13);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox14'.</summary>
        /// <returns>An adapter for the object 'CheckBox14'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox14
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox14);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Text4'.</summary>
        /// <returns>An adapter for the object 'Text4'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text4);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox15'.</summary>
        /// <returns>An adapter for the object 'CheckBox15'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox15
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox15);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox16'.</summary>
        /// <returns>An adapter for the object 'CheckBox16'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox16
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox16);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox17'.</summary>
        /// <returns>An adapter for the object 'CheckBox17'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox17
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox17);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox18'.</summary>
        /// <returns>An adapter for the object 'CheckBox18'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox18
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox18);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox19'.</summary>
        /// <returns>An adapter for the object 'CheckBox19'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox19
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox19);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox20'.</summary>
        /// <returns>An adapter for the object 'CheckBox20'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox20
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox20);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox21'.</summary>
        /// <returns>An adapter for the object 'CheckBox21'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox21
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox21);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox22'.</summary>
        /// <returns>An adapter for the object 'CheckBox22'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox22
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox22);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox23'.</summary>
        /// <returns>An adapter for the object 'CheckBox23'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox23
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox23);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox24'.</summary>
        /// <returns>An adapter for the object 'CheckBox24'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox24
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox24);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox25'.</summary>
        /// <returns>An adapter for the object 'CheckBox25'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox25
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox25);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Picture1'.</summary>
        /// <returns>An adapter for the object 'Picture1'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture1);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'Text15'.</summary>
        /// <returns>An adapter for the object 'Text15'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text15
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text15);
            }
        }
        /// <summary>Returns a new adapter instance for the object 'CheckBox26'.</summary>
        /// <returns>An adapter for the object 'CheckBox26'.</returns>
        protected Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter CheckBox26
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.CheckBoxCFAdapter>(this.m_CheckBox26);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_CheckBox1 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox2 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox3 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox4 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox5 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox6 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox7 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox8 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox9 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox10 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox11 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox12 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox13 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox14 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox15 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox16 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox17 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox18 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox19 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox20 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox21 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox22 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox23 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox24 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox25 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_CheckBox26 = new Peldevio.ApplicationFramework.Controls.Controls.CheckBox();
            this.m_SymbolControl1 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_SymbolControl2 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
            this.SuspendLayout();
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
            this.ControlBox = false;
            // 
            // m_CheckBox1
            // 
            this.m_CheckBox1.BackColor = System.Drawing.Color.White;
            this.m_CheckBox1.EnabledDynamicsValue = true;
            this.m_CheckBox1.FontFamily = "Arial Unicode MS";
            this.m_CheckBox1.FontSizePixels = 22;
            this.m_CheckBox1.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox1.Location = new System.Drawing.Point(54, 237);
            this.m_CheckBox1.Name = "m_CheckBox1";
            this.m_CheckBox1.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox1.TabIndex = 2147483647;
            this.m_CheckBox1.VisibleDynamicsValue = true;
            // 
            // m_CheckBox2
            // 
            this.m_CheckBox2.BackColor = System.Drawing.Color.White;
            this.m_CheckBox2.EnabledDynamicsValue = true;
            this.m_CheckBox2.FontFamily = "Arial Unicode MS";
            this.m_CheckBox2.FontSizePixels = 22;
            this.m_CheckBox2.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox2.Location = new System.Drawing.Point(54, 264);
            this.m_CheckBox2.Name = "m_CheckBox2";
            this.m_CheckBox2.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox2.TabIndex = 2147483647;
            this.m_CheckBox2.VisibleDynamicsValue = true;
            // 
            // m_CheckBox3
            // 
            this.m_CheckBox3.BackColor = System.Drawing.Color.White;
            this.m_CheckBox3.EnabledDynamicsValue = true;
            this.m_CheckBox3.FontFamily = "Arial Unicode MS";
            this.m_CheckBox3.FontSizePixels = 22;
            this.m_CheckBox3.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox3.Location = new System.Drawing.Point(54, 291);
            this.m_CheckBox3.Name = "m_CheckBox3";
            this.m_CheckBox3.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox3.TabIndex = 2147483647;
            this.m_CheckBox3.VisibleDynamicsValue = true;
            // 
            // m_CheckBox4
            // 
            this.m_CheckBox4.BackColor = System.Drawing.Color.White;
            this.m_CheckBox4.EnabledDynamicsValue = true;
            this.m_CheckBox4.FontFamily = "Arial Unicode MS";
            this.m_CheckBox4.FontSizePixels = 22;
            this.m_CheckBox4.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox4.Location = new System.Drawing.Point(54, 318);
            this.m_CheckBox4.Name = "m_CheckBox4";
            this.m_CheckBox4.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox4.TabIndex = 2147483647;
            this.m_CheckBox4.VisibleDynamicsValue = true;
            // 
            // m_CheckBox5
            // 
            this.m_CheckBox5.BackColor = System.Drawing.Color.White;
            this.m_CheckBox5.EnabledDynamicsValue = true;
            this.m_CheckBox5.FontFamily = "Arial Unicode MS";
            this.m_CheckBox5.FontSizePixels = 22;
            this.m_CheckBox5.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox5.Location = new System.Drawing.Point(54, 345);
            this.m_CheckBox5.Name = "m_CheckBox5";
            this.m_CheckBox5.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox5.TabIndex = 2147483647;
            this.m_CheckBox5.VisibleDynamicsValue = true;
            // 
            // m_CheckBox6
            // 
            this.m_CheckBox6.BackColor = System.Drawing.Color.White;
            this.m_CheckBox6.EnabledDynamicsValue = true;
            this.m_CheckBox6.FontFamily = "Arial Unicode MS";
            this.m_CheckBox6.FontSizePixels = 22;
            this.m_CheckBox6.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox6.Location = new System.Drawing.Point(54, 372);
            this.m_CheckBox6.Name = "m_CheckBox6";
            this.m_CheckBox6.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox6.TabIndex = 2147483647;
            this.m_CheckBox6.VisibleDynamicsValue = true;
            // 
            // m_CheckBox7
            // 
            this.m_CheckBox7.BackColor = System.Drawing.Color.White;
            this.m_CheckBox7.EnabledDynamicsValue = true;
            this.m_CheckBox7.FontFamily = "Arial Unicode MS";
            this.m_CheckBox7.FontSizePixels = 22;
            this.m_CheckBox7.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox7.Location = new System.Drawing.Point(54, 399);
            this.m_CheckBox7.Name = "m_CheckBox7";
            this.m_CheckBox7.Size = new System.Drawing.Size(178, 31);
            this.m_CheckBox7.TabIndex = 2147483647;
            this.m_CheckBox7.VisibleDynamicsValue = true;
            // 
            // m_CheckBox8
            // 
            this.m_CheckBox8.BackColor = System.Drawing.Color.White;
            this.m_CheckBox8.EnabledDynamicsValue = true;
            this.m_CheckBox8.FontFamily = "Arial Unicode MS";
            this.m_CheckBox8.FontSizePixels = 22;
            this.m_CheckBox8.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox8.Location = new System.Drawing.Point(284, 237);
            this.m_CheckBox8.Name = "m_CheckBox8";
            this.m_CheckBox8.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox8.TabIndex = 2147483647;
            this.m_CheckBox8.VisibleDynamicsValue = true;
            // 
            // m_CheckBox9
            // 
            this.m_CheckBox9.BackColor = System.Drawing.Color.White;
            this.m_CheckBox9.EnabledDynamicsValue = true;
            this.m_CheckBox9.FontFamily = "Arial Unicode MS";
            this.m_CheckBox9.FontSizePixels = 22;
            this.m_CheckBox9.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox9.Location = new System.Drawing.Point(284, 264);
            this.m_CheckBox9.Name = "m_CheckBox9";
            this.m_CheckBox9.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox9.TabIndex = 2147483647;
            this.m_CheckBox9.VisibleDynamicsValue = true;
            // 
            // m_CheckBox10
            // 
            this.m_CheckBox10.BackColor = System.Drawing.Color.White;
            this.m_CheckBox10.EnabledDynamicsValue = true;
            this.m_CheckBox10.FontFamily = "Arial Unicode MS";
            this.m_CheckBox10.FontSizePixels = 22;
            this.m_CheckBox10.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox10.Location = new System.Drawing.Point(284, 291);
            this.m_CheckBox10.Name = "m_CheckBox10";
            this.m_CheckBox10.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox10.TabIndex = 2147483647;
            this.m_CheckBox10.VisibleDynamicsValue = true;
            // 
            // m_CheckBox11
            // 
            this.m_CheckBox11.BackColor = System.Drawing.Color.White;
            this.m_CheckBox11.EnabledDynamicsValue = true;
            this.m_CheckBox11.FontFamily = "Arial Unicode MS";
            this.m_CheckBox11.FontSizePixels = 22;
            this.m_CheckBox11.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox11.Location = new System.Drawing.Point(284, 318);
            this.m_CheckBox11.Name = "m_CheckBox11";
            this.m_CheckBox11.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox11.TabIndex = 2147483647;
            this.m_CheckBox11.VisibleDynamicsValue = true;
            // 
            // m_CheckBox12
            // 
            this.m_CheckBox12.BackColor = System.Drawing.Color.White;
            this.m_CheckBox12.EnabledDynamicsValue = true;
            this.m_CheckBox12.FontFamily = "Arial Unicode MS";
            this.m_CheckBox12.FontSizePixels = 22;
            this.m_CheckBox12.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox12.Location = new System.Drawing.Point(284, 345);
            this.m_CheckBox12.Name = "m_CheckBox12";
            this.m_CheckBox12.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox12.TabIndex = 2147483647;
            this.m_CheckBox12.VisibleDynamicsValue = true;
            // 
            // m_CheckBox13
            // 
            this.m_CheckBox13.BackColor = System.Drawing.Color.White;
            this.m_CheckBox13.EnabledDynamicsValue = true;
            this.m_CheckBox13.FontFamily = "Arial Unicode MS";
            this.m_CheckBox13.FontSizePixels = 22;
            this.m_CheckBox13.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox13.Location = new System.Drawing.Point(284, 372);
            this.m_CheckBox13.Name = "m_CheckBox13";
            this.m_CheckBox13.Size = new System.Drawing.Size(155, 31);
            this.m_CheckBox13.TabIndex = 2147483647;
            this.m_CheckBox13.VisibleDynamicsValue = true;
            // 
            // m_CheckBox14
            // 
            this.m_CheckBox14.BackColor = System.Drawing.Color.White;
            this.m_CheckBox14.EnabledDynamicsValue = true;
            this.m_CheckBox14.FontFamily = "Arial Unicode MS";
            this.m_CheckBox14.FontSizePixels = 22;
            this.m_CheckBox14.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox14.Location = new System.Drawing.Point(456, 237);
            this.m_CheckBox14.Name = "m_CheckBox14";
            this.m_CheckBox14.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox14.TabIndex = 2147483647;
            this.m_CheckBox14.VisibleDynamicsValue = true;
            // 
            // m_CheckBox15
            // 
            this.m_CheckBox15.BackColor = System.Drawing.Color.White;
            this.m_CheckBox15.EnabledDynamicsValue = true;
            this.m_CheckBox15.FontFamily = "Arial Unicode MS";
            this.m_CheckBox15.FontSizePixels = 22;
            this.m_CheckBox15.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox15.Location = new System.Drawing.Point(456, 264);
            this.m_CheckBox15.Name = "m_CheckBox15";
            this.m_CheckBox15.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox15.TabIndex = 2147483647;
            this.m_CheckBox15.VisibleDynamicsValue = true;
            // 
            // m_CheckBox16
            // 
            this.m_CheckBox16.BackColor = System.Drawing.Color.White;
            this.m_CheckBox16.EnabledDynamicsValue = true;
            this.m_CheckBox16.FontFamily = "Arial Unicode MS";
            this.m_CheckBox16.FontSizePixels = 22;
            this.m_CheckBox16.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox16.Location = new System.Drawing.Point(456, 291);
            this.m_CheckBox16.Name = "m_CheckBox16";
            this.m_CheckBox16.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox16.TabIndex = 2147483647;
            this.m_CheckBox16.VisibleDynamicsValue = true;
            // 
            // m_CheckBox17
            // 
            this.m_CheckBox17.BackColor = System.Drawing.Color.White;
            this.m_CheckBox17.EnabledDynamicsValue = true;
            this.m_CheckBox17.FontFamily = "Arial Unicode MS";
            this.m_CheckBox17.FontSizePixels = 22;
            this.m_CheckBox17.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox17.Location = new System.Drawing.Point(456, 318);
            this.m_CheckBox17.Name = "m_CheckBox17";
            this.m_CheckBox17.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox17.TabIndex = 2147483647;
            this.m_CheckBox17.VisibleDynamicsValue = true;
            // 
            // m_CheckBox18
            // 
            this.m_CheckBox18.BackColor = System.Drawing.Color.White;
            this.m_CheckBox18.EnabledDynamicsValue = true;
            this.m_CheckBox18.FontFamily = "Arial Unicode MS";
            this.m_CheckBox18.FontSizePixels = 22;
            this.m_CheckBox18.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox18.Location = new System.Drawing.Point(456, 345);
            this.m_CheckBox18.Name = "m_CheckBox18";
            this.m_CheckBox18.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox18.TabIndex = 2147483647;
            this.m_CheckBox18.VisibleDynamicsValue = true;
            // 
            // m_CheckBox19
            // 
            this.m_CheckBox19.BackColor = System.Drawing.Color.White;
            this.m_CheckBox19.EnabledDynamicsValue = true;
            this.m_CheckBox19.FontFamily = "Arial Unicode MS";
            this.m_CheckBox19.FontSizePixels = 22;
            this.m_CheckBox19.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox19.Location = new System.Drawing.Point(456, 372);
            this.m_CheckBox19.Name = "m_CheckBox19";
            this.m_CheckBox19.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox19.TabIndex = 2147483647;
            this.m_CheckBox19.VisibleDynamicsValue = true;
            // 
            // m_CheckBox20
            // 
            this.m_CheckBox20.BackColor = System.Drawing.Color.White;
            this.m_CheckBox20.EnabledDynamicsValue = true;
            this.m_CheckBox20.FontFamily = "Arial Unicode MS";
            this.m_CheckBox20.FontSizePixels = 22;
            this.m_CheckBox20.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox20.Location = new System.Drawing.Point(284, 453);
            this.m_CheckBox20.Name = "m_CheckBox20";
            this.m_CheckBox20.Size = new System.Drawing.Size(352, 31);
            this.m_CheckBox20.TabIndex = 2147483647;
            this.m_CheckBox20.VisibleDynamicsValue = true;
            // 
            // m_CheckBox21
            // 
            this.m_CheckBox21.BackColor = System.Drawing.Color.White;
            this.m_CheckBox21.EnabledDynamicsValue = true;
            this.m_CheckBox21.FontFamily = "Arial Unicode MS";
            this.m_CheckBox21.FontSizePixels = 22;
            this.m_CheckBox21.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox21.Location = new System.Drawing.Point(284, 532);
            this.m_CheckBox21.Name = "m_CheckBox21";
            this.m_CheckBox21.Size = new System.Drawing.Size(352, 31);
            this.m_CheckBox21.TabIndex = 2147483647;
            this.m_CheckBox21.VisibleDynamicsValue = true;
            // 
            // m_CheckBox22
            // 
            this.m_CheckBox22.BackColor = System.Drawing.Color.White;
            this.m_CheckBox22.EnabledDynamicsValue = true;
            this.m_CheckBox22.FontFamily = "Arial Unicode MS";
            this.m_CheckBox22.FontSizePixels = 22;
            this.m_CheckBox22.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox22.Location = new System.Drawing.Point(284, 399);
            this.m_CheckBox22.Name = "m_CheckBox22";
            this.m_CheckBox22.Size = new System.Drawing.Size(164, 31);
            this.m_CheckBox22.TabIndex = 2147483647;
            this.m_CheckBox22.VisibleDynamicsValue = true;
            // 
            // m_CheckBox23
            // 
            this.m_CheckBox23.BackColor = System.Drawing.Color.White;
            this.m_CheckBox23.EnabledDynamicsValue = true;
            this.m_CheckBox23.FontFamily = "Arial Unicode MS";
            this.m_CheckBox23.FontSizePixels = 22;
            this.m_CheckBox23.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox23.Location = new System.Drawing.Point(456, 399);
            this.m_CheckBox23.Name = "m_CheckBox23";
            this.m_CheckBox23.Size = new System.Drawing.Size(180, 31);
            this.m_CheckBox23.TabIndex = 2147483647;
            this.m_CheckBox23.VisibleDynamicsValue = true;
            // 
            // m_CheckBox24
            // 
            this.m_CheckBox24.BackColor = System.Drawing.Color.White;
            this.m_CheckBox24.EnabledDynamicsValue = true;
            this.m_CheckBox24.FontFamily = "Arial Unicode MS";
            this.m_CheckBox24.FontSizePixels = 22;
            this.m_CheckBox24.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox24.Location = new System.Drawing.Point(284, 507);
            this.m_CheckBox24.Name = "m_CheckBox24";
            this.m_CheckBox24.Size = new System.Drawing.Size(352, 31);
            this.m_CheckBox24.TabIndex = 2147483647;
            this.m_CheckBox24.VisibleDynamicsValue = true;
            // 
            // m_CheckBox25
            // 
            this.m_CheckBox25.BackColor = System.Drawing.Color.White;
            this.m_CheckBox25.EnabledDynamicsValue = true;
            this.m_CheckBox25.FontFamily = "Arial Unicode MS";
            this.m_CheckBox25.FontSizePixels = 22;
            this.m_CheckBox25.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox25.Location = new System.Drawing.Point(284, 426);
            this.m_CheckBox25.Name = "m_CheckBox25";
            this.m_CheckBox25.Size = new System.Drawing.Size(352, 31);
            this.m_CheckBox25.TabIndex = 2147483647;
            this.m_CheckBox25.VisibleDynamicsValue = true;
            // 
            // m_CheckBox26
            // 
            this.m_CheckBox26.BackColor = System.Drawing.Color.White;
            this.m_CheckBox26.EnabledDynamicsValue = true;
            this.m_CheckBox26.FontFamily = "Arial Unicode MS";
            this.m_CheckBox26.FontSizePixels = 22;
            this.m_CheckBox26.ForeColor = System.Drawing.Color.Black;
            this.m_CheckBox26.Location = new System.Drawing.Point(284, 480);
            this.m_CheckBox26.Name = "m_CheckBox26";
            this.m_CheckBox26.Size = new System.Drawing.Size(352, 31);
            this.m_CheckBox26.TabIndex = 2147483647;
            this.m_CheckBox26.VisibleDynamicsValue = true;
            // 
            // m_SymbolControl1
            // 
            this.m_SymbolControl1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255)
            , System.Drawing.Color.Empty
            , Peldevio.ApplicationFramework.Interfaces.FillDirection.UprightDiagonal
            );
            this.m_SymbolControl1.BlinkDynamicsValue = false;
            this.m_SymbolControl1.EnabledDynamicsValue = true;
            this.m_SymbolControl1.Height = 300;
            this.m_SymbolControl1.IndicatorMargin = null;
            this.m_SymbolControl1.Left = 31;
            this.m_SymbolControl1.Name = "m_SymbolControl1";
            this.m_SymbolControl1.ScreenOwnerName = "Alarm_Setup";
            this.m_SymbolControl1.Top = 190;
            this.m_SymbolControl1.Value = 0D;
            this.m_SymbolControl1.VisibleDynamicsValue = true;
            this.m_SymbolControl1.Width = 213;
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178)
            , System.Drawing.Color.FromArgb(0, 0, 0)
            , Peldevio.ApplicationFramework.Interfaces.FillDirection.FrontDiagonal
            );
            this.m_Rectangle1.Height = 38;
            this.m_Rectangle1.Left = 26;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Alarm_Setup";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0)
            , System.Drawing.Color.Empty
            , Peldevio.ApplicationFramework.Interfaces.FillDirection.UprightDiagonal
            );
            this.m_Rectangle1.Top = 86;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 627;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.Bold = true;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 28;
            this.m_Text3.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text3.Height = 46;
            this.m_Text3.Left = 32;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Alarm_Setup";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.TextVerticalAlignment = "Center";
            this.m_Text3.Top = 80;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 615;
            // 
            // m_Text1
            // 
            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 22;
            this.m_Text1.Height = 79;
            this.m_Text1.Left = 32;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Alarm_Setup";
            this.m_Text1.TextVerticalAlignment = "Center";
            this.m_Text1.Top = 118;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 615;
            // 
            // m_Text2
            // 
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Arial Unicode MS";
            this.m_Text2.FontSizePixels = 22;
            this.m_Text2.Height = 21;
            this.m_Text2.Left = 41;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Alarm_Setup";
            this.m_Text2.Top = 190;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 59;
            // 
            // m_SymbolControl2
            // 
            this.m_SymbolControl2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255)
            , System.Drawing.Color.Empty
            , Peldevio.ApplicationFramework.Interfaces.FillDirection.UprightDiagonal
            );
            this.m_SymbolControl2.BlinkDynamicsValue = false;
            this.m_SymbolControl2.EnabledDynamicsValue = true;
            this.m_SymbolControl2.Height = 386;
            this.m_SymbolControl2.IndicatorMargin = null;
            this.m_SymbolControl2.Left = 260;
            this.m_SymbolControl2.Name = "m_SymbolControl2";
            this.m_SymbolControl2.ScreenOwnerName = "Alarm_Setup";
            this.m_SymbolControl2.Top = 190;
            this.m_SymbolControl2.Value = 0D;
            this.m_SymbolControl2.VisibleDynamicsValue = true;
            this.m_SymbolControl2.Width = 387;
            // 
            // m_Text4
            // 
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = "Arial Unicode MS";
            this.m_Text4.FontSizePixels = 22;
            this.m_Text4.Height = 21;
            this.m_Text4.Left = 269;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = "Alarm_Setup";
            this.m_Text4.Top = 190;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 73;
            // 
            // m_Picture1
            // 
            this.m_Picture1.BlinkDynamicsValue = false;
            this.m_Picture1.EnabledDynamicsValue = true;
            this.m_Picture1.Height = 65;
            this.m_Picture1.Left = 36;
            this.m_Picture1.Name = "m_Picture1";
            this.m_Picture1.ScreenOwnerName = "Alarm_Setup";
            this.m_Picture1.Stretch = true;
            this.m_Picture1.SymbolName = "arrow2_blue2";
            this.m_Picture1.Top = 515;
            this.m_Picture1.VisibleDynamicsValue = true;
            this.m_Picture1.Width = 65;
            // 
            // m_Text15
            // 
            this.m_Text15.AutoSize = false;
            this.m_Text15.Bold = true;
            this.m_Text15.BlinkDynamicsValue = false;
            this.m_Text15.EnabledDynamicsValue = true;
            this.m_Text15.FontFamily = "Arial Unicode MS";
            this.m_Text15.FontSizePixels = 20;
            this.m_Text15.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text15.Height = 36;
            this.m_Text15.Left = 103;
            this.m_Text15.Name = "m_Text15";
            this.m_Text15.ScreenOwnerName = "Alarm_Setup";
            this.m_Text15.Top = 529;
            this.m_Text15.VisibleDynamicsValue = true;
            this.m_Text15.Width = 136;
            // 
            // Alarm_Setup
            // 
            this.Controls.Add(this.m_CheckBox1);
            this.Controls.Add(this.m_CheckBox2);
            this.Controls.Add(this.m_CheckBox3);
            this.Controls.Add(this.m_CheckBox4);
            this.Controls.Add(this.m_CheckBox5);
            this.Controls.Add(this.m_CheckBox6);
            this.Controls.Add(this.m_CheckBox7);
            this.Controls.Add(this.m_CheckBox8);
            this.Controls.Add(this.m_CheckBox9);
            this.Controls.Add(this.m_CheckBox10);
            this.Controls.Add(this.m_CheckBox11);
            this.Controls.Add(this.m_CheckBox12);
            this.Controls.Add(this.m_CheckBox13);
            this.Controls.Add(this.m_CheckBox14);
            this.Controls.Add(this.m_CheckBox15);
            this.Controls.Add(this.m_CheckBox16);
            this.Controls.Add(this.m_CheckBox17);
            this.Controls.Add(this.m_CheckBox18);
            this.Controls.Add(this.m_CheckBox19);
            this.Controls.Add(this.m_CheckBox20);
            this.Controls.Add(this.m_CheckBox21);
            this.Controls.Add(this.m_CheckBox22);
            this.Controls.Add(this.m_CheckBox23);
            this.Controls.Add(this.m_CheckBox24);
            this.Controls.Add(this.m_CheckBox25);
            this.Controls.Add(this.m_CheckBox26);
            this.DrawingPrimitives.Add(this.m_SymbolControl1);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_SymbolControl2);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.DrawingPrimitives.Add(this.m_Picture1);
            this.DrawingPrimitives.Add(this.m_Text15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Alarm_Setup";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF
            CreateInstanceData()
        {
            List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>
                    instances = new List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);
            instances.Add(this.CreateInstanceData_Default());
            return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF() { Instances = instances.ToArray() };
        }

        private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
        {
            return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF() 
            { Name = "Default", Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[0] };
        }

        protected override void BindAliases()
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.components.Dispose();
        }

        private void m_Picture1_Action_MouseUp(object sender, System.EventArgs e)
        {
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }

        private void m_Text15_Action_MouseUp(object sender, System.EventArgs e)
        {
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Alarm_Setup));
            this.m_Text3.Text = resources.GetText("Alarm_Setup.Text3.Text", "Alarm Setup");
            this.m_Text1.Text = resources.GetText("Alarm_Setup.Text1.Text", "Alarms are enabled for the following network devices");
            this.m_CheckBox1.Text = resources.GetText("Alarm_Setup.CheckBox1.Text", "IOX 1");
            this.m_CheckBox2.Text = resources.GetText("Alarm_Setup.CheckBox2.Text", "IOX 2");
            this.m_CheckBox3.Text = resources.GetText("Alarm_Setup.CheckBox3.Text", "Axiomatic");
            this.m_CheckBox4.Text = resources.GetText("Alarm_Setup.CheckBox4.Text", "Plus+1 PVG 1");
            this.m_CheckBox5.Text = resources.GetText("Alarm_Setup.CheckBox5.Text", "Plus+1 PVG 2");
            this.m_CheckBox6.Text = resources.GetText("Alarm_Setup.CheckBox6.Text", "Plus+1 S90");
            this.m_CheckBox7.Text = resources.GetText("Alarm_Setup.CheckBox7.Text", "ESX-3XL");
            this.m_Text2.Text = resources.GetText("Alarm_Setup.Text2.Text", "Controllers");
            this.m_CheckBox8.Text = resources.GetText("Alarm_Setup.CheckBox8.Text", "Chemical 1");
            this.m_CheckBox9.Text = resources.GetText("Alarm_Setup.CheckBox9.Text", "Chemical 2");
            this.m_CheckBox10.Text = resources.GetText("Alarm_Setup.CheckBox10.Text", "Chemical 3");
            this.m_CheckBox11.Text = resources.GetText("Alarm_Setup.CheckBox11.Text", "Chemical 4");
            this.m_CheckBox12.Text = resources.GetText("Alarm_Setup.CheckBox12.Text", "Chemical 5");
            this.m_CheckBox13.Text = resources.GetText("Alarm_Setup.CheckBox13.Text", "Chemical 6");
            this.m_CheckBox14.Text = resources.GetText("Alarm_Setup.CheckBox14.Text", "Chemical 7");
            this.m_Text4.Text = resources.GetText("Alarm_Setup.Text4.Text", "MicroDisplays");
            this.m_CheckBox15.Text = resources.GetText("Alarm_Setup.CheckBox15.Text", "Chemical 8");
            this.m_CheckBox16.Text = resources.GetText("Alarm_Setup.CheckBox16.Text", "Chemical 9");
            this.m_CheckBox17.Text = resources.GetText("Alarm_Setup.CheckBox17.Text", "Chemical 10");
            this.m_CheckBox18.Text = resources.GetText("Alarm_Setup.CheckBox18.Text", "Chemical 11");
            this.m_CheckBox19.Text = resources.GetText("Alarm_Setup.CheckBox19.Text", "Chemical 12");
            this.m_CheckBox20.Text = resources.GetText("Alarm_Setup.CheckBox20.Text", "Battery Voltage");
            this.m_CheckBox21.Text = resources.GetText("Alarm_Setup.CheckBox21.Text", "Tank Paddle");
            this.m_CheckBox22.Text = resources.GetText("Alarm_Setup.CheckBox22.Text", "Suction");
            this.m_CheckBox23.Text = resources.GetText("Alarm_Setup.CheckBox23.Text", "Discharge");
            this.m_CheckBox24.Text = resources.GetText("Alarm_Setup.CheckBox24.Text", "Blender Rate");
            this.m_CheckBox25.Text = resources.GetText("Alarm_Setup.CheckBox25.Text", "Hydraulic Pressure");
            this.m_Text15.Text = resources.GetText("Alarm_Setup.Text15.Text", "Back");
            this.m_CheckBox26.Text = resources.GetText("Alarm_Setup.CheckBox26.Text", "Hydration Rate");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();

            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem10"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox17.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem11"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox18.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem12"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox19.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem7"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox14.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem8"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox15.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem9"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox16.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Volts"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox20.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_BlenderRate"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox24.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_HydPressures"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox25.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_HydrationRate"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox26.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Paddle"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox21.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Suction"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox22.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Discharge"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox23.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Plus1_PVG1"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox4.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Plus1_PVG2"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox5.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Plus1_S90"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox6.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_IOX1"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox1.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_IOX2"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox2.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Axiomatic"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox3.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_ESX3XL"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox7.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem4"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox11.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem5"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox12.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem6"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox13.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem1"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox8.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem2"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox9.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
            {
                DynamicBinding dynamicBinding = new DynamicBinding(
                            "Checked", 
                            DataItemProxyFactory.CreateProxy("Tags.Active_Chem3"), 
                            "Value", 
                            true, 
                            System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 
                            Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
                this.m_CheckBox10.DataBindings.Add(dynamicBinding);
                this.m_DynamicBindings.Add(dynamicBinding);
            }
		}
	}
}
