using Peldevio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Alias;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Tools;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Controls.Symbol;

using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Chemical_Calibration : Background
    {
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl3
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl3);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter MultiPicture1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_MultiPicture1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numChemical
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numChemical);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text7);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblGoToPID
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblGoToPID);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter ComboBox1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(this.m_ComboBox1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text14
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text14);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric7);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric8
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric8);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric9
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric9);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text13
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text13);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnGoToPID
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnGoToPID);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture5
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture5);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text15
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text15);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblGoToManual
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblGoToManual);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnGoToManual
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnGoToManual);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter pulperg
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_pulperg);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter pulperL
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_pulperL);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter pulperr
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_pulperr);
            }
        }
        
        private void InitializeComponent()
        {
            this.messagelibrarydynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval1 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.StringInterval stringinterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval symbolinterval1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval();
            Peldevio.ApplicationFramework.Common.MultiSymbolItem multisymbolitem1 = new Peldevio.ApplicationFramework.Common.MultiSymbolItem();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval symbolinterval2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval();
            Peldevio.ApplicationFramework.Common.MultiSymbolItem multisymbolitem2 = new Peldevio.ApplicationFramework.Common.MultiSymbolItem();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval symbolinterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolInterval();
            Peldevio.ApplicationFramework.Common.MultiSymbolItem multisymbolitem3 = new Peldevio.ApplicationFramework.Common.MultiSymbolItem();
            Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper stringintervalmapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
            this.m_ComboBox1 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_SymbolControl3 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_MultiPicture1 = new Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_numChemical = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_lblGoToPID = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text14 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric9 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text13 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnGoToPID = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Picture5 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_lblGoToManual = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnGoToManual = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_pulperg = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_pulperL = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_pulperr = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numChemical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperr)).BeginInit();
            this.SuspendLayout();
            // 
            // BorderStyle
            // 
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
            this.ControlBox = false;
            // 
            // m_ComboBox1
            // 
            this.m_ComboBox1.Bold = true;
            this.m_ComboBox1.EnabledDynamicsValue = true;
            this.m_ComboBox1.FontFamily = "Arial Unicode MS";
            this.m_ComboBox1.FontSizePixels = 20;
            this.m_ComboBox1.ForeColor = System.Drawing.Color.Black;
            stringintervalmapper1.DefaultValue = null;
            stringinterval1.Value = "Disabled";
            stringinterval2.End = 1D;
            stringinterval2.Start = 1D;
            stringinterval2.Value = "Liquid";
            stringinterval3.End = 2D;
            stringinterval3.Start = 2D;
            stringinterval3.Value = "Dry";
            stringintervalmapper1.Intervals.Add(stringinterval1);
            stringintervalmapper1.Intervals.Add(stringinterval2);
            stringintervalmapper1.Intervals.Add(stringinterval3);
            this.m_ComboBox1.IntervalMapper = stringintervalmapper1;
            this.m_ComboBox1.Location = new System.Drawing.Point(342, 174);
            this.m_ComboBox1.Name = "m_ComboBox1";
            this.m_ComboBox1.Size = new System.Drawing.Size(173, 21);
            this.m_ComboBox1.TabIndex = 2147483647;
            this.m_ComboBox1.VisibleDynamicsValue = true;
            this.Controls.Add(this.m_ComboBox1);
            // 
            // m_SymbolControl3
            // 
            this.m_SymbolControl3.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(236, 233, 216), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_SymbolControl3.BlinkDynamicsValue = false;
            this.m_SymbolControl3.EnabledDynamicsValue = true;
            this.m_SymbolControl3.Height = 442;
            this.m_SymbolControl3.IndicatorMargin = null;
            this.m_SymbolControl3.Left = 312;
            this.m_SymbolControl3.Name = "m_SymbolControl3";
            this.m_SymbolControl3.ScreenOwnerName = "Chemical_Calibration";
            this.m_SymbolControl3.Top = 129;
            this.m_SymbolControl3.Value = 0;
            this.m_SymbolControl3.VisibleDynamicsValue = true;
            this.m_SymbolControl3.Width = 232;
            // 
            // m_MultiPicture1
            // 
            this.m_MultiPicture1.BlinkDynamicsValue = false;
            this.m_MultiPicture1.EnabledDynamicsValue = true;
            this.m_MultiPicture1.Height = 120;
            this.m_MultiPicture1.Left = 47;
            this.m_MultiPicture1.Name = "m_MultiPicture1";
            this.m_MultiPicture1.ScreenOwnerName = "Chemical_Calibration";
            multisymbolitem1.SymbolName = "redx";
            multisymbolitem1.Transparent = true;
            symbolinterval1.Value = multisymbolitem1;
            symbolinterval2.End = 1D;
            symbolinterval2.Start = 1D;
            multisymbolitem2.SymbolName = "liquid_adds_scaled";
            multisymbolitem2.Transparent = true;
            symbolinterval2.Value = multisymbolitem2;
            symbolinterval3.End = 2D;
            symbolinterval3.Start = 2D;
            multisymbolitem3.SymbolName = "dry_adds_scaled";
            multisymbolitem3.Transparent = true;
            symbolinterval3.Value = multisymbolitem3;
            symbolintervalmapper1.Intervals.Add(symbolinterval1);
            symbolintervalmapper1.Intervals.Add(symbolinterval2);
            symbolintervalmapper1.Intervals.Add(symbolinterval3);
            this.m_MultiPicture1.SymbolIntervalMapper = symbolintervalmapper1;
            this.m_MultiPicture1.SymbolName = "redx";
            this.m_MultiPicture1.Top = 211;
            this.m_MultiPicture1.Value = 0F;
            this.m_MultiPicture1.VisibleDynamicsValue = true;
            this.m_MultiPicture1.Width = 215;
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Radial_D1_P0_RelativeAngle);
            this.m_Rectangle1.Height = 38;
            this.m_Rectangle1.Left = 26;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Chemical_Calibration";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_Rectangle1.Top = 78;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 627;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 28;
            this.m_Text3.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text3.Height = 44;
            this.m_Text3.Left = 32;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.Top = 73;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 616;
            // 
            // m_numChemical
            // 
            this.m_numChemical.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Square_D1_P2_RelativeAngle);
            this.m_numChemical.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Radiant225);
            this.m_numChemical.BlinkDynamicsValue = false;
            this.m_numChemical.Bold = true;
            this.m_numChemical.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_numChemical.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numChemical.EnabledDynamicsValue = true;
            this.m_numChemical.FontFamily = "Arial Unicode MS";
            this.m_numChemical.FontSizePixels = 24;
            this.m_numChemical.Height = 39;
            this.m_numChemical.Left = 172;
            this.m_numChemical.MaxNumberOfCharacters = 3;
            this.m_numChemical.MaxValue = ((double)(12));
            this.m_numChemical.MinValue = ((double)(1));
            this.m_numChemical.Name = "m_numChemical";
            this.m_numChemical.ScreenOwnerName = "Chemical_Calibration";
            this.m_numChemical.Top = 138;
            this.m_numChemical.ValidateValueOnInput = true;
            this.m_numChemical.VisibleDynamicsValue = true;
            this.m_numChemical.Width = 72;
            // 
            // m_Text7
            // 
            this.m_Text7.AutoSize = false;
            this.m_Text7.BlinkDynamicsValue = false;
            this.m_Text7.Bold = true;
            this.m_Text7.EnabledDynamicsValue = true;
            this.m_Text7.FontFamily = "Arial Unicode MS";
            this.m_Text7.FontSizePixels = 11;
            this.m_Text7.Height = 57;
            this.m_Text7.Left = 15;
            this.m_Text7.MultiLine = true;
            this.m_Text7.Name = "m_Text7";
            this.m_Text7.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text7.TextHorizontalAlignment = "Right";
            this.m_Text7.TextVerticalAlignment = "Center";
            this.m_Text7.Top = 129;
            this.m_Text7.VisibleDynamicsValue = true;
            this.m_Text7.Width = 147;
            this.m_Text7.WordWrap = true;
            // 
            // m_lblGoToPID
            // 
            this.m_lblGoToPID.AutoSize = false;
            this.m_lblGoToPID.BlinkDynamicsValue = false;
            this.m_lblGoToPID.Bold = true;
            this.m_lblGoToPID.EnabledDynamicsValue = true;
            this.m_lblGoToPID.FontFamily = "Arial Unicode MS";
            this.m_lblGoToPID.FontSizePixels = 11;
            this.m_lblGoToPID.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_lblGoToPID.Height = 65;
            this.m_lblGoToPID.Left = 544;
            this.m_lblGoToPID.MultiLine = true;
            this.m_lblGoToPID.Name = "m_lblGoToPID";
            this.m_lblGoToPID.ScreenOwnerName = "Chemical_Calibration";
            this.m_lblGoToPID.TextHorizontalAlignment = "Center";
            this.m_lblGoToPID.TextVerticalAlignment = "Center";
            this.m_lblGoToPID.Top = 201;
            this.m_lblGoToPID.VisibleDynamicsValue = true;
            this.m_lblGoToPID.Width = 126;
            this.m_lblGoToPID.WordWrap = true;
            // 
            // m_Text1
            // 
            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.Bold = true;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 11;
            this.m_Text1.Height = 46;
            this.m_Text1.Left = 318;
            this.m_Text1.MultiLine = true;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.TextVerticalAlignment = "Bottom";
            this.m_Text1.Top = 130;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 222;
            this.m_Text1.WordWrap = true;
            // 
            // m_Text14
            // 
            this.m_Text14.AutoSize = false;
            this.m_Text14.BlinkDynamicsValue = false;
            this.m_Text14.Bold = true;
            this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupName = "DryChemDeliveryFactor";
            this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupResolver = messagelibrarygroupresolver1;
            this.m_Text14.EnabledDynamicsValue = true;
            this.m_Text14.FontFamily = "Arial Unicode MS";
            this.m_Text14.FontSizePixels = 11;
            this.m_Text14.Height = 46;
            this.m_Text14.Left = 312;
            this.m_Text14.MultiLine = true;
            this.m_Text14.Name = "m_Text14";
            this.m_Text14.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text14.TextHorizontalAlignment = "Center";
            this.m_Text14.TextVerticalAlignment = "Bottom";
            this.m_Text14.Top = 383;
            this.m_Text14.VisibleDynamicsValue = true;
            this.m_Text14.Width = 232;
            this.m_Text14.WordWrap = true;
            // 
            // m_AnalogNumeric7
            // 
            this.m_AnalogNumeric7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Square_D1_P2_RelativeAngle);
            this.m_AnalogNumeric7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Radiant225);
            this.m_AnalogNumeric7.BlinkDynamicsValue = false;
            this.m_AnalogNumeric7.Bold = true;
            this.m_AnalogNumeric7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_AnalogNumeric7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric7.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ECMADecimal;
            this.m_AnalogNumeric7.EnabledDynamicsValue = true;
            this.m_AnalogNumeric7.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric7.FontSizePixels = 20;
            this.m_AnalogNumeric7.Height = 36;
            this.m_AnalogNumeric7.Left = 342;
            this.m_AnalogNumeric7.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric7.MaxValue = 99999999999D;
            this.m_AnalogNumeric7.Name = "m_AnalogNumeric7";
            this.m_AnalogNumeric7.NumberOfDecimals = 3;
            this.m_AnalogNumeric7.ScreenOwnerName = "Chemical_Calibration";
            this.m_AnalogNumeric7.Top = 267;
            this.m_AnalogNumeric7.ValidateValueOnInput = true;
            this.m_AnalogNumeric7.VisibleDynamicsValue = true;
            this.m_AnalogNumeric7.Width = 173;
            // 
            // m_AnalogNumeric8
            // 
            this.m_AnalogNumeric8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Square_D1_P2_RelativeAngle);
            this.m_AnalogNumeric8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Radiant225);
            this.m_AnalogNumeric8.BlinkDynamicsValue = false;
            this.m_AnalogNumeric8.Bold = true;
            this.m_AnalogNumeric8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_AnalogNumeric8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric8.EnabledDynamicsValue = true;
            this.m_AnalogNumeric8.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric8.FontSizePixels = 20;
            this.m_AnalogNumeric8.Height = 36;
            this.m_AnalogNumeric8.Left = 342;
            this.m_AnalogNumeric8.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric8.MaxValue = ((double)(255));
            this.m_AnalogNumeric8.MinValue = ((double)(1));
            this.m_AnalogNumeric8.Name = "m_AnalogNumeric8";
            this.m_AnalogNumeric8.ScreenOwnerName = "Chemical_Calibration";
            this.m_AnalogNumeric8.Top = 345;
            this.m_AnalogNumeric8.ValidateValueOnInput = true;
            this.m_AnalogNumeric8.VisibleDynamicsValue = true;
            this.m_AnalogNumeric8.Width = 173;
            // 
            // m_AnalogNumeric9
            // 
            this.m_AnalogNumeric9.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Square_D1_P2_RelativeAngle);
            this.m_AnalogNumeric9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Radiant225);
            this.m_AnalogNumeric9.BlinkDynamicsValue = false;
            this.m_AnalogNumeric9.Bold = true;
            this.m_AnalogNumeric9.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_AnalogNumeric9.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric9.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ECMADecimal;
            this.m_AnalogNumeric9.EnabledDynamicsValue = true;
            this.m_AnalogNumeric9.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric9.FontSizePixels = 20;
            this.m_AnalogNumeric9.Height = 36;
            this.m_AnalogNumeric9.Left = 342;
            this.m_AnalogNumeric9.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric9.MaxValue = ((double)(999999));
            this.m_AnalogNumeric9.Name = "m_AnalogNumeric9";
            this.m_AnalogNumeric9.NumberOfDecimals = 4;
            this.m_AnalogNumeric9.ScreenOwnerName = "Chemical_Calibration";
            this.m_AnalogNumeric9.Top = 427;
            this.m_AnalogNumeric9.ValidateValueOnInput = true;
            this.m_AnalogNumeric9.VisibleDynamicsValue = true;
            this.m_AnalogNumeric9.Width = 173;
            // 
            // m_Text13
            // 
            this.m_Text13.AutoSize = false;
            this.m_Text13.BlinkDynamicsValue = false;
            this.m_Text13.Bold = true;
            this.m_Text13.EnabledDynamicsValue = true;
            this.m_Text13.FontFamily = "Arial Unicode MS";
            this.m_Text13.FontSizePixels = 11;
            this.m_Text13.Height = 46;
            this.m_Text13.Left = 318;
            this.m_Text13.MultiLine = true;
            this.m_Text13.Name = "m_Text13";
            this.m_Text13.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text13.TextHorizontalAlignment = "Center";
            this.m_Text13.TextVerticalAlignment = "Bottom";
            this.m_Text13.Top = 301;
            this.m_Text13.VisibleDynamicsValue = true;
            this.m_Text13.Width = 222;
            this.m_Text13.WordWrap = true;
            // 
            // m_btnGoToPID
            // 
            this.m_btnGoToPID.BlinkDynamicsValue = false;
            this.m_btnGoToPID.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_btnGoToPID.EnabledDynamicsValue = true;
            this.m_btnGoToPID.FontSizePixels = 10;
            this.m_btnGoToPID.Height = 70;
            this.m_btnGoToPID.IndicatorMargin = null;
            this.m_btnGoToPID.Left = 570;
            this.m_btnGoToPID.Name = "m_btnGoToPID";
            this.m_btnGoToPID.ScreenOwnerName = "Chemical_Calibration";
            this.m_btnGoToPID.SymbolHeight = 62;
            symbolintervalmapper2.DefaultValue = null;
            this.m_btnGoToPID.SymbolIntervalMapper = symbolintervalmapper2;
            this.m_btnGoToPID.SymbolName = "arrow1_blue1";
            this.m_btnGoToPID.SymbolWidth = 62;
            this.m_btnGoToPID.TextHeight = 12;
            this.m_btnGoToPID.TextValue = 0F;
            this.m_btnGoToPID.TextWidth = 62;
            this.m_btnGoToPID.Top = 136;
            this.m_btnGoToPID.Transparent = true;
            this.m_btnGoToPID.Value = 0F;
            this.m_btnGoToPID.VisibleDynamicsValue = true;
            this.m_btnGoToPID.Width = 70;
            // 
            // m_Picture5
            // 
            this.m_Picture5.BlinkDynamicsValue = false;
            this.m_Picture5.EnabledDynamicsValue = true;
            this.m_Picture5.Height = 65;
            this.m_Picture5.Left = 574;
            this.m_Picture5.Name = "m_Picture5";
            this.m_Picture5.ScreenOwnerName = "Chemical_Calibration";
            this.m_Picture5.Stretch = true;
            this.m_Picture5.SymbolName = "arrow2_blue2";
            this.m_Picture5.Top = 479;
            this.m_Picture5.VisibleDynamicsValue = true;
            this.m_Picture5.Width = 65;
            // 
            // m_Text15
            // 
            this.m_Text15.AutoSize = false;
            this.m_Text15.BlinkDynamicsValue = false;
            this.m_Text15.Bold = true;
            this.m_Text15.EnabledDynamicsValue = true;
            this.m_Text15.FontFamily = "Arial Unicode MS";
            this.m_Text15.FontSizePixels = 11;
            this.m_Text15.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text15.Height = 48;
            this.m_Text15.Left = 552;
            this.m_Text15.MultiLine = true;
            this.m_Text15.Name = "m_Text15";
            this.m_Text15.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text15.TextHorizontalAlignment = "Center";
            this.m_Text15.Top = 546;
            this.m_Text15.VisibleDynamicsValue = true;
            this.m_Text15.Width = 111;
            this.m_Text15.WordWrap = true;
            // 
            // m_AnalogNumeric1
            // 
            this.m_AnalogNumeric1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Square_D1_P2_RelativeAngle);
            this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Radiant225);
            this.m_AnalogNumeric1.BlinkDynamicsValue = false;
            this.m_AnalogNumeric1.Bold = true;
            this.m_AnalogNumeric1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric1.EnabledDynamicsValue = true;
            this.m_AnalogNumeric1.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric1.FontSizePixels = 20;
            this.m_AnalogNumeric1.Height = 36;
            this.m_AnalogNumeric1.Left = 342;
            this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric1.MaxValue = ((double)(4095));
            this.m_AnalogNumeric1.MinValue = ((double)(-4095));
            this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
            this.m_AnalogNumeric1.ScreenOwnerName = "Chemical_Calibration";
            this.m_AnalogNumeric1.Top = 509;
            this.m_AnalogNumeric1.ValidateValueOnInput = true;
            this.m_AnalogNumeric1.VisibleDynamicsValue = true;
            this.m_AnalogNumeric1.Width = 173;
            // 
            // m_Text2
            // 
            this.m_Text2.AutoSize = false;
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.Bold = true;
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Arial Unicode MS";
            this.m_Text2.FontSizePixels = 11;
            this.m_Text2.Height = 46;
            this.m_Text2.Left = 318;
            this.m_Text2.MultiLine = true;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Chemical_Calibration";
            this.m_Text2.TextHorizontalAlignment = "Center";
            this.m_Text2.TextVerticalAlignment = "Bottom";
            this.m_Text2.Top = 465;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 222;
            this.m_Text2.WordWrap = true;
            // 
            // m_lblGoToManual
            // 
            this.m_lblGoToManual.AutoSize = false;
            this.m_lblGoToManual.BlinkDynamicsValue = false;
            this.m_lblGoToManual.Bold = true;
            this.m_lblGoToManual.EnabledDynamicsValue = true;
            this.m_lblGoToManual.FontFamily = "Arial Unicode MS";
            this.m_lblGoToManual.FontSizePixels = 11;
            this.m_lblGoToManual.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_lblGoToManual.Height = 65;
            this.m_lblGoToManual.Left = 543;
            this.m_lblGoToManual.MultiLine = true;
            this.m_lblGoToManual.Name = "m_lblGoToManual";
            this.m_lblGoToManual.ScreenOwnerName = "Chemical_Calibration";
            this.m_lblGoToManual.TextHorizontalAlignment = "Center";
            this.m_lblGoToManual.TextVerticalAlignment = "Center";
            this.m_lblGoToManual.Top = 377;
            this.m_lblGoToManual.VisibleDynamicsValue = true;
            this.m_lblGoToManual.Width = 127;
            this.m_lblGoToManual.WordWrap = true;
            // 
            // m_btnGoToManual
            // 
            this.m_btnGoToManual.BlinkDynamicsValue = false;
            this.m_btnGoToManual.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Linear_D1_P0_RelativeAngle);
            this.m_btnGoToManual.EnabledDynamicsValue = true;
            this.m_btnGoToManual.FontSizePixels = 10;
            this.m_btnGoToManual.Height = 70;
            this.m_btnGoToManual.IndicatorMargin = null;
            this.m_btnGoToManual.Left = 570;
            this.m_btnGoToManual.Name = "m_btnGoToManual";
            this.m_btnGoToManual.ScreenOwnerName = "Chemical_Calibration";
            this.m_btnGoToManual.SymbolHeight = 62;
            symbolintervalmapper3.DefaultValue = null;
            this.m_btnGoToManual.SymbolIntervalMapper = symbolintervalmapper3;
            this.m_btnGoToManual.SymbolName = "arrow1_blue1";
            this.m_btnGoToManual.SymbolWidth = 62;
            this.m_btnGoToManual.TextHeight = 12;
            this.m_btnGoToManual.TextValue = 0F;
            this.m_btnGoToManual.TextWidth = 62;
            this.m_btnGoToManual.Top = 312;
            this.m_btnGoToManual.Transparent = true;
            this.m_btnGoToManual.Value = 0F;
            this.m_btnGoToManual.VisibleDynamicsValue = true;
            this.m_btnGoToManual.Width = 70;
            // 
            // m_pulperg
            // 
            this.m_pulperg.AutoSize = false;
            this.m_pulperg.BlinkDynamicsValue = false;
            this.m_pulperg.Bold = true;
            this.m_pulperg.EnabledDynamicsValue = true;
            this.m_pulperg.FontFamily = "Arial Unicode MS";
            this.m_pulperg.FontSizePixels = 11;
            this.m_pulperg.Height = 46;
            this.m_pulperg.Left = 312;
            this.m_pulperg.MultiLine = true;
            this.m_pulperg.Name = "m_pulperg";
            this.m_pulperg.ScreenOwnerName = "Chemical_Calibration";
            this.m_pulperg.TextHorizontalAlignment = "Center";
            stringintervalmapper2.DefaultValue = "Pulses / gal";
            this.m_pulperg.TextIntervalMapper = stringintervalmapper2;
            this.m_pulperg.TextVerticalAlignment = "Bottom";
            this.m_pulperg.Top = 223;
            this.m_pulperg.VisibleDynamicsValue = true;
            this.m_pulperg.Width = 232;
            this.m_pulperg.WordWrap = true;
            // 
            // m_pulperL
            // 
            this.m_pulperL.AutoSize = false;
            this.m_pulperL.BlinkDynamicsValue = false;
            this.m_pulperL.Bold = true;
            this.m_pulperL.EnabledDynamicsValue = true;
            this.m_pulperL.FontFamily = "Arial Unicode MS";
            this.m_pulperL.FontSizePixels = 11;
            this.m_pulperL.Height = 46;
            this.m_pulperL.Left = 312;
            this.m_pulperL.MultiLine = true;
            this.m_pulperL.Name = "m_pulperL";
            this.m_pulperL.ScreenOwnerName = "Chemical_Calibration";
            this.m_pulperL.TextHorizontalAlignment = "Center";
            stringintervalmapper3.DefaultValue = "Pulses / L";
            this.m_pulperL.TextIntervalMapper = stringintervalmapper3;
            this.m_pulperL.TextVerticalAlignment = "Bottom";
            this.m_pulperL.Top = 223;
            this.m_pulperL.VisibleDynamicsValue = true;
            this.m_pulperL.Width = 232;
            this.m_pulperL.WordWrap = true;
            // 
            // m_pulperr
            // 
            this.m_pulperr.AutoSize = false;
            this.m_pulperr.BlinkDynamicsValue = false;
            this.m_pulperr.Bold = true;
            this.m_pulperr.EnabledDynamicsValue = true;
            this.m_pulperr.FontFamily = "Arial Unicode MS";
            this.m_pulperr.FontSizePixels = 11;
            this.m_pulperr.Height = 46;
            this.m_pulperr.Left = 312;
            this.m_pulperr.MultiLine = true;
            this.m_pulperr.Name = "m_pulperr";
            this.m_pulperr.ScreenOwnerName = "Chemical_Calibration";
            this.m_pulperr.TextHorizontalAlignment = "Center";
            stringintervalmapper4.DefaultValue = "Pulses / revolution";
            this.m_pulperr.TextIntervalMapper = stringintervalmapper4;
            this.m_pulperr.TextVerticalAlignment = "Bottom";
            this.m_pulperr.Top = 223;
            this.m_pulperr.VisibleDynamicsValue = true;
            this.m_pulperr.Width = 232;
            this.m_pulperr.WordWrap = true;
            // 
            // Chemical_Calibration
            // 
            this.DrawingPrimitives.Add(this.m_SymbolControl3);
            this.DrawingPrimitives.Add(this.m_MultiPicture1);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_numChemical);
            this.DrawingPrimitives.Add(this.m_Text7);
            this.DrawingPrimitives.Add(this.m_lblGoToPID);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Text14);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric7);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric8);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric9);
            this.DrawingPrimitives.Add(this.m_Text13);
            this.DrawingPrimitives.Add(this.m_btnGoToPID);
            this.DrawingPrimitives.Add(this.m_Picture5);
            this.DrawingPrimitives.Add(this.m_Text15);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_lblGoToManual);
            this.DrawingPrimitives.Add(this.m_btnGoToManual);
            this.DrawingPrimitives.Add(this.m_pulperg);
            this.DrawingPrimitives.Add(this.m_pulperL);
            this.DrawingPrimitives.Add(this.m_pulperr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Chemical_Calibration";
            this.PopupScreen = false;
            this.ScreenID = ((System.Nullable<ushort>)(null));
            this.ScreenTitle = "";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numChemical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pulperr)).EndInit();
            this.ResumeLayout(false);

        }


        protected override AliasInstancesCF CreateInstanceData()
        {
            List<AliasInstanceCF> aliasList = new List<AliasInstanceCF>(1);
            aliasList.Add(this.CreateInstanceData_Default());
            
            return new AliasInstancesCF() { Instances = aliasList.ToArray() };
        }

        private AliasInstanceCF CreateInstanceData_Default()
        {
            return new AliasInstanceCF() { Name = "Default", Values = new AliasValueCF[] { } };
        }

        protected override void BindAliases()
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            this.components.Dispose();
        }

        private void m_Picture5_Action_MouseUp(object sender, EventArgs e)
        {
              Globals.Hardware_Setup.Show();
        }

        private void m_Text15_Action_MouseUp(object sender, EventArgs e)
        {
              Globals.Hardware_Setup.Show();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager __resourceManager = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Chemical_Calibration));

            this.m_Text3.Text = __resourceManager.GetText("Chemical_Calibration.Text3.Text", "Chemical Calibration");


            this.m_Text7.Text = __resourceManager.GetText("Chemical_Calibration.Text7.Text", "Chemical");


            this.m_lblGoToPID.Text = __resourceManager.GetText("Chemical_Calibration.lblGoToPID.Text", "PID\r\nControl");


            this.m_Text1.Text = __resourceManager.GetText("Chemical_Calibration.Text1.Text", "Type");


            this.m_Text13.Text = __resourceManager.GetText("Chemical_Calibration.Text13.Text", "Avg counts");


            this.m_Text2.Text = __resourceManager.GetText("Chemical_Calibration.Text2.Text", "Offset");


            this.m_lblGoToManual.Text = __resourceManager.GetText("Chemical_Calibration.lblGoToManual.Text", "Manual\nControl");


            this.m_Text15.Text = __resourceManager.GetText("Chemical_Calibration.Text15.Text", "Back");


            this.m_pulperg.Text = __resourceManager.GetText("Chemical_Calibration.pulperg.Text", "Pulses / gal");


            this.m_pulperL.Text = __resourceManager.GetText("Chemical_Calibration.pulperL.Text", "Pulses / L");


            this.m_pulperr.Text = __resourceManager.GetText("Chemical_Calibration.pulperr.Text", "Pulses / revolution");


        __resourceManager.ApplyTexts(this.m_ComboBox1, "Texts", "Chemical_Calibration.ComboBox1.Texts[0]", "Disabled", "Chemical_Calibration.ComboBox1.Texts[1]", "Liquid", "Chemical_Calibration.ComboBox1.Texts[2]", "Dry");

        //  apply localized resources on dynamic controls 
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

            DynamicBinding __dynamicbinding;

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Offset"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_AnalogNumeric1.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text2.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_lblGoToManual.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never,  new BoolDynamicsConverterCF("", (int)(BoolDynamicConditionCompareKind.Equal)));            this.m_AnalogNumeric9.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text13.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text15.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never,  new BoolDynamicsConverterCF("UsePulsesPerL", (int)(BoolDynamicConditionCompareKind.NotEqual)));            this.m_pulperL.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_pulperr.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never,  new BoolDynamicsConverterCF("UsePulsesPerRev", (int)(BoolDynamicConditionCompareKind.NotEqual)));            this.m_pulperr.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_pulperg.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never,  new BoolDynamicsConverterCF("UsePulsesPerGal", (int)(BoolDynamicConditionCompareKind.NotEqual)));            this.m_pulperg.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_pulperL.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.JobSetupTitleFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text7.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_lblGoToPID.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text1.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_ComboBox1.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never, VariantValueConverterCF.Default);            this.m_MultiPicture1.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Channel"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_numChemical.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_KFactor"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_AnalogNumeric7.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_AvgCounts"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_AnalogNumeric8.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_DeliveryEfficiency"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);            this.m_AnalogNumeric9.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("Text", DataItemProxyFactory.CreateProxy("Tags.Units_DryChem"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, this.messagelibrarydynamicsconvertercf1);            this.m_Text14.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.ChemicalCalFontSize"), "Value", true, DataSourceUpdateMode.Never, RawConverterCF.Default);            this.m_Text14.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

            __dynamicbinding = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.ChemSetup_Type"), "Value", true, DataSourceUpdateMode.Never,  new BoolDynamicsConverterCF("", (int)(BoolDynamicConditionCompareKind.Equal)));            this.m_Text14.DataBindings.Add(__dynamicbinding);
            this.m_DynamicBindings.Add(__dynamicbinding);

        }
    
        private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;
        
private System.ComponentModel.IContainer components;

        private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox1;
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl3;
        private Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF m_MultiPicture1;
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numChemical;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblGoToPID;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text14;
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric9;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text13;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnGoToPID;
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture5;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblGoToManual;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnGoToManual;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_pulperg;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_pulperL;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_pulperr;
    }
}
