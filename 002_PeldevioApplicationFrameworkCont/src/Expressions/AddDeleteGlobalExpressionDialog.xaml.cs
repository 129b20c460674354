/*
 * Copies global expressions into the current project, or deletes user global expressions,
 * depending on the flag given to the public constructor. The constructor sets up the controls for
 * one mode and fills the expression combo box from the expressions service. In add mode only, it
 * also fills a sorted list of library expression groups. The selection handlers keep the two combo
 * boxes mutually exclusive, so OnOK normally acts on either one expression or one whole group.
 * Deleting happens at once through the delete button, after which the expression list is reloaded;
 * OK in delete mode adds nothing.
 */
using Peldevio.ApplicationFramework.Common.Graphics.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public partial class AddDeleteGlobalExpressionDialog
    {
        private IExpressionsService _expressionService;
        /// <summary>
        /// Fixed at construction. True selects delete mode, which lists only user global
        /// expressions and hides the library group controls.
        /// </summary>
        private readonly Boolean _delete;

        /// <summary>
        /// Shared setup for both modes. It is private, so callers must pick a mode through the
        /// Boolean constructor.
        /// </summary>
        private AddDeleteGlobalExpressionDialog()
        {
            this.InitializeComponent();

            // Lets the WPF window receive keyboard input when it is shown modelessly from a
            // Windows Forms host.
            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(this);
            this.MakeMainWindowOwner();
            AddGroupStyle();
        }

        public AddDeleteGlobalExpressionDialog(Boolean delete)
            : this()
        {
            _delete = delete;
            if (delete)
            {
                this.ExpressionGroupBox.Header = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddDeleteGlobalExpressionDialogGroupBoxHeaderDelete;
                this.DeleteExpressionButton.ToolTip = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddDeleteGlobalExpressionDialogDeleteTooltip;
                this.m_GlobalExpressionComboBox.ToolTip = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddDeleteGlobalExpressionDialogDeleteSelectTooltip;

                // The group combo is never filled in this mode, so its SelectedItem stays null and
                // OnOK skips the group branch.
                this.LibraryExpressionGroupBox.Visibility = Visibility.Collapsed;
                this.m_LibraryExpressionGroupComboBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.ExpressionGroupBox.Header = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddDeleteGlobalExpressionDialogGroupBoxHeaderAdd;
                this.DeleteExpressionButton.Visibility = Visibility.Collapsed;
                this.m_GlobalExpressionComboBox.ToolTip = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.AddDeleteGlobalExpressionDialogAddSelectTooltip;
                LoadLibraryExpressionGroups();
            }

            // Runs after the mode-specific setup because the list it loads depends on _delete.
            LoadGlobalExpressions();
        }
        #region Members
        public String NewExpressionName { get; private set; }
        #endregion

        #region Methods
        private void AddGroupStyle()
        {
            var grStyle = StyleHelper.GetStyleFromResource("ExpressionsComboBoxInlineItemStyle", "SHARED_STYLES") as GroupStyle;
            if (grStyle != null)
            {
                this.m_GlobalExpressionComboBox.GroupStyle.Add(grStyle);
            }
        }
        private void AddGroupDescriptionToGlobalExpressionComboBox()
        {
            var view = CollectionViewSource.GetDefaultView(this.m_GlobalExpressionComboBox.ItemsSource);
            if (view == null)
            {
                return;
            }
            // Cleared so that a repeated call on the same source does not stack a second grouping.
            view.GroupDescriptions.Clear();
            var cView = view as ListCollectionView;
            // Grouping and custom sorting apply only to a ListCollectionView, which WPF creates
            // for IList sources such as the List built in LoadGlobalExpressions.
            if (cView != null)
            {
                view.GroupDescriptions.Add(new GroupItemDescription());
                cView.CustomSort = new GroupSortComparer();
            }
        }

        private void LoadGlobalExpressions()
        {
            if (this.ExpressionService == null)
            {
                return;
            }
            // This assignment and the one at the end bracket the ItemsSource replacement, so the
            // flag must be reset once the reload is done.
            this.m_GlobalExpressionComboBox.SuppressSelectionChangedEvent = true;
            // Copied into a new list so that inserting the placeholder leaves the service's
            // collection untouched. Delete mode offers only user expressions; add mode offers all
            // global ones.
            IList<IExpression> globalExpressions = new List<IExpression>(this._delete ? this.ExpressionService.UserGlobalExpressions : this.ExpressionService.AllGlobalExpressions);
            // Starts disabled; the selection handler enables it once an expression is picked.
            this.DeleteExpressionButton.IsEnabled = false;
            // Placeholder entry at index 0 stands for no selection; it is itself an IExpression,
            // so OK skips it explicitly.
            globalExpressions.Insert(0, new Expression(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.NoSelectedExpression, Peldevio.ApplicationFramework.Resources.Texts.TextsIde.NoSelectedExpressionDescription, Peldevio.ApplicationFramework.Resources.Texts.TextsIde.NoSelectedExpression, true, Expression.ExpressionGuidCurrentProject));
            this.m_GlobalExpressionComboBox.ItemsSource = globalExpressions;
            this.AddGroupDescriptionToGlobalExpressionComboBox();
            this.m_GlobalExpressionComboBox.SuppressSelectionChangedEvent = false;
        }
        private void LoadLibraryExpressionGroups()
        {
            if (this.ExpressionService == null)
            {
                return;
            }
            this.m_LibraryExpressionGroupComboBox.SuppressSelectionChangedEvent = true;

            // Copied before sorting so the service's sequence keeps its own order.
            List<String> expressionGroups = new List<string>(this.ExpressionService.LibraryExpressionGroups);
            expressionGroups.Sort();

            IList<TextItemInfo> items = new List<TextItemInfo>();

            // The placeholder comes first, followed by the group names in sorted order; for
            // example, groups B and A give [placeholder, A, B].
            TextItemInfo noItem = new TextItemInfo(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.NoSelectedExpression);
            items.Add(noItem);

            foreach (String item in expressionGroups)
            {
                TextItemInfo textItem = new TextItemInfo(item);
                items.Add(textItem);
            }

            this.m_LibraryExpressionGroupComboBox.ItemsSource = items;
            this.m_LibraryExpressionGroupComboBox.SuppressSelectionChangedEvent = false;
        }
        private IExpressionsService ExpressionService
        {
            get
            {
                // Resolved lazily and cached. If the lookup yields null, the next access tries
                // again.
                if (this._expressionService == null)
                {
                    this._expressionService = ServiceContainerCF.GetServiceSafe<IExpressionsService>();
                }
                return this._expressionService;
            }
        }
        #endregion

        #region DialogWindow
        protected override void OnOK()
        {
            // Base handling runs before the selections are read, and the dialog closes at the end
            // in every case.
            base.OnOK();
            var selectedGlobalExpression = this.m_GlobalExpressionComboBox.SelectedItem as IExpression;
            // The placeholder is recognised by reference against element 0 of the current
            // ItemsSource, not by name. If no service was found, nothing is loaded and
            // SelectedItem is null, so the short-circuit keeps the ItemsSource cast from running.
            if (selectedGlobalExpression != null && !ReferenceEquals(selectedGlobalExpression, ((IList)this.m_GlobalExpressionComboBox.ItemsSource)[0]))
            {
                // In delete mode a selected expression is ignored here, because deletion is done
                // only by the delete button.
                if (!this._delete)
                {
                    // Adds the result of CloneToCurrentProject rather than the global instance
                    // itself.
                    this.ExpressionService.AddExpression(selectedGlobalExpression.CloneToCurrentProject());
                    this.NewExpressionName = selectedGlobalExpression.Name;
                }
            }

            if (this.m_LibraryExpressionGroupComboBox.SelectedItem != null)
            {
                var selectedGroup = this.m_LibraryExpressionGroupComboBox.SelectedItem as TextItemInfo;
                // Scans the loaded global expressions, placeholder included, and adds a project
                // copy of each one whose Group equals the chosen group name. NewExpressionName is
                // not set on this path.
                foreach (IExpression expression in this.m_GlobalExpressionComboBox.Items)
                {
                    if (expression.Group == selectedGroup.Name)
                    {
                        this.ExpressionService.AddExpression(expression.CloneToCurrentProject());
                    }
                }
            }
            this.Close();
        }

        protected override void OnCancel()
        {
            base.OnCancel();
            this.Close();
        }
        #endregion

        #region Events
        private void OnExpressionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedExpression = this.m_GlobalExpressionComboBox.SelectedItem as IExpression;
            if (selectedExpression == null)
            {
                this.GlobalExpressionInputTextBox.Text = String.Empty;
                this.DeleteExpressionButton.IsEnabled = false;
                return;
            }
            // The placeholder is also an IExpression, so choosing it shows its Script and enables
            // the delete button too.
            this.GlobalExpressionInputTextBox.Text = selectedExpression.Script;
            this.DeleteExpressionButton.IsEnabled = true;
            // Clearing the group selection raises OnExpressionGroupSelectionChanged. That handler
            // sees index -1 and does nothing, so the two handlers do not loop.
            if (this.m_GlobalExpressionComboBox.SelectedIndex > -1)
            {
                this.m_LibraryExpressionGroupComboBox.SelectedIndex = -1;
            }
        }

        private void OnDeleteExpressionButtonClick(object sender, RoutedEventArgs e)
        {
            var selectedExpression = this.m_GlobalExpressionComboBox.SelectedItem as IExpression;
            if (selectedExpression == null)
            {
                return;
            }
            // The reload rebuilds the list and disables the button until a new selection is made.
            this.ExpressionService.DeleteGlobalExpression(selectedExpression);
            LoadGlobalExpressions();
        }

        private void OnExpressionGroupSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Mirrors the rule in OnExpressionSelectionChanged: choosing a group clears the
            // single-expression choice, and the resulting -1 index stops the echo.
            if (this.m_LibraryExpressionGroupComboBox.SelectedIndex > -1)
            {
                this.m_GlobalExpressionComboBox.SelectedIndex = -1;
            }
        }
        #endregion
    }
}
