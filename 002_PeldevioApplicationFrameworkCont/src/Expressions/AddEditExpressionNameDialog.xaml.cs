/*
 * Shows a WPF dialog for naming a new expression, or for changing the name, description, group and
 * public flag of an existing one. The constructors first fill the group combo box from the
 * expressions service. When a name is given, they also load the fields from the expression with
 * that name. On OK, TryFillData validates the name and builds a fresh expression from the inputs,
 * then either adds it or hands the old and new ones to EditExpression; Close is called only when
 * that returns true. The Add button opens a group dialog and appends the new group to the combo
 * box list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Forms.Integration;
using Core.Api.Feature;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Controls.Expressions.Features;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public partial class AddEditExpressionNameDialog : DialogWindow
    {
        /// <summary>
        /// Filled on first read of the ExpressionsService property and reused after that.
        /// </summary>
        private IExpressionsService m_ExpressionsService;

        private string m_NewExpressionName;
        /// <summary>
        /// Set only by the name constructor, and only when a stored expression has that name. While
        /// it is null, OK adds a new expression instead of editing one.
        /// </summary>
        private readonly IExpression expression;

        public AddEditExpressionNameDialog() : this(ServiceContainerCF.GetService<IFeatureSecurityServiceIde>())
        {
        }

        public AddEditExpressionNameDialog(IFeatureSecurityService featureSecurityService)
        {
            this.InitializeComponent();

            this.MakeMainWindowOwner();

            ElementHost.EnableModelessKeyboardInterop(this);

            this.FillGroupComboBox();

            // When the feature is off the checkbox is hidden but still checked, so new expressions
            // are then created as public.
            this.chkPublic.Visibility = featureSecurityService.IsActivated<ExpressionsPublicPrivateFeature>() ? Visibility.Visible : Visibility.Collapsed;
            this.chkPublic.IsChecked = true;
        }

        public AddEditExpressionNameDialog(string name) : this(name, ServiceContainerCF.GetService<IFeatureSecurityServiceIde>())
        {
        }

        /// <summary>
        /// Chaining to the other constructor fills the group list before the search runs. If no
        /// expression matches the name, the header still changes, but the dialog adds rather than
        /// edits.
        /// </summary>
        public AddEditExpressionNameDialog(string name, IFeatureSecurityService featureSecurityService) : this(featureSecurityService)
        {
            this.groupBox.Header = TextsIde.AddEditExpressionNameDialogEditGroupBoxHeader;
            foreach (var item in this.ExpressionsService.Expressions)
            {
                if (item.Name == name)
                {
                    this.expression = item;
                    this.m_NameTextBox.Text = name;
                    this.m_DescriptionTextBox.Text = item.Description;
                    this.chkPublic.IsChecked = item.IsPublic;
                    if (!string.IsNullOrEmpty(item.Group))
                    {
                        // Only a group present in the combo box can be selected. An unknown group
                        // leaves the selection unchanged, and the early return ends both loops.
                        foreach (var groupObject in this.m_ExpressionGroupsComboBox.Items)
                        {
                            if (!((groupObject as TextItemInfo).Name != item.Group))
                            {
                                this.m_ExpressionGroupsComboBox.SelectedItem = groupObject;
                                return;
                            }
                        }
                    }

                    return;
                }
            }
        }

        public string NewExpressionName
        {
            get { return this.m_NewExpressionName; }
            private set { this.m_NewExpressionName = value; }
        }

        private IExpression Expression
        {
            get { return this.expression; }
        }

        private void FillGroupComboBox()
        {
            // Without the service the combo box gets no items and the backing list stays null.
            if (this.ExpressionsService == null)
            {
                return;
            }

            var exsistingGroups = this.ExpressionsService.ExpressionGroups;

            this.ExpressionGroupTextItemInfos = new List<TextItemInfo>();

            // The first entry is a placeholder for "no group". CreateNewExpressionFromUserInput
            // turns it back into an empty group string.
            var noSelectedGroupItem = new TextItemInfo(TextsIde.NoSelectedExpression);

            this.ExpressionGroupTextItemInfos.Add(noSelectedGroupItem);
            foreach (var customerGroup in exsistingGroups)
            {
                var item = new TextItemInfo(customerGroup);
                this.ExpressionGroupTextItemInfos.Add(item);
            }

            this.m_ExpressionGroupsComboBox.ItemsSource = this.ExpressionGroupTextItemInfos;
        }
        private IList<TextItemInfo> ExpressionGroupTextItemInfos { get; set; }

        private bool TryFillData()
        {
            if (!this.TryValidate())
            {
                return false;
            }

            var newExpression = this.CreateNewExpressionFromUserInput();
            if (this.Expression != null)
            {
                if (this.Expression == newExpression)
                {
                    return false;
                }

                // The new expression was built with an empty string in that slot, so the existing
                // script is copied over and survives the edit.
                newExpression.Script = this.Expression.Script;
                this.ExpressionsService.EditExpression(this.Expression, newExpression);
                return true;
            }

            this.ExpressionsService.AddExpression(newExpression);
            return true;
        }

        private bool TryValidate()
        {
            if (string.IsNullOrEmpty(this.m_NameTextBox.Text))
            {
                // Clears the name so that a caller reading NewExpressionName after a failed OK
                // gets an empty string, not an earlier value.
                this.NewExpressionName = string.Empty;

                this.MessageBoxService.Show(TextsIde.AddEditExpressionNameDialogPleaseEnterAValidName, TextsIde.AddEditExpressionNameDialogExpressionNameCannotBeEmpty, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.None);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Also selects the matching entry as a side effect. So entering an existing group name in
        /// OnAddClick just selects that group instead of adding a duplicate.
        /// </summary>
        private bool GroupExists(string name)
        {
            foreach (var group in this.ExpressionGroupTextItemInfos)
            {
                if (group.Name != name)
                {
                    continue;
                }

                this.m_ExpressionGroupsComboBox.SelectedItem = group;
                return true;
            }

            return false;
        }

        private IExpression CreateNewExpressionFromUserInput()
        {
            string expressionGroup = string.Empty;
            this.NewExpressionName = this.m_NameTextBox.Text;

            var expressionGroupTextItemInfo = this.m_ExpressionGroupsComboBox.SelectedItem as TextItemInfo;

            // The group stays empty when nothing is selected or when the placeholder is selected.
            // For example, choosing the first entry gives "" and choosing "Sales" gives "Sales".
            if (expressionGroupTextItemInfo != null && expressionGroupTextItemInfo.Name != string.Empty)
            {
                if (!string.IsNullOrEmpty(expressionGroupTextItemInfo.Name) && expressionGroupTextItemInfo.Name != TextsIde.NoSelectedExpression)
                {
                    expressionGroup = expressionGroupTextItemInfo.Name;
                }
            }

            // IsChecked is a nullable bool, so comparing it with true turns the unset state into
            // false.
            var expression = new Expression(this.m_NameTextBox.Text, this.m_DescriptionTextBox.Text, expressionGroup, string.Empty, Expressions.Expression.ExpressionGuidCurrentProject, (this.chkPublic.IsChecked == true));

            return expression;
        }

        private IExpressionsService ExpressionsService
        {
            get
            {
                if (this.m_ExpressionsService == null)
                {
                    this.m_ExpressionsService = ServiceContainerCF.GetServiceSafe<IExpressionsService>();
                }

                return this.m_ExpressionsService;
            }
        }

        /// <summary>
        /// Looked up again on every access; it is not cached like the expressions service.
        /// </summary>
        private IMessageBoxServiceIde MessageBoxService
        {
            get { return ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>(); }
        }

        protected override void OnOK()
        {
            base.OnOK();

            // Keeps the dialog open when validation fails or TryFillData reports no change, so the
            // user can correct the input.
            if (!this.TryFillData())
            {
                return;
            }

            this.Close();
        }

        protected override void OnCancel()
        {
            base.OnCancel();
            this.Close();
        }

        private void OnAddClick(object sender, RoutedEventArgs e)
        {
            var expressionGroupDialog = new AddExpressionGroupDialog();

            var result = expressionGroupDialog.ShowDialog();
            string groupName = expressionGroupDialog.NewGroupName;

            // ShowDialog returns a nullable bool. Only an explicit true together with a non-empty
            // group name goes on to add the group.
            if (result.HasValue && result.Value == true && !string.IsNullOrEmpty(groupName))
            {
                bool result2 = this.GroupExists(groupName);
                if (result2 == true)
                {
                    return;
                }

                var newGroupItem = new TextItemInfo(expressionGroupDialog.NewGroupName);
                // The new item is added to the items list before it is selected.
                this.m_ExpressionGroupsComboBox.SuppressSelectionChangedEvent = true;
                this.ExpressionGroupTextItemInfos.Add(newGroupItem);
                // The items source is a plain list that raises no change notifications, so Refresh
                // is needed for the new entry to show. The suppression flag around it keeps the
                // refresh from raising selection-changed.
                this.m_ExpressionGroupsComboBox.Items.Refresh();
                this.m_ExpressionGroupsComboBox.SuppressSelectionChangedEvent = false;
                this.m_ExpressionGroupsComboBox.SelectedItem = newGroupItem;
            }
        }
    }
}
