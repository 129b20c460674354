/*
 * Lets a grid cell hold a list of security groups, edited through a checkable combo box that lists
 * the security service's groups by GroupName. Before the popup opens, the names of the groups in
 * the focused cell are handed to SetCheckedItems. When the edit is parsed, the checked names are
 * looked up again in the service's Groups and become ISecurityGroup objects.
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
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.CheckableCollectionColumnEditor
{
    public sealed class SecurityGroupComboBoxEdit : PeldevioCheckableComboBoxEdit
    {
        private readonly ISecurityService _securityService;

        /// <summary>
        /// Resolves the security service from ServiceContainerCF and passes it on to the other
        /// constructor.
        /// </summary>
        public SecurityGroupComboBoxEdit()
            : this(ServiceContainerCF.GetService<ISecurityService>())
        {

        }

        public SecurityGroupComboBoxEdit(ISecurityService securityService)
        {
            _securityService = securityService;
            DataSource = securityService.Groups;
            DisplayMember = "GroupName";
            EditValueType = EditValueTypeCollection.List;
            ShowButtons = false;
            SelectAllItemVisible = false;
            BeforePopup += PopupBeforeShowPopup;
            SynchronizeEditValueWithCheckedItems = true;
            ShowPopupCloseButton = false;
            ParseEditValue += EditValueParsed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks both handlers that the constructor attached to this instance, before
                // base disposal runs.
                BeforePopup -= PopupBeforeShowPopup;
                ParseEditValue -= EditValueParsed;
            }
            base.Dispose(disposing);
        }

        private void EditValueParsed(object sender, ConvertEditValueEventArgs e)
        {
            // A null or non-enumerable value returns early without setting Handled, so the default
            // parsing stays in effect.
            var editValue = e.Value as IEnumerable;
            if(editValue is null)
            {
                return;
            }

            IList<ISecurityGroup> selectedGroups=new List<ISecurityGroup>();

            // Non-string items and names with no matching group are dropped, and a null Groups
            // finds nothing and yields an empty list. For example, checked names Admins and
            // Guests, with only Admins in Groups, give a one-item list.
            foreach (var selectedItem in editValue)
            {
                if (selectedItem is string groupName)
                {
                    var selectedGroup = _securityService.Groups?.Where(s => s.GroupName == groupName).FirstOrDefault();
                    if (!(selectedGroup is null))
                    {
                        selectedGroups.Add(selectedGroup);
                    }
                }
            }
            e.Value = selectedGroups;
            // Handled tells the editor the conversion is done, so it keeps the group list instead
            // of the raw names.
            e.Handled = true;
        }
        private void PopupBeforeShowPopup(object sender, EventArgs e)
        {
            if (!(sender is CheckedComboBoxEdit ce))
            {
                return;
            }

            // Checks are only set for an editor whose parent is a PeldevioGridControl; elsewhere
            // the popup opens unchanged.
            if (!(ce.Parent is PeldevioGridControl gridControl))
            {
                return;
            }

            if (!(gridControl.FocusedView is ColumnView view) )
            {
                return;
            }

            // If the cell value is not an IList of groups, groupList is null, and that null is
            // passed on to SetCheckedItems.
            var grp = view.GetFocusedRowCellValue(view.FocusedColumn) as IList<ISecurityGroup>;
            var groupList = grp?.Select(g => g.GroupName).ToList();

            SetCheckedItems(groupList, ce.InternalListBox);
        }
    }
}
