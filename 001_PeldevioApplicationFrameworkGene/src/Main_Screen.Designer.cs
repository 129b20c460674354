using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Controls;
using System.ComponentModel;
using System.Drawing;

namespace Peldevio.ApplicationFramework.Generated
{
  public partial class Main_Screen : Background
  {
    #region Methods

    private void InitializeComponent()
    {
      this.messagelibrarydynamicsconvertercf16 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf15 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf14 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf13 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf12 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf11 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf10 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf9 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf8 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf7 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf6 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf5 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf4 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf3 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf2 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.messagelibrarydynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
      this.components = new System.ComponentModel.Container();
      this.m_Rectangle12 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle13 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle11 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle5 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle4 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle2 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle3 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle6 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle8 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_C2PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C3PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C4PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C5PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C6PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C7PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C8PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C9PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C10PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C11PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C12PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C1PPT = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C6Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C8Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C2Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C3Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C4Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C5Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C7Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C9Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_LinearMeter2 = new Peldevio.ApplicationFramework.Controls.Controls.LinearMeterCF();
      this.m_Rectangle10 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Rectangle9 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_LinearMeter1 = new Peldevio.ApplicationFramework.Controls.Controls.LinearMeterCF();
      this.m_Line2 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
      this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text16 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text25 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text26 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text28 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Line3 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
      this.m_lblCT5_Suction = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text18 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text20 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text21 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text23 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Rectangle7 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
      this.m_Text24 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text19 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text10 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text22 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text17 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text29 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text31 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric6 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric17 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric18 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric20 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric21 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric22 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric23 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric24 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric25 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric26 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric27 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric28 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric29 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric30 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric31 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric40 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text47 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric41 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text27 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text32 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text33 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text34 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text35 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text36 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text37 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text11 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text14 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric4 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C1Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_txtChem1Rate = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric3 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C10Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C12Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_C11Rate = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text9 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text12 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text30 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_AnalogNumeric48 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric49 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_AnalogNumeric50 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
      this.m_Text38 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text39 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text40 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Line4 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
      this.m_Line6 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
      this.m_lblCT10_Suction = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      ((System.ComponentModel.ISupportInitialize)(this.m_C2PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C3PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C4PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C5PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C6PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C7PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C8PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C9PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C10PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C11PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C12PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C1PPT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C6Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C8Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C2Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C3Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C4Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C5Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C7Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C9Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LinearMeter2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LinearMeter1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lblCT5_Suction)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric27)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric40)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text47)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric41)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text27)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text32)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text34)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text35)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text36)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text37)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C1Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtChem1Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C10Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C12Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_C11Rate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric48)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric49)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric50)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text38)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text39)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text40)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lblCT10_Suction)).BeginInit();
      this.SuspendLayout();
      // 
      // Screen Common Properties
      // 
      this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
      this.ControlBox = false;
      // 
      // m_Rectangle12 Control Properties
      // 
      this.m_Rectangle12.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle12.BlinkDynamicsValue = false;
      this.m_Rectangle12.EnabledDynamicsValue = true;
      this.m_Rectangle12.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(54, 153, 87), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
      this.m_Rectangle12.Height = 31;
      this.m_Rectangle12.Left = 481;
      this.m_Rectangle12.Name = "m_Rectangle12";
      this.m_Rectangle12.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle12.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle12.Top = 217;
      this.m_Rectangle12.VisibleDynamicsValue = true;
      this.m_Rectangle12.Width = 170;
      // 
      // m_Rectangle13 Control Properties
      // 
      this.m_Rectangle13.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle13.BlinkDynamicsValue = false;
      this.m_Rectangle13.EnabledDynamicsValue = true;
      this.m_Rectangle13.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 178, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
      this.m_Rectangle13.Height = 31;
      this.m_Rectangle13.Left = 23;
      this.m_Rectangle13.Name = "m_Rectangle13";
      this.m_Rectangle13.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle13.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle13.Top = 217;
      this.m_Rectangle13.VisibleDynamicsValue = true;
      this.m_Rectangle13.Width = 213;
      // 
      // m_Rectangle11 Control Properties
      // 
      this.m_Rectangle11.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle11.BlinkDynamicsValue = false;
      this.m_Rectangle11.EnabledDynamicsValue = true;
      this.m_Rectangle11.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(54, 153, 87), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
      this.m_Rectangle11.Height = 31;
      this.m_Rectangle11.Left = 402;
      this.m_Rectangle11.Name = "m_Rectangle11";
      this.m_Rectangle11.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle11.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle11.Top = 76;
      this.m_Rectangle11.VisibleDynamicsValue = true;
      this.m_Rectangle11.Width = 250;
      // 
      // m_Rectangle5 Control Properties
      // 
      this.m_Rectangle5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle5.BlinkDynamicsValue = false;
      this.m_Rectangle5.EnabledDynamicsValue = true;
      this.m_Rectangle5.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle5.Height = 23;
      this.m_Rectangle5.Left = 24;
      this.m_Rectangle5.Name = "m_Rectangle5";
      this.m_Rectangle5.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle5.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle5.Top = 467;
      this.m_Rectangle5.VisibleDynamicsValue = true;
      this.m_Rectangle5.Width = 626;
      // 
      // m_Rectangle4 Control Properties
      // 
      this.m_Rectangle4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle4.BlinkDynamicsValue = false;
      this.m_Rectangle4.EnabledDynamicsValue = true;
      this.m_Rectangle4.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle4.Height = 23;
      this.m_Rectangle4.Left = 24;
      this.m_Rectangle4.Name = "m_Rectangle4";
      this.m_Rectangle4.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle4.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle4.Top = 419;
      this.m_Rectangle4.VisibleDynamicsValue = true;
      this.m_Rectangle4.Width = 626;
      // 
      // m_Rectangle2 Control Properties
      // 
      this.m_Rectangle2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle2.BlinkDynamicsValue = false;
      this.m_Rectangle2.EnabledDynamicsValue = true;
      this.m_Rectangle2.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle2.Height = 23;
      this.m_Rectangle2.Left = 24;
      this.m_Rectangle2.Name = "m_Rectangle2";
      this.m_Rectangle2.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle2.Top = 323;
      this.m_Rectangle2.VisibleDynamicsValue = true;
      this.m_Rectangle2.Width = 626;
      // 
      // m_Rectangle3 Control Properties
      // 
      this.m_Rectangle3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle3.BlinkDynamicsValue = false;
      this.m_Rectangle3.EnabledDynamicsValue = true;
      this.m_Rectangle3.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle3.Height = 23;
      this.m_Rectangle3.Left = 24;
      this.m_Rectangle3.Name = "m_Rectangle3";
      this.m_Rectangle3.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle3.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle3.Top = 371;
      this.m_Rectangle3.VisibleDynamicsValue = true;
      this.m_Rectangle3.Width = 626;
      // 
      // m_Rectangle1 Control Properties
      // 
      this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle1.BlinkDynamicsValue = false;
      this.m_Rectangle1.EnabledDynamicsValue = true;
      this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle1.Height = 23;
      this.m_Rectangle1.Left = 24;
      this.m_Rectangle1.Name = "m_Rectangle1";
      this.m_Rectangle1.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle1.Top = 275;
      this.m_Rectangle1.VisibleDynamicsValue = true;
      this.m_Rectangle1.Width = 626;
      // 
      // m_Rectangle6 Control Properties
      // 
      this.m_Rectangle6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle6.BlinkDynamicsValue = false;
      this.m_Rectangle6.EnabledDynamicsValue = true;
      this.m_Rectangle6.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle6.Height = 23;
      this.m_Rectangle6.Left = 24;
      this.m_Rectangle6.Name = "m_Rectangle6";
      this.m_Rectangle6.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle6.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle6.Top = 563;
      this.m_Rectangle6.VisibleDynamicsValue = true;
      this.m_Rectangle6.Width = 626;
      // 
      // m_Rectangle8 Control Properties
      // 
      this.m_Rectangle8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
      this.m_Rectangle8.BlinkDynamicsValue = false;
      this.m_Rectangle8.EnabledDynamicsValue = true;
      this.m_Rectangle8.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
      this.m_Rectangle8.Height = 23;
      this.m_Rectangle8.Left = 24;
      this.m_Rectangle8.Name = "m_Rectangle8";
      this.m_Rectangle8.ScreenOwnerName = "Main_Screen";
      this.m_Rectangle8.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
      this.m_Rectangle8.Top = 515;
      this.m_Rectangle8.VisibleDynamicsValue = true;
      this.m_Rectangle8.Width = 626;
      // 
      // m_C2PPT Control Properties
      // 
      this.m_C2PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C2PPT.BlinkDynamicsValue = false;
      this.m_C2PPT.Bold = true;
      this.m_C2PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C2PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C2PPT.EnabledDynamicsValue = true;
      this.m_C2PPT.FontFamily = "Arial Unicode MS";
      this.m_C2PPT.FontSizePixels = 22;
      this.m_C2PPT.Height = 34;
      this.m_C2PPT.Left = 241;
      this.m_C2PPT.LimitNumberOfCharacters = true;
      this.m_C2PPT.MaxValue = 3;
      this.m_C2PPT.MinValue = 0.5;
      this.m_C2PPT.Name = "m_C2PPT";
      this.m_C2PPT.NumberOfDecimals = 2;
      this.m_C2PPT.ReadOnly = true;
      this.m_C2PPT.ScreenOwnerName = "Main_Screen";
      this.m_C2PPT.TextHorizontalAlignment = "Right";
      this.m_C2PPT.Top = 318;
      this.m_C2PPT.Transparent = true;
      this.m_C2PPT.VisibleDynamicsValue = true;
      this.m_C2PPT.Width = 113;
      // 
      // m_C3PPT Control Properties
      // 
      this.m_C3PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C3PPT.BlinkDynamicsValue = false;
      this.m_C3PPT.Bold = true;
      this.m_C3PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C3PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C3PPT.EnabledDynamicsValue = true;
      this.m_C3PPT.FontFamily = "Arial Unicode MS";
      this.m_C3PPT.FontSizePixels = 22;
      this.m_C3PPT.Height = 34;
      this.m_C3PPT.Left = 241;
      this.m_C3PPT.LimitNumberOfCharacters = true;
      this.m_C3PPT.MaxValue = 3;
      this.m_C3PPT.MinValue = 0.5;
      this.m_C3PPT.Name = "m_C3PPT";
      this.m_C3PPT.NumberOfDecimals = 2;
      this.m_C3PPT.ReadOnly = true;
      this.m_C3PPT.ScreenOwnerName = "Main_Screen";
      this.m_C3PPT.TextHorizontalAlignment = "Right";
      this.m_C3PPT.Top = 341;
      this.m_C3PPT.Transparent = true;
      this.m_C3PPT.VisibleDynamicsValue = true;
      this.m_C3PPT.Width = 113;
      // 
      // m_C4PPT Control Properties
      // 
      this.m_C4PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C4PPT.BlinkDynamicsValue = false;
      this.m_C4PPT.Bold = true;
      this.m_C4PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C4PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C4PPT.EnabledDynamicsValue = true;
      this.m_C4PPT.FontFamily = "Arial Unicode MS";
      this.m_C4PPT.FontSizePixels = 22;
      this.m_C4PPT.Height = 34;
      this.m_C4PPT.Left = 241;
      this.m_C4PPT.LimitNumberOfCharacters = true;
      this.m_C4PPT.MaxValue = 3;
      this.m_C4PPT.MinValue = 0.5;
      this.m_C4PPT.Name = "m_C4PPT";
      this.m_C4PPT.NumberOfDecimals = 2;
      this.m_C4PPT.ReadOnly = true;
      this.m_C4PPT.ScreenOwnerName = "Main_Screen";
      this.m_C4PPT.TextHorizontalAlignment = "Right";
      this.m_C4PPT.Top = 366;
      this.m_C4PPT.Transparent = true;
      this.m_C4PPT.VisibleDynamicsValue = true;
      this.m_C4PPT.Width = 113;
      // 
      // m_C5PPT Control Properties
      // 
      this.m_C5PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C5PPT.BlinkDynamicsValue = false;
      this.m_C5PPT.Bold = true;
      this.m_C5PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C5PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C5PPT.EnabledDynamicsValue = true;
      this.m_C5PPT.FontFamily = "Arial Unicode MS";
      this.m_C5PPT.FontSizePixels = 22;
      this.m_C5PPT.Height = 34;
      this.m_C5PPT.Left = 241;
      this.m_C5PPT.LimitNumberOfCharacters = true;
      this.m_C5PPT.MaxValue = 3;
      this.m_C5PPT.MinValue = 0.5;
      this.m_C5PPT.Name = "m_C5PPT";
      this.m_C5PPT.NumberOfDecimals = 2;
      this.m_C5PPT.ReadOnly = true;
      this.m_C5PPT.ScreenOwnerName = "Main_Screen";
      this.m_C5PPT.TextHorizontalAlignment = "Right";
      this.m_C5PPT.Top = 389;
      this.m_C5PPT.Transparent = true;
      this.m_C5PPT.VisibleDynamicsValue = true;
      this.m_C5PPT.Width = 113;
      // 
      // m_C6PPT Control Properties
      // 
      this.m_C6PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C6PPT.BlinkDynamicsValue = false;
      this.m_C6PPT.Bold = true;
      this.m_C6PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C6PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C6PPT.EnabledDynamicsValue = true;
      this.m_C6PPT.FontFamily = "Arial Unicode MS";
      this.m_C6PPT.FontSizePixels = 22;
      this.m_C6PPT.Height = 34;
      this.m_C6PPT.Left = 241;
      this.m_C6PPT.LimitNumberOfCharacters = true;
      this.m_C6PPT.MaxValue = 3;
      this.m_C6PPT.MinValue = 0.5;
      this.m_C6PPT.Name = "m_C6PPT";
      this.m_C6PPT.NumberOfDecimals = 2;
      this.m_C6PPT.ReadOnly = true;
      this.m_C6PPT.ScreenOwnerName = "Main_Screen";
      this.m_C6PPT.TextHorizontalAlignment = "Right";
      this.m_C6PPT.Top = 414;
      this.m_C6PPT.Transparent = true;
      this.m_C6PPT.VisibleDynamicsValue = true;
      this.m_C6PPT.Width = 113;
      // 
      // m_C7PPT Control Properties
      // 
      this.m_C7PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C7PPT.BlinkDynamicsValue = false;
      this.m_C7PPT.Bold = true;
      this.m_C7PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C7PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C7PPT.EnabledDynamicsValue = true;
      this.m_C7PPT.FontFamily = "Arial Unicode MS";
      this.m_C7PPT.FontSizePixels = 22;
      this.m_C7PPT.Height = 34;
      this.m_C7PPT.Left = 241;
      this.m_C7PPT.LimitNumberOfCharacters = true;
      this.m_C7PPT.MaxValue = 3;
      this.m_C7PPT.MinValue = 0.5;
      this.m_C7PPT.Name = "m_C7PPT";
      this.m_C7PPT.NumberOfDecimals = 2;
      this.m_C7PPT.ReadOnly = true;
      this.m_C7PPT.ScreenOwnerName = "Main_Screen";
      this.m_C7PPT.TextHorizontalAlignment = "Right";
      this.m_C7PPT.Top = 437;
      this.m_C7PPT.Transparent = true;
      this.m_C7PPT.VisibleDynamicsValue = true;
      this.m_C7PPT.Width = 113;
      // 
      // m_C8PPT Control Properties
      // 
      this.m_C8PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C8PPT.BlinkDynamicsValue = false;
      this.m_C8PPT.Bold = true;
      this.m_C8PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C8PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C8PPT.EnabledDynamicsValue = true;
      this.m_C8PPT.FontFamily = "Arial Unicode MS";
      this.m_C8PPT.FontSizePixels = 22;
      this.m_C8PPT.Height = 37;
      this.m_C8PPT.Left = 241;
      this.m_C8PPT.LimitNumberOfCharacters = true;
      this.m_C8PPT.MaxValue = 3;
      this.m_C8PPT.MinValue = 0.5;
      this.m_C8PPT.Name = "m_C8PPT";
      this.m_C8PPT.NumberOfDecimals = 2;
      this.m_C8PPT.ReadOnly = true;
      this.m_C8PPT.ScreenOwnerName = "Main_Screen";
      this.m_C8PPT.TextHorizontalAlignment = "Right";
      this.m_C8PPT.Top = 461;
      this.m_C8PPT.Transparent = true;
      this.m_C8PPT.VisibleDynamicsValue = true;
      this.m_C8PPT.Width = 113;
      // 
      // m_C9PPT Control Properties
      // 
      this.m_C9PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C9PPT.BlinkDynamicsValue = false;
      this.m_C9PPT.Bold = true;
      this.m_C9PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C9PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C9PPT.EnabledDynamicsValue = true;
      this.m_C9PPT.FontFamily = "Arial Unicode MS";
      this.m_C9PPT.FontSizePixels = 22;
      this.m_C9PPT.Height = 37;
      this.m_C9PPT.Left = 241;
      this.m_C9PPT.LimitNumberOfCharacters = true;
      this.m_C9PPT.MaxValue = 3;
      this.m_C9PPT.MinValue = 0.5;
      this.m_C9PPT.Name = "m_C9PPT";
      this.m_C9PPT.NumberOfDecimals = 2;
      this.m_C9PPT.ReadOnly = true;
      this.m_C9PPT.ScreenOwnerName = "Main_Screen";
      this.m_C9PPT.TextHorizontalAlignment = "Right";
      this.m_C9PPT.Top = 484;
      this.m_C9PPT.Transparent = true;
      this.m_C9PPT.VisibleDynamicsValue = true;
      this.m_C9PPT.Width = 113;
      // 
      // m_C10PPT Control Properties
      // 
      this.m_C10PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C10PPT.BlinkDynamicsValue = false;
      this.m_C10PPT.Bold = true;
      this.m_C10PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C10PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C10PPT.EnabledDynamicsValue = true;
      this.m_C10PPT.FontFamily = "Arial Unicode MS";
      this.m_C10PPT.FontSizePixels = 22;
      this.m_C10PPT.Height = 34;
      this.m_C10PPT.Left = 241;
      this.m_C10PPT.LimitNumberOfCharacters = true;
      this.m_C10PPT.MaxValue = 3;
      this.m_C10PPT.MinValue = 0.5;
      this.m_C10PPT.Name = "m_C10PPT";
      this.m_C10PPT.NumberOfDecimals = 2;
      this.m_C10PPT.ReadOnly = true;
      this.m_C10PPT.ScreenOwnerName = "Main_Screen";
      this.m_C10PPT.TextHorizontalAlignment = "Right";
      this.m_C10PPT.Top = 509;
      this.m_C10PPT.Transparent = true;
      this.m_C10PPT.VisibleDynamicsValue = true;
      this.m_C10PPT.Width = 113;
      // 
      // m_C11PPT Control Properties
      // 
      this.m_C11PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C11PPT.BlinkDynamicsValue = false;
      this.m_C11PPT.Bold = true;
      this.m_C11PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C11PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C11PPT.EnabledDynamicsValue = true;
      this.m_C11PPT.FontFamily = "Arial Unicode MS";
      this.m_C11PPT.FontSizePixels = 22;
      this.m_C11PPT.Height = 34;
      this.m_C11PPT.Left = 241;
      this.m_C11PPT.LimitNumberOfCharacters = true;
      this.m_C11PPT.MaxValue = 3;
      this.m_C11PPT.MinValue = 0.5;
      this.m_C11PPT.Name = "m_C11PPT";
      this.m_C11PPT.NumberOfDecimals = 2;
      this.m_C11PPT.ReadOnly = true;
      this.m_C11PPT.ScreenOwnerName = "Main_Screen";
      this.m_C11PPT.TextHorizontalAlignment = "Right";
      this.m_C11PPT.Top = 532;
      this.m_C11PPT.Transparent = true;
      this.m_C11PPT.VisibleDynamicsValue = true;
      this.m_C11PPT.Width = 113;
      // 
      // m_C12PPT Control Properties
      // 
      this.m_C12PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.NorthWest);
      this.m_C12PPT.BlinkDynamicsValue = false;
      this.m_C12PPT.Bold = true;
      this.m_C12PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
      this.m_C12PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
      this.m_C12PPT.EnabledDynamicsValue = true;
      this.m_C12PPT.FontFamily = "Arial Unicode MS";
      this.m_C12PPT.FontSizePixels = 22;
      this.m_C12PPT.Height = 37;
      this.m_C12PPT.Left = 241;
      this.m_C12PPT.LimitNumberOfCharacters = true;
      this.m_C12PPT.MaxValue = 3;
      this.m_C12PPT.MinValue = 0.5;
      this.m_C12PPT.Name = "m_C12PPT";
      this.m_C12PPT.NumberOfDecimals = 2;
      this.m_C12PPT.ReadOnly = true;
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
    }
    #endregion
  }
}
