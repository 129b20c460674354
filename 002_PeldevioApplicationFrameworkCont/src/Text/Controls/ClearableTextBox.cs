/*
 * Extends the WPF text box with a label text and label brush for its template to show, a read-only
 * HasText flag that follows the content on every text change, and a template part named PART_Cross
 * that empties the text when it is pressed with the left mouse button. The static constructor
 * registers the dependency properties and points the default style key at this type, so a style
 * for this type is looked up. OnApplyTemplate wires the cross once the template is built, and
 * clearing the text then runs OnTextChanged, which sets HasText back to false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Text.Controls
{
	[TemplatePart(Name = "PART_Cross", Type = typeof(Border))]
	public class ClearableTextBox : System.Windows.Controls.TextBox
	{
		public static DependencyProperty LabelTextProperty;

		public static DependencyProperty LabelTextColorProperty;
		/// <summary>
		/// Read-only properties are written only through their private keys, so outside code and
		/// bindings can read them but not set them.
		/// </summary>
		private static readonly DependencyPropertyKey hasTextPropertyKey;

		public static DependencyProperty HasTextProperty;

		private static readonly DependencyPropertyKey isMouseLeftButtonUpPropertyKey;

		public static DependencyProperty IsMouseLeftButtonDownProperty;

		static ClearableTextBox()
		{
			LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(ClearableTextBox));

			isMouseLeftButtonUpPropertyKey = DependencyProperty.RegisterReadOnly("IsMouseLeftButtonDown", typeof(bool), typeof(ClearableTextBox), new PropertyMetadata());

			LabelTextColorProperty = DependencyProperty.Register("LabelTextColor", typeof(Brush), typeof(ClearableTextBox));

			IsMouseLeftButtonDownProperty = isMouseLeftButtonUpPropertyKey.DependencyProperty;

			DefaultStyleKeyProperty.OverrideMetadata(typeof(ClearableTextBox), new FrameworkPropertyMetadata(typeof(ClearableTextBox)));

			hasTextPropertyKey = DependencyProperty.RegisterReadOnly("HasText", typeof(bool), typeof(ClearableTextBox), new PropertyMetadata());

			HasTextProperty = hasTextPropertyKey.DependencyProperty;
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			// Typing "a" gives a length of 1 and HasText true, while clearing the box gives a
			// length of 0 and HasText false.
			HasText = Text.Length > 0;
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// The handler is hooked only when the part exists and is a Grid; with any other
			// template nothing is wired and the box works without the cross.
			if (GetTemplateChild("PART_Cross") is System.Windows.Controls.Grid partCross)
			{
				partCross.MouseLeftButtonDown += PartCrossOnMouseLeftButtonDown;
			}
		}

		private void PartCrossOnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			Text = string.Empty;
		}

		public string LabelText
		{
			get { return (string)GetValue(LabelTextProperty); }
			set { SetValue(LabelTextProperty, value); }
		}

		public Brush LabelTextColor
		{
			get
			{
				return (Brush)GetValue(LabelTextColorProperty);
			}
			set
			{
				SetValue(LabelTextColorProperty, value);
			}
		}

		public bool HasText
		{
			get
			{
				return (bool)GetValue(HasTextProperty);
			}

			private set
			{
				SetValue(hasTextPropertyKey, value);
			}
		}

		public bool IsMouseLeftButtonDown => (bool)GetValue(IsMouseLeftButtonDownProperty);
	}
}
