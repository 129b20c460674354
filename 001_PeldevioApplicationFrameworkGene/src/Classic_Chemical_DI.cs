/*
 * Builds a modal 800x600 screen that shows one digital-input channel for automatic chemical
 * control: the channel number, its average counts, its state, and a label looked up from a message
 * library. InitializeComponent creates and places eleven controls. ApplyLanguageInternal fills in
 * their default texts. ConnectDataBindings ties them to the Din_Channel_Acc, Din_AvgCounts_Acc and
 * Din_State_Acc tags and to two font-size tags. The Next and Previous buttons step Din_Channel_Acc
 * through 1 to 24 with wraparound, and every control bound to that tag follows. Releasing the
 * mouse on the Back label shows the Classic_Chemical_IO screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Versioning;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Tools.OpcClient;

// *****************************************************
// This is a generated file. Any changes made to this file would be lost when the file is regenerated.
// *****************************************************

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// A screen built on Background, whose controls are drawing primitives rather than child
    /// windows; all runtime values reach them through the dynamic bindings created in
    /// ConnectDataBindings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Classic_Chemical_DI : Background
    {
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        /// <summary>
        /// Shows the average counts for the selected channel, with input checked against the range
        /// 1 to 255 and shown with two decimals.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric6;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text9;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text12;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnNext;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPrevious;
        /// <summary>
        /// Holds the selected channel number, limited to at most two characters and to the range 1
        /// to 24, checked both on display and on input.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumericChannel;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_txtBack;
        /// <summary>
        /// Released in Dispose after the base class has been disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // Converters
        private Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;


        /// <summary>
        /// Class Constructor 
        /// </summary>
        public Classic_Chemical_DI()
        {
            // Required designer method
            InitializeComponent();



            // Must come after InitializeComponent, because each adapter property wraps its m_
            // field, and that field is null until the controls are created.
            btnNext.Click += new System.EventHandler(this.btnNext_Click);
            btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // The Back label is a plain Label with no click event, so navigation hangs off MouseUp
            // on the field itself rather than on its adapter.
            m_txtBack.MouseUp += new System.EventHandler(this.m_txtBack_Action_MouseUp);
            // Required auto generated method call
            this.ApplyLanguageInternal();



        }



        /// <summary>
        /// Each getter asks AdapterService for a script adapter around the matching control field,
        /// so event wiring and script access go through these properties.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text1); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text3); } }
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric6 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumeric6); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text4); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text5); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text9 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text9); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text12 { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_Text12); } }
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnNext { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnNext); } }
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPrevious { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(m_btnPrevious); } }
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumericChannel { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(m_AnalogNumericChannel); } }
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtBack { get { return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(m_txtBack); } }

        /// <summary>
        /// The converter is created first because m_Text12's section configures it with the
        /// "AccDinLabels" group; ConnectDataBindings uses it later for the channel label. BeginInit
        /// and EndInit bracket all property assignments so each control applies its settings
        /// together. SuspendLayout and ResumeLayout(false) keep layout from running on every
        /// assignment.
        /// </summary>
        private void InitializeComponent()
        {
			this.messagelibrarydynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
			this.components = new System.ComponentModel.Container();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver3 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
			this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_AnalogNumeric6 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text9 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text12 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_btnNext = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_btnPrevious = new Peldevio.ApplicationFramework.Controls.Controls.Button();
			this.m_AnalogNumericChannel = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_txtBack = new Peldevio.ApplicationFramework.Controls.Controls.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnPrevious)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumericChannel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtBack)).BeginInit();
			this.SuspendLayout();
			// 
			// Classic_Chemical_DI
			// 
			this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.FixedDialog;
			this.ControlBox = false;
			// 
			// m_Text1
			// 
			this.m_Text1.AutoSize = false;
			this.m_Text1.BlinkDynamicsValue = false;
			this.m_Text1.Bold = true;
			this.m_Text1.EnabledDynamicsValue = true;
			this.m_Text1.FontFamily = "Arial Unicode MS";
			this.m_Text1.FontSizePixels = 28;
			this.m_Text1.Height = 54;
			this.m_Text1.Left = 230;
			this.m_Text1.Name = "m_Text1";
			this.m_Text1.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text1.TextHorizontalAlignment = "Center";
			this.m_Text1.Top = 62;
			this.m_Text1.VisibleDynamicsValue = true;
			this.m_Text1.Width = 423;
			// 
			// m_Text3
			// 
			this.m_Text3.AutoSize = false;
			this.m_Text3.BlinkDynamicsValue = false;
			this.m_Text3.Bold = true;
			this.m_Text3.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_Text3.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_Text3.EnabledDynamicsValue = true;
			this.m_Text3.FontFamily = "Arial Unicode MS";
			this.m_Text3.FontSizePixels = 11;
			this.m_Text3.Height = 77;
			this.m_Text3.Left = 10;
			this.m_Text3.MultiLine = true;
			this.m_Text3.Name = "m_Text3";
			this.m_Text3.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text3.TextHorizontalAlignment = "Center";
			this.m_Text3.Top = 286;
			this.m_Text3.VisibleDynamicsValue = true;
			this.m_Text3.Width = 261;
			this.m_Text3.WordWrap = true;
			// 
			// m_AnalogNumeric6
			// 
			this.m_AnalogNumeric6.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_AnalogNumeric6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2,0,Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Degree315);
			this.m_AnalogNumeric6.BlinkDynamicsValue = false;
			this.m_AnalogNumeric6.Bold = true;
			this.m_AnalogNumeric6.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127,157,185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_AnalogNumeric6.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_AnalogNumeric6.EnabledDynamicsValue = true;
			this.m_AnalogNumeric6.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric6.FontSizePixels = 22;
			this.m_AnalogNumeric6.Foreground = System.Drawing.Color.FromArgb(255,255,255);
			this.m_AnalogNumeric6.Height = 32;
			this.m_AnalogNumeric6.Left = 59;
			this.m_AnalogNumeric6.MaxValue = 255;
			this.m_AnalogNumeric6.MinValue = 1;
			this.m_AnalogNumeric6.Name = "m_AnalogNumeric6";
			this.m_AnalogNumeric6.NumberOfDecimals = 2;
			this.m_AnalogNumeric6.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_AnalogNumeric6.Top = 325;
			this.m_AnalogNumeric6.ValidateValueOnInput = true;
			this.m_AnalogNumeric6.VisibleDynamicsValue = true;
			this.m_AnalogNumeric6.Width = 144;
			// 
			// m_Text4
			// 
			this.m_Text4.AutoSize = false;
			this.m_Text4.BlinkDynamicsValue = false;
			this.m_Text4.Bold = true;
			this.m_Text4.EnabledDynamicsValue = true;
			this.m_Text4.FontFamily = "Arial Unicode MS";
			this.m_Text4.FontSizePixels = 24;
			this.m_Text4.Height = 39;
			this.m_Text4.Left = 176;
			this.m_Text4.Name = "m_Text4";
			this.m_Text4.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text4.TextHorizontalAlignment = "Right";
			this.m_Text4.Top = 193;
			this.m_Text4.VisibleDynamicsValue = true;
			this.m_Text4.Width = 275;
			// 
			// m_Text5
			// 
			this.m_Text5.BlinkDynamicsValue = false;
			this.m_Text5.Bold = true;
			this.m_Text5.EnabledDynamicsValue = true;
			this.m_Text5.FontFamily = "Arial Unicode MS";
			this.m_Text5.FontSizePixels = 24;
			this.m_Text5.Height = 21;
			this.m_Text5.Left = 447;
			this.m_Text5.Name = "m_Text5";
			this.m_Text5.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text5.Top = 193;
			this.m_Text5.VisibleDynamicsValue = true;
			this.m_Text5.Width = 12;
			// 
			// m_Text9
			// 
			this.m_Text9.AutoSize = false;
			this.m_Text9.BlinkDynamicsValue = false;
			this.m_Text9.Bold = true;
			this.m_Text9.EnabledDynamicsValue = true;
			this.m_Text9.FontFamily = "Arial Unicode MS";
			this.m_Text9.FontSizePixels = 18;
			this.m_Text9.Height = 92;
			this.m_Text9.Left = 251;
			this.m_Text9.MultiLine = true;
			this.m_Text9.Name = "m_Text9";
			this.m_Text9.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text9.TextHorizontalAlignment = "Center";
			this.m_Text9.Top = 101;
			this.m_Text9.VisibleDynamicsValue = true;
			this.m_Text9.Width = 397;
			this.m_Text9.WordWrap = true;
			// 
			// m_Text12
			// 
			this.m_Text12.AutoSize = false;
			this.m_Text12.BlinkDynamicsValue = false;
			this.m_Text12.Bold = true;
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupName = "AccDinLabels";
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupResolver = messagelibrarygroupresolver3;
			this.m_Text12.EnabledDynamicsValue = true;
			this.m_Text12.FontFamily = "Arial Unicode MS";
			this.m_Text12.FontSizePixels = 18;
			this.m_Text12.Height = 65;
			this.m_Text12.Left = 244;
			this.m_Text12.MultiLine = true;
			this.m_Text12.Name = "m_Text12";
			this.m_Text12.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_Text12.TextHorizontalAlignment = "Center";
			this.m_Text12.Top = 126;
			this.m_Text12.VisibleDynamicsValue = true;
			this.m_Text12.Width = 404;
			this.m_Text12.WordWrap = true;
			// 
			// m_btnNext
			// 
			this.m_btnNext.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255,255,255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnNext.BlinkDynamicsValue = false;
			this.m_btnNext.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnNext.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_btnNext.EnabledDynamicsValue = true;
			this.m_btnNext.FontSizePixels = 10;
			this.m_btnNext.Height = 72;
			this.m_btnNext.IndicatorMargin = null;
			this.m_btnNext.Left = 173;
			this.m_btnNext.Name = "m_btnNext";
			this.m_btnNext.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_btnNext.SymbolHeight = 60;
			this.m_btnNext.SymbolIntervalMapper = symbolintervalmapper1;
			this.m_btnNext.SymbolName = "nextx";
			this.m_btnNext.SymbolTransparent = true;
			this.m_btnNext.SymbolWidth = 60;
			this.m_btnNext.TextHeight = 12;
			this.m_btnNext.TextValue = 0;
			this.m_btnNext.TextWidth = 60;
			this.m_btnNext.Top = 86;
			this.m_btnNext.Value = 0;
			this.m_btnNext.VisibleDynamicsValue = true;
			this.m_btnNext.Width = 70;
			// 
			// m_btnPrevious
			// 
			this.m_btnPrevious.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255,255,255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnPrevious.BlinkDynamicsValue = false;
			this.m_btnPrevious.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_btnPrevious.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_btnPrevious.EnabledDynamicsValue = true;
			this.m_btnPrevious.FontSizePixels = 10;
			this.m_btnPrevious.Height = 72;
			this.m_btnPrevious.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF();
			this.m_btnPrevious.ImageStretch = true;
			this.m_btnPrevious.IndicatorMargin = null;
			this.m_btnPrevious.Left = 16;
			this.m_btnPrevious.Name = "m_btnPrevious";
			this.m_btnPrevious.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_btnPrevious.SymbolHeight = 64;
			this.m_btnPrevious.SymbolIntervalMapper = symbolintervalmapper2;
			this.m_btnPrevious.SymbolName = "previousx";
			this.m_btnPrevious.SymbolWidth = 64;
			this.m_btnPrevious.TextHeight = 12;
			this.m_btnPrevious.TextValue = 0;
			this.m_btnPrevious.TextWidth = 60;
			this.m_btnPrevious.Top = 86;
			this.m_btnPrevious.Value = 0;
			this.m_btnPrevious.VisibleDynamicsValue = true;
			this.m_btnPrevious.Width = 70;
			// 
			// m_AnalogNumericChannel
			// 
			this.m_AnalogNumericChannel.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255,255,255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_AnalogNumericChannel.BlinkDynamicsValue = false;
			this.m_AnalogNumericChannel.Bold = true;
			this.m_AnalogNumericChannel.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_AnalogNumericChannel.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_AnalogNumericChannel.EnabledDynamicsValue = true;
			this.m_AnalogNumericChannel.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumericChannel.FontSizePixels = 36;
			this.m_AnalogNumericChannel.Height = 70;
			this.m_AnalogNumericChannel.Left = 95;
			this.m_AnalogNumericChannel.MaxNumberOfCharacters = 2;
			this.m_AnalogNumericChannel.MaxValue = 24;
			this.m_AnalogNumericChannel.MinValue = 1;
			this.m_AnalogNumericChannel.Name = "m_AnalogNumericChannel";
			this.m_AnalogNumericChannel.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_AnalogNumericChannel.Top = 87;
			this.m_AnalogNumericChannel.ValidateValueOnDisplay = true;
			this.m_AnalogNumericChannel.ValidateValueOnInput = true;
			this.m_AnalogNumericChannel.VisibleDynamicsValue = true;
			this.m_AnalogNumericChannel.Width = 70;
			// 
			// m_txtBack
			// 
			this.m_txtBack.AutoSize = false;
			this.m_txtBack.BlinkDynamicsValue = false;
			this.m_txtBack.Bold = true;
			this.m_txtBack.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0,0,0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
			this.m_txtBack.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1,1,1,1);
			this.m_txtBack.EnabledDynamicsValue = true;
			this.m_txtBack.FontFamily = "Arial Unicode MS";
			this.m_txtBack.FontSizePixels = 11;
			this.m_txtBack.Height = 52;
			this.m_txtBack.Left = 548;
			this.m_txtBack.MultiLine = true;
			this.m_txtBack.Name = "m_txtBack";
			this.m_txtBack.ScreenOwnerName = "Classic_Chemical_DI";
			this.m_txtBack.TextHorizontalAlignment = "Center";
			this.m_txtBack.TextVerticalAlignment = "Center";
			this.m_txtBack.Top = 509;
			this.m_txtBack.VisibleDynamicsValue = true;
			this.m_txtBack.Width = 96;
			this.m_txtBack.WordWrap = true;
			// 
			// DrawingPrimitives
			// 
			this.DrawingPrimitives.Add(this.m_Text1);
			this.DrawingPrimitives.Add(this.m_Text3);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric6);
			this.DrawingPrimitives.Add(this.m_Text4);
			this.DrawingPrimitives.Add(this.m_Text5);
			this.DrawingPrimitives.Add(this.m_Text9);
			this.DrawingPrimitives.Add(this.m_Text12);
			this.DrawingPrimitives.Add(this.m_btnNext);
			this.DrawingPrimitives.Add(this.m_btnPrevious);
			this.DrawingPrimitives.Add(this.m_AnalogNumericChannel);
			this.DrawingPrimitives.Add(this.m_txtBack);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.InstanceName = null;
			this.Location = new System.Drawing.Point(0, 0);
			this.ModalScreen = true;
			this.Name = "Classic_Chemical_DI";
			this.PopupScreen = false;
			this.ScreenID = null;
			this.ScreenTitle = "";
			this.StyleName = "";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Text12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_btnPrevious)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumericChannel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtBack)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Create the instance data for the alias mapping. Load the default instance data
		/// </summary>
		protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
		{
			// Capacity 1 matches the single instance added below.
			List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
			instances.Add(this.CreateInstanceData_Default());
			return new AliasInstancesCF()
			{
				Instances = instances.ToArray()
			};
		}

		/// <summary>
		/// The Default instance has an empty Values array, so there are no aliases to map, which is
		/// consistent with BindAliases doing nothing.
		/// </summary>
		private AliasInstanceCF CreateInstanceData_Default()
		{
			return new AliasInstanceCF()
			{
				Name = "Default",
    			Values = new AliasValueCF[] { 
                                                }
			};
		}

		/// <summary>
		/// Creates the alias bindings to the controls.  Alias will be displayed by the control and all DynamicsBindings will be re-binded and updated.
		/// </summary>
		protected override void BindAliases()
		{
		}

        /// <summary>
        /// The Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base class is disposed first, and then the container of components.
            base.Dispose(disposing);
            components.Dispose();
        }

        /// <summary>
        /// Opens the I/O overview screen; this screen itself is not closed here.
        /// </summary>
        private void m_txtBack_Action_MouseUp(object sender, EventArgs e)
        {
    		Globals.Classic_Chemical_IO.Show();
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
			// GetText returns the translation for each key, or the given English fallback.
			// m_Text12 is left out because its text comes from the channel binding, and the
			// numeric controls get their values from bindings.
			MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Classic_Chemical_DI));
            m_Text1.Text = resources.GetText("Classic_Chemical_DI.Text1.Text", "DIGITAL INPUT");
            m_Text3.Text = resources.GetText("Classic_Chemical_DI.Text3.Text", "AVERAGE COUNTS");
            m_Text4.Text = resources.GetText("Classic_Chemical_DI.Text4.Text", "STATE:");
            m_Text5.Text = resources.GetText("Classic_Chemical_DI.Text5.Text", "0");
            m_Text9.Text = resources.GetText("Classic_Chemical_DI.Text9.Text", "AUTOMATIC CHEMICAL CONTROL");
            m_txtBack.Text = resources.GetText("Classic_Chemical_DI.txtBack.Text", "BACK");
            // Applies form-level resources after the individual texts are set.
            this.ApplyResourcesOnForm();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			// The screen's own texts are set before the base class applies its language handling.
			this.ApplyLanguageInternal();
			base.ApplyLanguage();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			// The base bindings are connected first. Each new binding is added both to its control
			// and to m_DynamicBindings, so the base class can track every binding.
			base.ConnectDataBindings();
			// m_Text12's text is bound to the channel number through the message-library
			// converter, so the label changes whenever the channel changes.
			DynamicBinding dynamicbindingDynamicBinding_1 = new DynamicBinding("Text",DataItemProxyFactory.CreateProxy("Tags.Din_Channel_Acc"),"Value",true,DataSourceUpdateMode.OnPropertyChanged, messagelibrarydynamicsconvertercf1);
			m_Text12.DataBindings.Add(dynamicbindingDynamicBinding_1);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_1);
			
			// The channel number is bound two ways (OnPropertyChanged), so typing a channel writes
			// the tag, and button changes to the tag show up here.
			DynamicBinding dynamicbindingDynamicBinding_2 = new DynamicBinding("Value",DataItemProxyFactory.CreateProxy("Tags.Din_Channel_Acc"),"Value",true,DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			m_AnalogNumericChannel.DataBindings.Add(dynamicbindingDynamicBinding_2);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_2);
			
			// DataSourceUpdateMode.Never makes both font-size bindings one-way, from the tags into
			// the controls.
			DynamicBinding dynamicbindingDynamicBinding_3 = new DynamicBinding("FontSizePixels",DataItemProxyFactory.CreateProxy("Tags.ClassicBackBtnFontSize"),"Value",true,DataSourceUpdateMode.Never, RawConverterCF.Default);
			m_txtBack.DataBindings.Add(dynamicbindingDynamicBinding_3);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_3);
			
			DynamicBinding dynamicbindingDynamicBinding_4 = new DynamicBinding("FontSizePixels",DataItemProxyFactory.CreateProxy("Tags.ClassicDensityDiFontSize"),"Value",true,DataSourceUpdateMode.Never, RawConverterCF.Default);
			m_Text3.DataBindings.Add(dynamicbindingDynamicBinding_4);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_4);
			
			// The average counts are bound with OnPropertyChanged, so a validated edit in this
			// field is written back to Din_AvgCounts_Acc.
			DynamicBinding dynamicbindingDynamicBinding_5 = new DynamicBinding("Value",DataItemProxyFactory.CreateProxy("Tags.Din_AvgCounts_Acc"),"Value",true,DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			m_AnalogNumeric6.DataBindings.Add(dynamicbindingDynamicBinding_5);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_5);
			
			// The state tag drives the "Value" property of m_Text5 in one direction only; the "0"
			// from ApplyLanguageInternal is just the text shown before any data arrives.
			DynamicBinding dynamicbindingDynamicBinding_6 = new DynamicBinding("Value",DataItemProxyFactory.CreateProxy("Tags.Din_State_Acc"),"Value",true,DataSourceUpdateMode.Never, VariantValueConverterCF.Default);
			m_Text5.DataBindings.Add(dynamicbindingDynamicBinding_6);
			m_DynamicBindings.Add(dynamicbindingDynamicBinding_6);
			

		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// Below 24 the channel goes up by one: 7 becomes 8, and 0 becomes 1. At 24 or above it
			// wraps to 1.
			if (Globals.Tags.Din_Channel_Acc.Value < 24)
			{
				Globals.Tags.Din_Channel_Acc.Value++;
			    return;
			}
			Globals.Tags.Din_Channel_Acc.Value = 1;
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			// Above 1 the channel goes down by one: 5 becomes 4. At 1 or below it wraps to 24.
			if (Globals.Tags.Din_Channel_Acc.Value > 1)
			{
				Globals.Tags.Din_Channel_Acc.Value--;
			    return;
			}
			Globals.Tags.Din_Channel_Acc.Value = 24;
		}
	}
}
