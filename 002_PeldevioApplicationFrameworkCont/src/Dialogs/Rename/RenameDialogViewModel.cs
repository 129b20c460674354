using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Common.Dialogs;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.Rename
{
	/// <summary>
	/// View model for the rename dialog; OldName is only displayed, and confirming depends on
	/// NewName alone.
	/// </summary>
	public class RenameDialogViewModel : DialogBaseViewModel
	{
		#region Attributes

		private string m_NewName;
		private string m_OldName;
		private string m_DialogTitle;
		private string m_InformationDescription;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the new name.
		/// </summary>
		public string NewName
		{
			get { return m_NewName; }
			set
			{
				this.SetAndFirePropertyChanged(() => this.NewName, ref this.m_NewName, value);
				// Raises a second notification after the new value is stored so that anything
				// depending on the name being non-empty is refreshed.
				this.FirePropertyChanged(() => !string.IsNullOrEmpty(this.m_NewName));
			}
		}

		/// <summary>
		/// Gets or sets the old name, for display only.
		/// </summary>
		public string OldName
		{
			get { return m_OldName; }
			set { this.SetAndFirePropertyChanged(() => this.OldName, ref this.m_OldName, value); }
		}

		/// <summary>
		/// Gets or sets the title of the Dialog
		/// </summary>
		public string DialogTitle
		{
			get { return m_DialogTitle; }
			set { this.SetAndFirePropertyChanged(() => this.DialogTitle, ref this.m_DialogTitle, value); }
		}

		/// <summary>
		/// Gets or sets the informatin description.
		/// </summary>
		public string InformationDescription
		{
			get { return m_InformationDescription; }
			set { this.SetAndFirePropertyChanged(() => this.InformationDescription, ref this.m_InformationDescription, value); }
		}

		#endregion

		#region Methods

		/// <summary>
		/// A null or empty NewName blocks confirming; whitespace, or a name equal to OldName, is
		/// still allowed.
		/// </summary>
		protected override bool CanConfirmCommand()
		{
			return !string.IsNullOrEmpty(this.m_NewName);
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="RenameDialogViewModel"/> class.
		/// </summary>
		public RenameDialogViewModel() : base(CommandType.None) { }
	}
}
