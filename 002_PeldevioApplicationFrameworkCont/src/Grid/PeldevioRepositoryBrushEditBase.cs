/*
 * Provides a DevExpress grid editor whose dropdown is a color picker, and registers it with the
 * editor registry. The abstract base wraps m_ColorPickerPopup in a PopupContainerControl, hooks
 * the query popup and close events, and keeps the popup form on top. The derived color edit
 * creates the picker and assigns m_ColorPickerPopup before building that container. When the popup
 * opens it seeds the picker from the editor's Color value, and when it closes it writes the
 * selection back. Each class owns its own Container for disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public abstract class PeldevioRepositoryBrushEditBase : RepositoryItemPopupContainerEdit
	{
		#region Fields 

		/// <summary>
		/// A derived constructor must assign this before calling InitializePopupContainerControl,
		/// which reads its Width and Height.
		/// </summary>
		protected Dynamics.ColorPickerPopup m_ColorPickerPopup;

		/// <summary>
		/// Holds the PopupContainerControl built in InitializePopupContainerControl, so it is
		/// disposed with this item.
		/// </summary>
		private readonly IContainer components;

		#endregion

		#region Constructor

		public PeldevioRepositoryBrushEditBase()
		{
			components = new Container();
			{
				ShowPopupCloseButton = false;
				// This sets the base value directly, because the TextEditStyle property below
				// ignores assignments.
				base.TextEditStyle = TextEditStyles.Standard;
			}
		}

		#endregion

		#region Methods

		protected abstract void OnQueryPopUp(object sender, CancelEventArgs e);

		protected abstract void OnQueryCloseUp(object sender, CancelEventArgs e);

		/// <summary>
		/// Sizes the container to the picker popup and hooks the events. A second call would
		/// subscribe every handler again.
		/// </summary>
		protected void InitializePopupContainerControl()
		{
			var container = new PopupContainerControl();
			{
				Popup += OnFormPopup;

				container.Controls.Add(m_ColorPickerPopup);
				container.Width = m_ColorPickerPopup.Width;
				QueryPopUp += OnQueryPopUp;
				container.Height = m_ColorPickerPopup.Height;
				QueryCloseUp += OnQueryCloseUp;
				PopupControl = container;
			}
			components.Add(container);
		}

		public override string EditorTypeName => string.Empty;

		/// <summary>
		/// The setter discards values, so callers cannot change the Standard style set in the
		/// constructor.
		/// </summary>
		public new TextEditStyles TextEditStyle
		{
			get => base.TextEditStyle;
			set { }
		}

		private void OnFormPopup(object sender, EventArgs e)
		{
			// Reflection reads a non-public Form property on the sender. If it is absent or not a
			// Form, the handler does nothing.
			var miBeforeFormShow = sender.GetType().GetProperty("Form", BindingFlags.Instance | BindingFlags.NonPublic);
			if (miBeforeFormShow != null)
			{
				var form = miBeforeFormShow.GetValue(sender, null) as Form;
				if (form != null)
					form.TopMost = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion
	}

	[UserRepositoryItem("RegisterCustomEdit")]
	public class PeldevioRepositoryColorEdit : PeldevioRepositoryBrushEditBase
	{
		#region Fields

		/// <summary>
		/// This is separate from the base class's container and owns the picker popup and the
		/// picker.
		/// </summary>
		private readonly IContainer components;
		public const string EditNameString = "PeldevioColorEdit";
		private readonly RibbonContent.PeldevioDropDownColorPicker dropDownColorPicker;

		#endregion

		#region Constructor

		/// <summary>
		/// Registration runs once, before the first instance is created or any static member is
		/// used.
		/// </summary>
		static PeldevioRepositoryColorEdit()
		{
			RegisterCustomEdit();
		}

		public PeldevioRepositoryColorEdit()
		{
			components = new Container();
			{
				dropDownColorPicker = new RibbonContent.PeldevioDropDownColorPicker();

				m_ColorPickerPopup = new Dynamics.ColorPickerPopup(dropDownColorPicker, this);
				InitializePopupContainerControl();

				components.Add(m_ColorPickerPopup);
				components.Add(dropDownColorPicker);
			}
		}

	    #endregion

		#region Methods

		/// <summary>
		/// Each call adds another registry entry under the same name.
		/// </summary>
		public static void RegisterCustomEdit()
		{
			EditorClassInfo editorclassinfo = new EditorClassInfo(EditNameString, typeof(Controls.PeldevioColorEdit), typeof(PeldevioRepositoryColorEdit), typeof(PopupContainerEditViewInfo), new PeldevioColorEditPainter(), true, null, typeof(PopupEditAccessible));
			//We register our control
			EditorRegistrationInfo.Default.Editors.Add(editorclassinfo);
		}

		public override string EditorTypeName => "PeldevioColorEdit";

	    protected override void OnQueryPopUp(object sender, CancelEventArgs e)
		{
			var editor = (BaseEdit)sender; 
			var color = Color.Empty; 
			// A null or non-Color EditValue leaves Color.Empty as the picker's selection.
			if (editor.EditValue != null && editor.EditValue is Color)
				color = (Color)editor.EditValue;
			dropDownColorPicker.SelectedColor = color; 
		}

		/// <summary>
		/// The selection is written back without checking e.
		/// </summary>
		protected override void OnQueryCloseUp(object sender, CancelEventArgs e)
		{
			((BaseEdit)sender).EditValue = dropDownColorPicker.SelectedColor;
		} 
		/// <summary>
		/// Disposes this class's container, then the base's.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion
    }
}
