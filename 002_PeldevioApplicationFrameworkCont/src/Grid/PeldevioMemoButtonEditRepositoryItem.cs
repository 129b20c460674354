namespace Peldevio.ApplicationFramework.Controls.Grid
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraEditors.Drawing;

	[UserRepositoryItem("Register")]
	public partial class PeldevioMemoButtonEditRepositoryItem : RepositoryItemPopupContainerEdit
	{
		#region Fields

		/// <summary>
		/// The name the editor is registered under; it is the editor's own EditorTypeName.
		/// </summary>
		internal const string EditorName = "PeldevioMemoButtonEdit";

		private DevExpress.XtraEditors.Controls.EditorButton buttonGlyph;

		/// <summary>
		/// Set only while the simulated Tab is being sent, so OnKeyPress swallows the characters
		/// that keystroke produces.
		/// </summary>
		private bool isEmulationSendKeysProcessing;

		private EventHandler endEditEvent;

		#endregion

		#region Custom Events

		/// <summary>
		/// Occurs when editing is ended from the keyboard.
		/// </summary>
		public event EventHandler EndEditEvent
		{
			add
			{
				EventHandler lastHandler;
				EventHandler combinedHandler;

				// Lock-free add: the combined delegate is stored only if no other thread changed
				// the field since it was read, otherwise the loop retries with the new value.
				do
				{
					lastHandler = endEditEvent;
					combinedHandler = (EventHandler)Delegate.Combine(lastHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref endEditEvent, combinedHandler, lastHandler) != lastHandler);
			}

			remove
			{
				EventHandler lastHandler;
				EventHandler combinedHandler;

				// Same retry loop as add; removing a handler that is not attached leaves the list
				// unchanged.
				do
				{
					lastHandler = endEditEvent;
					combinedHandler = (EventHandler)Delegate.Remove(lastHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref endEditEvent, combinedHandler, lastHandler) != lastHandler);
			}
		}

		#endregion Custom Events

		#region .ctor

		/// <summary>
		/// Runs once per AppDomain, before the first instance is made, so the editor is in the
		/// registry before the grid asks for it by name.
		/// </summary>
		static PeldevioMemoButtonEditRepositoryItem()
		{
			Register();
		}

		/// <summary>
		/// Register editor in standard system EditorRegistrationInfo
		/// </summary>
		public static void Register()
		{
			// Each call adds another entry, so calling Register again after the static constructor
			// has run registers the editor twice.
			EditorRegistrationInfo.Default.Editors.Add(
				new EditorClassInfo(
					EditorName,
					typeof(PeldevioMemoButtonEdit),
					typeof(PeldevioMemoButtonEditRepositoryItem),
					typeof(PeldevioMemoButtonEditViewInfo),
					new PeldevioMemoButtonEditPainter(),
					true,
					null,
					typeof(DevExpress.Accessibility.ButtonEditAccessible)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PeldevioMemoButtonEditRepositoryItem"/> class.
		/// </summary>
		public PeldevioMemoButtonEditRepositoryItem()
		{
			// These handlers are detached in Dispose; any handler added here needs a matching
			// removal there.
			this.KeyDown += this.OnKeyDown;

			#region Show SetUser methods
			this.QueryPopUp += this.OnQueryPopup;
			this.CloseUp += this.OnCloseUp;
			#endregion Show SetUser methods

			#region Editor visual properties

			this.TextEditStyle = TextEditStyles.Standard;
			this.AutoHeight = false;
			this.ValidateOnEnterKey = true;
			this.ShowPopupCloseButton = false;

			#endregion Editor visual properties

			#region Runtime Logic
			this.KeyUp += this.OnKeyUp;
			this.KeyPress += this.OnKeyPress;

			#endregion Runtime Logic
		}

		#endregion .ctor

		#region Public override methods

		/// <summary>
		/// Assigns the specified repository item.
		/// </summary>
		/// <param name="item">The <see cref="DevExpress.XtraEditors.Repository.RepositoryItem"/> object.</param>
		public override void Assign(RepositoryItem item)
		{
			// EndUpdate in the finally block runs even on the early return, so update batching
			// stays balanced.
			this.BeginUpdate();
			try
			{
				var source = item as PeldevioMemoButtonEditRepositoryItem;
				if (source == null)
				{
					return;
				}

				// Copies the source's popup control onto this item before the base copy; the text
				// lives in that control.
				this.PopupControl = source.PopupControl;
				base.Assign(item);
			}
			finally
			{
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.TextBox"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			this.KeyDown -= this.OnKeyDown;

			#region Remove attached events

			this.QueryPopUp -= this.OnQueryPopup;
			this.KeyPress -= this.OnKeyPress;
			this.KeyUp -= this.OnKeyUp;

			#endregion Remove attached events

			this.CloseUp -= this.OnCloseUp;

			base.Dispose(disposing);
		}

		#endregion Public override methods

		#region Base

		/// <summary>
		/// Gets a value indicating whether validation is performed when the Enter key is pressed.
		/// </summary>
		/// <value><see langword="true"/> if validation is performed when the Enter key is pressed; otherwise, <see langword="false"/>.</value>
		[DefaultValue(true)]
		protected override bool AllowValidateOnEnterKey
		{
			// Always false regardless of ValidateOnEnterKey, so Enter is not treated as a
			// validation key by the base editor.
			get { return false; }
		}

		/// <summary>
		/// Gets or sets a value that specifies whether the height of a control is adjusted automatically.
		/// </summary>
		/// <value><see langword="true"/> if the height of a control is adjusted automatically; otherwise, <see langword="false"/>.</value>
		[DefaultValue(false)]
		public override bool AutoHeight
		{
			get { return base.AutoHeight; }
			set { base.AutoHeight = value; }
		}

		/// <summary>
		/// Gets the name of the custom editor used in controls that allows user to open a modal dialog.
		/// </summary>
		/// <value>The name of this editor.</value>
		public override string EditorTypeName
		{
			get { return EditorName; }
		}

		/// <summary>
		/// Gets a value indicating whether the current text is multiline.
		/// </summary>
		/// <value><see langword="true"/> if the current text is multiline; otherwise, <see langword="false"/>.</value>
		public bool HasMultilines
		{
			get
			{
				// Only the platform newline counts, so text holding a bare line feed reports
				// false.
				return this.Text.Contains(Environment.NewLine);
			}
		}

		/// <summary>
		/// Provides access to the current text assigned to the Text property.
		/// </summary>
		/// <value>The current text.</value>
		public string Text
		{
			// The text is kept in the popup control, so PopupControl must be assigned before this
			// is read or written.
			get { return ((Control)this.PopupControl).Text; }
			set { ((Control)this.PopupControl).Text = value; }
		}

		/// <summary>
		/// Gets or sets the display style of the repository item editor.
		/// </summary>
		/// <value>The TextEditStyle object that represents the current style used to display the repository item editor.</value>
		[DefaultValue(TextEditStyles.Standard)]
		public override TextEditStyles TextEditStyle
		{
			get { return base.TextEditStyle; }

			set { base.TextEditStyle = value; }
		}

		/// <summary>
		/// Gets a value indicating whether the masked edit box is used.
		/// </summary>
		/// <value><see langword="false"/> if the masked edit box is used; otherwise, <see langword="true"/>.</value>
		[DefaultValue(false)]
		protected override bool UseMaskBox
		{
			get { return false; }
		}

		protected override bool ForceDisableButtonOnReadOnly
		{
			get { return false; }
		}

		#endregion Base

		#region Custom Methods

		/// <summary>
		/// Create standard button and configure 
		/// </summary>	
		public override void CreateDefaultButton()
		{
			// The glyph button is the default button, so it opens the popup.
			this.buttonGlyph = new EditorButton();

			#region Glyph button

			this.buttonGlyph.Kind = ButtonPredefines.Glyph;
			this.buttonGlyph.Tag = "SetValue";
			this.Buttons.Add(this.buttonGlyph);
			this.buttonGlyph.IsDefaultButton = true;
			this.buttonGlyph.Visible = true;

			#endregion Glyph button
		}

		/// <summary>
		/// Determines whether [is needed key] [the specified key data].
		/// </summary>
		/// <param name="keyData">The key data.</param>
		/// <returns><see langword="true"/> if [is needed key] [the specified key data]; otherwise, <see langword="false"/>.</returns>
		public override bool IsNeededKey(Keys keyData)
		{
			// Control pressed alone is left to the grid rather than kept by the editor.
			if (keyData == Keys.Control)
			{
				return false;
			}

			if (base.IsNeededKey(keyData))
			{
				// Processing default keys
				return true;
			}

			// Up and Down stay with the editor so they move through multi-line text instead of
			// changing the grid row.
			if (keyData == Keys.Up || keyData == Keys.Down)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Neededs the keys contains.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns><see langword="true"/> if [needed keys contains] [the specified key]; otherwise, <see langword="false"/>.</returns>
		protected override bool NeededKeysContains(Keys key)
		{
			if (key == Keys.Space)
			{
				return true;
			}

			if (key == Keys.Delete)
			{
				return true;
			}

			if (key == Keys.PageDown)
			{
				return true;
			}

			if (key == Keys.PageUp)
			{
				return true;
			}

			return base.NeededKeysContains(key);
		}

		#endregion Custom Methods

		#region EventHandler

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			PeldevioMemoButtonEdit buttomEdit = null;

			// The text is synced before the Space check so the popup holds what the cell shows.
			this.SetText(sender);

			// Space with no modifiers ends editing; Space with a modifier is handled as normal
			// input.
			if (e.KeyCode == Keys.Space && e.Modifiers == Keys.None)
			{
				e.Handled = true;
				buttomEdit = sender as PeldevioMemoButtonEdit;
				e.SuppressKeyPress = true;
				if (buttomEdit != null)
				{
					// Puts the caret at the end with nothing selected before focus moves on.
					buttomEdit.Select(buttomEdit.Text.Length, 0);
				}

				// Focus is moved by a simulated Tab before EndEditEvent is raised, so handlers run
				// after focus has left the cell.
				this.EmultationSendKeyTo();

				#region Raise EndEditEvent

				this.RaiseEndEditEvent();

				#endregion Raise EndEditEvent
			}
		}

		private void OnKeyUp(object sender, KeyEventArgs e)
		{
			this.SetText(sender);
		}

		private void OnKeyPress(object sender, KeyPressEventArgs e)
		{
			// Drops the keystrokes produced by the simulated Tab so they do not reach the editor
			// text.
			if (this.isEmulationSendKeysProcessing)
			{
				e.Handled = true;
			}
		}

		private void OnQueryPopup(object sender, CancelEventArgs e)
		{
			this.SetText(sender);
		}

		private void OnCloseUp(object sender, CloseUpEventArgs e)
		{
			// The popup text is written back only when the value is accepted; on cancel the cell
			// value stays as it was.
			if (e.AcceptValue)
			{
				e.Value = this.Text;
			}
		}

		private void RaiseEndEditEvent()
		{
			if (this.endEditEvent != null)
			{
				this.endEditEvent(this, new EventArgs());
			}
		}

		private void EmultationSendKeyTo()
		{
			this.isEmulationSendKeysProcessing = true;

			try
			{
				// SendWait blocks until the keystroke is processed, so the flag covers the whole
				// simulated key press.
				SendKeys.SendWait("{TAB}");
			}
			finally
			{
				// Cleared in finally so a failed send does not leave later key presses suppressed.
				this.isEmulationSendKeysProcessing = false;
			}
		}

		private void SetText(object sender)
		{
			if (sender is ButtonEdit btn)
			{
				this.Text = btn.Text;
			}
		}

		#endregion EventHandler
	}
}
