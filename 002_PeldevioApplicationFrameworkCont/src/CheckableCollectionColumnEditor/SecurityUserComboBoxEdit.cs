/*
 * Lets a grid cell hold a list of security users, edited through a checkable combo box bound to
 * the security service's Users and shown by Username. Before the popup opens, the users in the
 * focused cell are turned into names for SetCheckedItems. When the edit is parsed, the checked
 * names are looked up again in Users and become ISecurityUser objects. Every parse that produces a
 * list also raises the project-changed signal through CommandFacade.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.CheckableCollectionColumnEditor
{
    public sealed class SecurityUserComboBoxEdit : PeldevioCheckableComboBoxEdit
    {
        private readonly ISecurityService _securityService;

        public SecurityUserComboBoxEdit()
            : this(ServiceContainerCF.GetService<ISecurityService>())
        {

        }

        public SecurityUserComboBoxEdit(ISecurityService securityService)
        {
            DataSource = securityService.Users;
            DisplayMember = "Username";
            EditValueType = EditValueTypeCollection.List;
            SelectAllItemVisible = false;
            ShowButtons = false;
            SynchronizeEditValueWithCheckedItems = true;
            ShowPopupCloseButton = false;
            BeforePopup += PopupBeforeShowPopup;
            ParseEditValue += EditValueParsed;
            // The field is set last, since nothing in the constructor reads it; only the handlers
            // use it, and they run later.
            _securityService = securityService;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BeforePopup -= PopupBeforeShowPopup;
                ParseEditValue -= EditValueParsed;
            }
            base.Dispose(disposing);
        }

        private void EditValueParsed(object sender, ConvertEditValueEventArgs e)
        {
            // Null or non-enumerable values return early, so neither Handled nor the
            // project-changed signal is raised for them.
            var editValue = e.Value as IEnumerable;
            if(editValue is null)
            {
                return;
            }


            IList<ISecurityUser> selectedUsers=new List<ISecurityUser>();
            // Unmatched names and non-string items are skipped, and duplicate usernames in Users
            // resolve to the first match.
            foreach (var item in editValue)
            {
                if (item is string userName)
                {
                    var selectedUser = _securityService.Users?.Where(s => s.Username == userName).FirstOrDefault();
                    if (!(selectedUser is null))
                    {
                        selectedUsers.Add(selectedUser);
                    }
                }
            }
            e.Value = selectedUsers;
            e.Handled = true;

            // Fires after every handled parse, even when the resulting user list is empty or
            // unchanged.
            Commands.CommandFacade.Instance.FireProjectChanged();
        }

        private void PopupBeforeShowPopup(object sender, EventArgs e)
        {
            if (!(sender is CheckedComboBoxEdit ce))
            {
                return;
            }

            // Outside a PeldevioGridControl, the popup opens without touching the checked items.
            if (!(ce.Parent is PeldevioGridControl gridControl))
            {
                return;
            }

            if (!(gridControl.FocusedView is ColumnView view) )
            {
                return;
            }

            // Reads the focused row's value for the focused column of the grid's focused view.
            var usr = view.GetFocusedRowCellValue(view.FocusedColumn) as IList<ISecurityUser>;
            // When the cell value is not a user list, both usr and userList are null.
            var userList = usr?.Select(u => u.Username).ToList();

            SetCheckedItems(userList, ce.InternalListBox);
        }
    }
}
