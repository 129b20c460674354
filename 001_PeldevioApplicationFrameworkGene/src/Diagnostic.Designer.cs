namespace Peldevio.ApplicationFramework.Generated
{
	using System;
	using System.ComponentModel;
	using Peldevio.ApplicationFramework.Common;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Controls;
	using Peldevio.ApplicationFramework.Controls.Controls;
	using Peldevio.ApplicationFramework.Common.Dynamics;
	using System.Windows.Forms;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public partial class Diagnostic : Background
	{
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle15;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle14;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle13;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle12;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle11;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle10;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle9;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle6;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle3;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle2;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle4;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle5;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line1;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric5;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line4;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric24;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric25;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric26;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text23;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text24;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text25;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric27;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric28;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric29;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric30;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric31;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric32;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric33;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric34;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric35;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric36;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric37;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric38;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric39;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric40;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric41;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric42;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric43;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text28;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text29;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric44;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric45;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric46;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric47;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric48;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric49;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric50;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric51;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric52;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric53;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric54;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text31;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric55;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric56;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric57;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric58;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric59;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric60;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text33;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric61;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric62;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric63;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric64;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric65;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric66;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text35;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric67;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric68;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric69;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric70;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric71;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text36;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text37;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric72;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric73;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric74;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric75;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric76;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric77;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text38;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text39;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text40;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line13;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line14;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line15;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line16;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line17;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text41;
		private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle7;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text42;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line18;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text43;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text44;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text45;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text46;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text47;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text48;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text49;
		private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture5;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text50;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric2;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric3;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric6;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric9;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric10;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric11;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric12;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric13;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric14;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line3;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric15;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric16;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric17;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric18;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric19;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric20;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric21;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric22;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric23;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric78;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric79;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric80;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line11;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line2;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line7;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line8;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line6;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line9;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line10;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text34;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text32;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text30;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text21;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text20;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text22;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text26;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text27;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text6;
		private System.ComponentModel.IContainer components;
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

		public Diagnostic()
		{
			InitializeComponent();

			this.Adapter.Opened += new System.EventHandler(Diagnostic_Opened);
			m_Text41.MouseUp += new System.EventHandler(m_Text41_Action_MouseUp);
			m_Picture1.MouseUp += new System.EventHandler(m_Picture1_Action_MouseUp);
			m_Picture5.MouseUp += new System.EventHandler(m_Picture5_Action_MouseUp);
			m_Text50.MouseUp += new System.EventHandler(m_Text50_Action_MouseUp);
			ApplyLanguageInternal();
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle15
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle15 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle14
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle14 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle13
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle13 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle12
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle12 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle11
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle11 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle10
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle10 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle9
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle9 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle6
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle6 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle3
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle3 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle2
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle2 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle4
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle4 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle5
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>( m_Rectangle5 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line1
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>( m_Line1 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric4 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric5
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric5 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line4
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>( m_Line4 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric24
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric24 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric25
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric25 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric26
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric26 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text23
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>( m_Text23 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text24
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>( m_Text24 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text25
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>( m_Text25 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric27
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric27 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric28
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric28 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric29
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric29 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric30
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric30 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric31
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric31 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric32
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric32 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric33
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric33 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric34
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric34 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric35
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric35 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric36
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric36 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric37
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric37 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric38
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric38 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric39
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric39 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric40
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric40 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric41
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric41 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric42
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric42 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric43
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric43 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text28
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>( m_Text28 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text29
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>( m_Text29 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric44
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric44 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric45
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric45 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric46
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric46 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric47
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric47 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric48
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric48 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric49
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric49 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric50
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric50 );
			}
		}

		protected new Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric51
		{
			get
			{
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>( m_AnalogNumeric51 );
			}
		}
	}
}
