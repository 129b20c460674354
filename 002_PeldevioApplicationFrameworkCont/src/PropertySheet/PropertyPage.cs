/*
 * A base page that holds the object being edited and lets subclasses override hooks to apply,
 * cancel and validate changes. Both Show overloads end in Show(object), which stores the object.
 * The two-argument form records the default property name first. Validate accepts by default, and
 * Apply and Cancel do nothing unless overridden. Helpers check numeric text input and select a
 * text box's contents.
 */
namespace Peldevio.ApplicationFramework.Controls.PropertySheet
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Windows.Controls;
	using Peldevio.ApplicationFramework.Resources.Texts;
	using Peldevio.ApplicationFramework.Controls.Controls;

	/// <summary>
	/// Property page class.
	/// </summary>
	public class PropertyPage : DisposableUserControl
	{
		public object PropertyObject { get; private set; }
		public string DefaultPropertyName { get; set; }
		public string HelpId { get; protected set; }

		/// <summary>
		/// Show property.
		/// </summary>
		/// <param name="propertyObject">Object having property.</param>
		public virtual void Show(object propertyObject)
		{
			PropertyObject = propertyObject;
		}

		/// <summary>
		/// Show property.
		/// </summary>
		/// <param name="propertyObject">Object having property.</param>
		/// <param name="defaultPropertyName">Default property name.</param>
		public virtual void Show(object propertyObject, string defaultPropertyName)
		{
			// Set before delegating so that an override of Show(object) already sees the new name.
			DefaultPropertyName = defaultPropertyName;
			Show(propertyObject);
		}

		public virtual void Apply()
		{
		}

		public virtual void Cancel()
		{
		}

		public virtual bool Validate()
		{
			return true;
		}


		protected bool CanConvertString<T>(string value)
		{
			try
			{
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));

				if (converter != null && converter.CanConvertFrom(typeof(string)))
				{
					IComparable result = converter.ConvertFromString(value) as IComparable;

					// Builds a zero of the parsed type so CompareTo compares like types; for int,
					// "5" passes, while "-3" shows the error and returns false.
					if (result != null && result.CompareTo(Convert.ChangeType(0, result.GetType())) >= 0)
					{
						return true;
					}
					else
					{
						MessageBox.Show(TextsIde.ZeroOrNonNegativeNumber,
							TextsIde.CanConvertStringMsgBoxCaption,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}

			}
			catch (Exception)
			{
				// Text such as "abc" throws during conversion and lands here; a type with no
				// string converter returns false with no message.
				MessageBox.Show(TextsIde.ZeroOrNonNegativeNumber,
							TextsIde.CanConvertStringMsgBoxCaption,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
			}

			return false;
		}

		protected void SelectAllText(object sender)
		{
			// Senders other than a WPF TextBox are ignored.
			System.Windows.Controls.TextBox textBox = sender as System.Windows.Controls.TextBox;

			if (textBox != null)
			{
				textBox.Select(0, textBox.Text.Length);
			}
		}
	}
}
