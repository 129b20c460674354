/*
 * Asks for a new expression group name and exposes it through NewGroupName after OK. OK validates
 * first: an empty box shows a message, resets NewGroupName to empty and keeps the dialog open. Any
 * non-empty text, even spaces only, is stored and closes the dialog. Cancel closes without ever
 * setting the name, so it stays null.
 */
using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public partial class AddExpressionGroupDialog
    {
        public AddExpressionGroupDialog()
        {
            this.InitializeComponent();

            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(this);
            this.MakeMainWindowOwner();
        }

        #region Properties

        public string NewGroupName { get; private set; }

        #endregion Properties

        #region Methods

        private Boolean UpdateCurrentData()
        {
            if (!ValidateExpressionNameToAdd())
            {
                return false;
            }
            // Stored exactly as typed, without trimming.
            this.NewGroupName = this.ExpressionGroupNameTextBox.Text;
            return true;
        }

        private Boolean ValidateExpressionNameToAdd()
        {
            if (String.IsNullOrEmpty(this.ExpressionGroupNameTextBox.Text))
            {
                this.NewGroupName = String.Empty;

                this.MessageBoxService.Show(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddExpressionGroupDialogPleaseEnterAValidGroupName,
                                            Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddExpressionGroupDialogGroupNameCannotBeEmpty,
                                            Interfaces.PeldevioMessageBoxButtons.OK,
                                            Interfaces.PeldevioMessageBoxIcon.Information,
                                            Interfaces.PeldevioDialogResult.OK);
                return false;
            }

            return true;
        }

        #endregion Methods

        #region Service Properties

        /// <summary>
        /// Looked up on every access; nothing is cached.
        /// </summary>
        private Interfaces.IMessageBoxServiceIde MessageBoxService
        {
            get { return ServiceContainerCF.GetServiceSafe<Interfaces.IMessageBoxServiceIde>(); }
        }
        #endregion Service Properties

        #region DialogWindow

        protected override void OnOK()
        {
            // Base handling runs even when validation then fails and the dialog stays open.
            base.OnOK();
            if (UpdateCurrentData())
            {
                this.Close();
            }
        }

        protected override void OnCancel()
        {
            base.OnCancel();
            this.Close();
        }
        #endregion DialogWindow
    }
}
