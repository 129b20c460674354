/*
 * Builds the Job_Totals screen on the Background base type. It declares the screen's labels,
 * rectangles, lines, numeric displays, pictures, symbol and reset button as private fields, and
 * exposes most of them to derived classes as framework adapters. The constructor runs in a fixed
 * order: it calls InitializeComponent, then attaches the click and mouse handlers to four
 * controls, then calls ApplyLanguageInternal. Each protected accessor wraps its field by calling
 * AdapterService.CreateAdapter with the adapter type that suits the control: text, shape, line,
 * numeric, renderable or button. Derived code therefore works with adapters and never with the
 * private control fields.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Generated;
namespace Peldevio.ApplicationFramework.Generated
{
	using System.Diagnostics.CodeAnalysis;


	// Class which acts as the background for the graphical screen named Job_Totals
	[EditorBrowsable(EditorBrowsableState.Never)]										
	public partial class Job_Totals : Background 												
	{																					
		/// <summary>
		/// The control fields from m_Text28 through m_AnalogNumeric28 each have a protected
		/// accessor further down, in the same order and named without the m_ prefix. A derived
		/// class can reach these controls only through the adapter its accessor returns. The class
		/// attribute EditorBrowsableState.Never hides the type from editor completion lists.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text28;
		/// <summary>
		/// RectangleCF fields such as this one are exposed through ShapeCFAdapter wrappers, while
		/// Label fields are exposed through TextControlCFAdapter.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text26;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text27;
		/// <summary>
		/// Line fields are exposed through LineCFAdapter. Only m_Line3 and m_Line2 have accessors;
		/// the other line fields are declared further down.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line3;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle2;
		/// <summary>
		/// This field is an ordinary Label like the m_TextN fields, and its accessor follows the
		/// same TextControlCFAdapter pattern, so its different naming does not change how it is
		/// wrapped.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblSuctionCT5;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle3;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle4;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle5;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text20;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle6;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text21;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text23;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text24;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text19;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text10;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text22;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text17;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text29;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text32;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text34;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text36;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text37;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text38;
		/// <summary>
		/// AnalogNumeric fields are exposed through AnalogNumericCFAdapter. Their numbers are not
		/// contiguous or ordered: 6, 7 and 10 to 16 appear here, and 1 to 5, 8, 9 and 17 to 28
		/// appear in separate runs below. Look a control up by its exact name rather than assuming
		/// it falls in a range.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric6;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric10;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric11;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric12;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric13;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric14;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric15;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric16;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle7;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric2;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric3;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric5;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric9;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric17;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric18;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric19;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric20;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric21;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric22;
		/// <summary>
		/// m_Picture3 is a PictureCF from the Symbol namespace rather than the Controls namespace.
		/// The constructor hooks its MouseUp event, and its accessor returns a RenderableCFAdapter.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
		/// <summary>
		/// m_btnReset is the only Button field. Its Click handler is attached through the btnReset
		/// adapter, not on this field directly.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnReset;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
		/// <summary>
		/// m_MultiPicture7 is typed SymbolCF, whatever its name suggests. It shares the
		/// RenderableCFAdapter wrapper with m_Picture3, and it is the only control whose handler is
		/// attached to MouseDown rather than MouseUp or Click.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF m_MultiPicture7;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text9;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text11;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text35;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text33;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;
		private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle8;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text12;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text13;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric23;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric24;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text14;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line2;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text16;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text18;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text25;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric25;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric26;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric27;
		private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric28;
		/// <summary>
		/// m_Line4, m_Line5, m_Line6 and m_lblSuctionCT10 come after the last field that has an
		/// accessor, and no protected accessor wraps them. A derived class therefore cannot reach
		/// these four controls through an adapter the way it reaches the fields above.
		/// </summary>
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line4;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line5;
		private Peldevio.ApplicationFramework.Controls.Controls.Line m_Line6;
		private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblSuctionCT10;
		/// <summary>
		/// components is typed as the standard System.ComponentModel.IContainer interface. It has
		/// no accessor, so only code inside this class touches it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Sixteen MessageLibraryDynamicsConverterCF fields, numbered 1 to 16 in declaration order.
		/// None of them has an accessor, so they stay private to this class.
		/// </summary>
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf1;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf2;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf3;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf4;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf5;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf6;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf7;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf8;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf9;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf10;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf11;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf12;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf13;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf14;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf15;
		private MessageLibraryDynamicsConverterCF messagelibrarydynamicsconvertercf16;
		
		/// <summary>
		/// Every control field holds null until something assigns it, and no field here has an
		/// initializer. The subscriptions below dereference m_Picture3, m_Text4 and
		/// m_MultiPicture7, so moving any of them above InitializeComponent would throw
		/// NullReferenceException.
		/// </summary>
		public Job_Totals()																
		{												
			InitializeComponent();														
			
			// This subscribes through the btnReset accessor, so the handler is attached to the
			// adapter returned by AdapterService.CreateAdapter rather than to m_btnReset itself,
			// as the next three lines do with their controls.
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// Because MouseUp is subscribed with a plain System.EventHandler, the handler receives
			// only a sender and EventArgs, not mouse coordinates or button state. The action fires
			// when the pointer is released over the picture.
			this.m_Picture3.MouseUp += new System.EventHandler(this.m_Picture3_Action_MouseUp);
			// The label's action is bound the same way as the picture's, on MouseUp with a plain
			// EventHandler, directly on the control rather than on its Text4 adapter.
			this.m_Text4.MouseUp += new System.EventHandler(this.m_Text4_Action_MouseUp);
			// Unlike the two handlers above, this one is bound to MouseDown, so the symbol's
			// action runs when the press starts, before any release.
			this.m_MultiPicture7.MouseDown += new System.EventHandler(this.m_MultiPicture7_Action_MouseDown);
			// ApplyLanguageInternal is called last, after InitializeComponent and all four
			// subscriptions, so it runs once the controls and their handlers are already in place.
			ApplyLanguageInternal();													
		}																				
		
		#region protected control accessors

		/// <summary>
		/// Each read of an accessor calls AdapterService.CreateAdapter again with the wrapped
		/// field. Whether repeated reads yield the same adapter object is decided by
		/// AdapterService, so code that keeps an adapter should not assume a later read returns
		/// that same reference.
		/// </summary>
		protected TextControlCFAdapter Text28
		{
			// The generic argument chooses the adapter kind. Every Label in this region, whatever
			// its name, is paired with TextControlCFAdapter.
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text28); }
		}
		
		/// <summary>
		/// Rectangles are paired with ShapeCFAdapter. The same pairing repeats for Rectangle2
		/// through Rectangle8.
		/// </summary>
		protected ShapeCFAdapter	Rectangle1
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle1); }
		}
		
		protected TextControlCFAdapter Text3
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text3); }
		}
		
		protected TextControlCFAdapter Text26
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text26); }
		}
		
		protected TextControlCFAdapter Text27
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text27); }
		}
		
		/// <summary>
		/// The line control is paired with LineCFAdapter. Line2 further down is the only other line
		/// exposed this way.
		/// </summary>
		protected LineCFAdapter	Line3
		{
			get { return AdapterService.CreateAdapter<LineCFAdapter>(this.m_Line3); }
		}
		
		protected ShapeCFAdapter	Rectangle2
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle2); }
		}
		
		/// <summary>
		/// The suction label uses the same text adapter as the TextN labels, so any text handling
		/// applied to them works here unchanged.
		/// </summary>
		protected TextControlCFAdapter lblSuctionCT5
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_lblSuctionCT5); }
		}
		
		protected TextControlCFAdapter Text7
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text7); }
		}
		
		protected ShapeCFAdapter	Rectangle3
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle3); }
		}
		
		protected ShapeCFAdapter	Rectangle4
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle4); }
		}
		
		protected ShapeCFAdapter	Rectangle5
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle5); }
		}
		
		/// <summary>
		/// This accessor follows the same text-adapter pattern as the others. Its position in the
		/// list mirrors the field order rather than the numbering, which is why Text20 comes before
		/// Text21 but after Rectangle5.
		/// </summary>
		protected TextControlCFAdapter Text20
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text20); }
		}
		
		protected ShapeCFAdapter	Rectangle6
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle6); }
		}
		
		protected TextControlCFAdapter Text21
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text21); }
		}
		
		protected TextControlCFAdapter Text23
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text23); }
		}
		
		protected TextControlCFAdapter Text24
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text24); }
		}
		
		protected TextControlCFAdapter Text19
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text19); }
		}
		
		protected TextControlCFAdapter Text10
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text10); }
		}
		
		protected TextControlCFAdapter Text22
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text22); }
		}
		
		protected TextControlCFAdapter Text17
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text17); }
		}
		
		protected TextControlCFAdapter Text29
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text29); }
		}
		
		protected TextControlCFAdapter Text32
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text32); }
		}
		
		protected TextControlCFAdapter Text34
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text34); }
		}
		
		protected TextControlCFAdapter Text36
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text36); }
		}
		
		protected TextControlCFAdapter Text37
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text37); }
		}
		
		protected TextControlCFAdapter Text38
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text38); }
		}
		
		/// <summary>
		/// Numeric displays are paired with AnalogNumericCFAdapter. This first run covers 6, 7 and
		/// 10 to 16, matching the field declarations.
		/// </summary>
		protected AnalogNumericCFAdapter AnalogNumeric6
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric6); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric7
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric7); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric10
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric10); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric11
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric11); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric12
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric12); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric13
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric13); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric14
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric14); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric15
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric15); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric16
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric16); }
		}
		
		/// <summary>
		/// Rectangle7 starts a second group of fields in declaration order: two labels, then
		/// numerics 1, 2, 3, 5, 9 and 17 to 22.
		/// </summary>
		protected ShapeCFAdapter	Rectangle7
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle7); }
		}
		
		protected TextControlCFAdapter Text1
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text1); }
		}
		
		protected TextControlCFAdapter Text2
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text2); }
		}
		
		/// <summary>
		/// Numeric 4 and 8 are not in this run. Their accessors appear later, next to Rectangle8.
		/// </summary>
		protected AnalogNumericCFAdapter AnalogNumeric1
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric1); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric2
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric2); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric3
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric3); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric5
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric5); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric9
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric9); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric17
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric17); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric18
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric18); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric19
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric19); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric20
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric20); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric21
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric21); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric22
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric22); }
		}
		
		/// <summary>
		/// The PictureCF is wrapped in the general RenderableCFAdapter, since no picture-specific
		/// adapter type is used anywhere in this region.
		/// </summary>
		protected RenderableCFAdapter Picture3
		{
			get { return AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_Picture3); }
		}
		
		/// <summary>
		/// This is the label whose MouseUp the constructor handles. The handler is attached to
		/// m_Text4, so replacing or re-reading this adapter does not detach it.
		/// </summary>
		protected TextControlCFAdapter Text4
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text4); }
		}
		
		/// <summary>
		/// The constructor reads this accessor to attach Click, so it is evaluated during
		/// construction, right after InitializeComponent has run.
		/// </summary>
		protected ButtonCFAdapter btnReset
		{
			get { return AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_btnReset); }
		}
		
		/// <summary>
		/// Text5 and the labels after it keep the same text-adapter pattern, interleaved with the
		/// symbol and numeric controls in field order.
		/// </summary>
		protected TextControlCFAdapter Text5
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text5); }
		}
		
		/// <summary>
		/// The SymbolCF is wrapped in the same RenderableCFAdapter type as the PictureCF. Derived
		/// code sees both controls through one adapter interface, even though their field types
		/// differ.
		/// </summary>
		protected RenderableCFAdapter MultiPicture7
		{
			get { return AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_MultiPicture7); }
		}
		
		protected TextControlCFAdapter Text9
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text9); }
		}
		
		protected TextControlCFAdapter Text11
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text11); }
		}
		
		protected TextControlCFAdapter Text35
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text35); }
		}
		
		protected TextControlCFAdapter Text33
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text33); }
		}
		
		protected TextControlCFAdapter Text8
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text8); }
		}
		
		/// <summary>
		/// AnalogNumeric4 is exposed here, separately from numerics 1 to 3, because accessors
		/// follow field declaration order and not numeric order.
		/// </summary>
		protected AnalogNumericCFAdapter AnalogNumeric4
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric4); }
		}
		
		/// <summary>
		/// This is the last rectangle accessor. Numerics 8, 23 and 24 follow it, then the final run
		/// of labels and Line2.
		/// </summary>
		protected ShapeCFAdapter	Rectangle8
		{
			get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle8); }
		}
		
		protected TextControlCFAdapter Text12
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text12); }
		}
		
		protected TextControlCFAdapter Text13
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text13); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric8
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric8); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric23
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric23); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric24
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric24); }
		}
		
		protected TextControlCFAdapter Text14
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text14); }
		}
		
		/// <summary>
		/// Line2 is the last line accessor. m_Line4, m_Line5 and m_Line6 have no adapter access.
		/// </summary>
		protected LineCFAdapter	Line2
		{
			get { return AdapterService.CreateAdapter<LineCFAdapter>(this.m_Line2); }
		}
		
		protected TextControlCFAdapter Text15
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text15); }
		}
		
		protected TextControlCFAdapter Text16
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text16); }
		}
		
		protected TextControlCFAdapter Text18
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text18); }
		}
		
		protected TextControlCFAdapter Text25
		{
			get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text25); }
		}
		
		/// <summary>
		/// This final run of numerics, 25 to 28, closes the accessor list in the same order as the
		/// field declarations.
		/// </summary>
		protected AnalogNumericCFAdapter AnalogNumeric25
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric25); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric26
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric26); }
		}
		
		protected AnalogNumericCFAdapter AnalogNumeric27
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric27); }
		}
		
		/// <summary>
		/// AnalogNumeric28 is the last accessor in the region. Any field declared after
		/// m_AnalogNumeric28 is reachable only from inside this class.
		/// </summary>
		protected AnalogNumericCFAdapter AnalogNumeric28
		{
			get { return AdapterService.CreateAdapter<AnalogNumericCFAdapter>(this.m_AnalogNumeric28); }
		}
		#endregion
	}
}
