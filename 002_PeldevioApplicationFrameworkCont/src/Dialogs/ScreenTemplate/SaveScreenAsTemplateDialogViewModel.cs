using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.ScreenTemplate
{
	/// <summary>
	/// View model for the dialog that saves a screen as a template; the template name must be
	/// non-empty before it can be confirmed.
	/// </summary>
	public class SaveScreenAsTemplateDialogViewModel : DialogBaseViewModel
	{
		#region Attributes

		private string screenTemplateName;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the screen template name.
		/// </summary>
		public string ScreenTemplateName
		{
			get { return screenTemplateName; }
			set
			{
				this.SetAndFirePropertyChanged(() => this.ScreenTemplateName, ref this.screenTemplateName, value);
				// Raises a second notification after the value is stored so that anything
				// depending on the name being non-empty is refreshed.
				this.FirePropertyChanged(() => !string.IsNullOrEmpty(this.screenTemplateName));
			}
		}

		/// <summary>
		/// Gets the title of the Dialog
		/// </summary>
		public string DialogTitle
		{
			get { return TextsIde.SaveScreenAsTemplateDialogTitle; }
		}

		/// <summary>
		/// Gets the informatin description.
		/// </summary>
		public string InformationDescription
		{
			get { return TextsIde.SaveScreenAsTemplateDescription; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// A null or empty name blocks confirming, but a name of only spaces is accepted.
		/// </summary>
		protected override bool CanConfirmCommand()
		{
			return !string.IsNullOrEmpty(this.screenTemplateName);
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveScreenAsTemplateDialogViewModel"/> class.
		/// </summary>
		public SaveScreenAsTemplateDialogViewModel() : base(CommandType.None) { }
	}
}
