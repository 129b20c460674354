using System.Collections.Generic;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.ScriptChanges
{
	/// <summary>
	/// View model for reviewing automatic script changes, listing each change under file name,
	/// before, after and comment columns.
	/// </summary>
	public class ScriptChangesDialogViewModel : DialogBaseViewModel
	{
		#region Attributes

		private string m_DialogTitle;
		private string m_Question;
		private string m_InformationDescription;
		private IEnumerable<ScriptConversionInfo> scriptChangeInfos;

		#endregion

		#region Properties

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

		/// <summary>
		/// Gets or sets the question
		/// </summary>
		public string Question
		{
			get { return m_Question; }
			set { this.SetAndFirePropertyChanged(() => this.Question, ref this.m_Question, value); }
		}

		/// <summary>
		/// Gets or sets the script changes
		/// </summary>
		public IEnumerable<ScriptConversionInfo> ScriptChangeInfos
		{
			get { return scriptChangeInfos; }
			// Null is stored as given, and the dialog then shows no rows.
			set { this.SetAndFirePropertyChanged(() => this.ScriptChangeInfos, ref this.scriptChangeInfos, value); }
		}

		/// <summary>
		/// Gets the value of the FilenameHeader.
		/// </summary>
		public string FilenameHeader
		{
			// The column headers come from the localized texts on every read, so they have no
			// setter and raise no change notification.
			get { return TextsIde.ScriptChangesFilenameHeader; }
		}

		/// <summary>
		/// Gets the value of the BeforeHeader.
		/// </summary>
		public string BeforeHeader
		{
			get { return TextsIde.ScriptChangesBeforeHeader; }
		}

		/// <summary>
		/// Gets the value of the AfterHeader.
		/// </summary>
		public string AfterHeader
		{
			get { return TextsIde.ScriptChangesAfterHeader; }
		}

		/// <summary>
		/// Gets the value of the CommentHeader.
		/// </summary>
		public string CommentHeader
		{
			get { return TextsIde.ScriptChangesCommentHeader; }
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ScriptChangesDialogViewModel"/> class.
		/// </summary>
		public ScriptChangesDialogViewModel() : base(CommandType.None)
		{
		}
	}
}
