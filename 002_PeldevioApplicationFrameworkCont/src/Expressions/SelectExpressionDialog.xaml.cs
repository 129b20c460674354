/*
 * Runs the expression picker dialog. It lists the project's visible expressions under a
 * placeholder entry, shows the selected one's script in an editable box, and on OK reports the
 * chosen name through ExpressionName. Edits to the box are written back to an expression only at
 * set moments: TextChanged raises m_SuppressSelectionChangedEvent, and a selection change or any
 * list button first saves the box's text into the previously selected expression. Add, edit,
 * delete and global load/save open further dialogs, then rebuild the list and reselect by name.
 * Operator, function and data-source pickers splice text into the script box at the caret.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms.Integration;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Graphics.Controls;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Expressions.Compiler.Generator;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    /// <summary>
    /// Interaction logic for SelectExpressionDialog.xaml
    /// </summary>
    public partial class SelectExpressionDialog
    {
        /// <summary>
        /// Backing store for the DataSourceSelectorViewModel property.
        /// </summary>
        public static readonly DependencyProperty DataSourceSelectorViewModelProperty =
            DependencyProperty.Register("DataSourceSelectorViewModel", typeof(NonCommittingDataSourceSelectorViewModel),
                                        typeof(SelectExpressionDialog));

        /// <summary>
        /// Resolved on first use and kept only once non-null, so a missing service is looked up
        /// again on each access.
        /// </summary>
        private IMessageBoxServiceIde m_MessageBoxServiceIde;
        private IExpressionsService m_ExpressionsService;
        /// <summary>
        /// Set true by every TextChanged of the script box, meaning its text may not yet be saved
        /// into an expression. It is cleared after each save, and after each programmatic write of
        /// the box's text, because those writes raise TextChanged too.
        /// </summary>
        private bool m_SuppressSelectionChangedEvent;
        /// <summary>
        /// Resolved lazily; IsProtectedItem and every visibility or enabled check go through it.
        /// </summary>
        private readonly ILazy<IProtectableItemServiceIde> m_ProtectableItemService;
        private string m_ExpressionName;

        /// <summary>
        /// Static constructor always called before any instance constructor is invoked. Implicit
        /// static constructor
        /// </summary>
        static SelectExpressionDialog()
        {
        }

        /// <summary>
        /// Create the instance of the SelectExpressionDialog
        /// </summary>
        public SelectExpressionDialog(string currentExpressionName)
        {
            // Order matters: the list must be filled (SetDefaultExpressionStringDescription)
            // before SelectExpressionByName, because that method walks the combo box's
            // ItemsSource.
            InitializeComponent();
            m_ProtectableItemService = ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>();
            SetExpressionsGroupStyle();
            AddOperators();
            AddFunctions();
            // This is the combo box's own suppression switch, a separate setting from the dialog's
            // m_SuppressSelectionChangedEvent field.
            m_ExpressionComboBox.SuppressSelectionChangedEvent = false;
            SetDefaultExpressionStringDescription();
            UpdateExpressionComboBoxSelection();
            this.MakeMainWindowOwner();
            // Lets this WPF window receive keyboard input while it runs under a Windows Forms
            // message loop.
            ElementHost.EnableModelessKeyboardInterop(this);
            // Until OK is pressed, the dialog reports back the name it was opened with, so Cancel
            // leaves the caller's name unchanged.
            ExpressionName = currentExpressionName;
            SelectExpressionByName(currentExpressionName);
            var globallyAvailableDataSourcesObserver = new GloballyAvailableDataSourcesObserver();
            
            DataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(globallyAvailableDataSourcesObserver,
                                                                                       () => string.Empty);
            DataSourceSelectorViewModel.Binded += DataSourceSelector_OnBindSelected;
            // Seeds the data source selector with the components currently selected in the editor
            // and the primary one among them.
            DataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents,
                                                      CommandFacade.Instance.PrimarySelection);
        }

        /// <summary>
        /// Kept in a dependency property so bindings can reach the selector's view model. It is
        /// disposed when the dialog closes.
        /// </summary>
        public NonCommittingDataSourceSelectorViewModel DataSourceSelectorViewModel
        {
            get { return (NonCommittingDataSourceSelectorViewModel)GetValue(DataSourceSelectorViewModelProperty); }
            private set { SetValue(DataSourceSelectorViewModelProperty, value); }
        }

        /// <summary>
        /// The dialog's result: the opening name after Cancel, or after OK either empty or the name
        /// of the chosen expression.
        /// </summary>
        public string ExpressionName
        {
            get
            {
                return m_ExpressionName;
            }
            private set
            {
                m_ExpressionName = value;
            }
        }

        #region Event "Handlers"

        /// <summary>
        /// OK button clicked 
        /// </summary>
        protected override void OnOK()
        {
            base.OnOK();

            // ExpressionName is cleared first, so OK with the placeholder, nothing selected or a
            // hidden item yields an empty name.
            var expression = m_ExpressionComboBox.SelectedItem as IExpression;
            ExpressionName = string.Empty;

            if (ProtectableItemService.IsVisible(expression) &&
                expression != null &&
                expression.Name != TextsIde.NoSelectedExpression)
            {
                // Protected expressions are still returned by name, but their script is not
                // overwritten from the box.
                if (ProtectableItemService.IsEnabled(expression))
                {
                    expression.Script = m_EditExpressionTextBox.Text;
                    ExpressionsService.EditExpressionScript(expression);
                }

                ExpressionName = expression.Name;
            }
            Close();
        }

        /// <summary>
        /// Cancel button clicked 
        /// </summary>
        protected override void OnCancel()
        {
            base.OnCancel();

            Close();
        }

        /// <summary>
        /// Dialog was closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // The view model was subscribed and given targets in the constructor; disposing it
            // here ends its life along with the dialog.
            if (null != DataSourceSelectorViewModel)
            {
                DataSourceSelectorViewModel.Dispose();
            }
        }

        #endregion

        #region Private Methods and Properties

        /// <summary>
        /// Gets the MessageBoxServiceIde
        /// </summary>
        private IMessageBoxServiceIde MessageBoxServiceIde
        {
            get
            {
                if (null == m_MessageBoxServiceIde)
                {
                    // If the lookup returns null nothing is cached, and the next access tries
                    // again.
                    m_MessageBoxServiceIde = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();
                }

                return m_MessageBoxServiceIde;
            }
        }

        /// <summary>
        /// Gets the ExpressionsService
        /// </summary>
        private IExpressionsService ExpressionsService
        {
            get
            {
                if (null == m_ExpressionsService)
                {
                    // May stay null; InitializeExpressionComboBox checks for that before filling
                    // the list.
                    m_ExpressionsService = ServiceContainerCF.GetServiceSafe<IExpressionsService>();
                }

                return m_ExpressionsService;
            }
        }

        /// <summary>
        /// Finds the first item whose Name equals the given name (ordinal, case-sensitive), selects
        /// it and loads its script into the box. If nothing matches, the selection and the box are
        /// left as they were.
        /// </summary>
        private void SelectExpressionByName(string searchedExpressionName)
        {
            foreach (var item in m_ExpressionComboBox.ItemsSource)
            {
                if (!(item is IExpression expression))
                    continue;

                if (expression.Name != searchedExpressionName)
                    continue;

                m_ExpressionComboBox.SelectedItem = item;
                SetEditExpressionTextBox(expression);
                return;
            }
        }

        private void AddOperators()
        {
            // The placeholder comes first, as in the expression list. OnOperatorSelectionChanged
            // inserts each picked item's Name into the script.
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo(TextsIde.NoSelectedExpression,
                                                                TextsIde.NoSelectedExpression));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("&&", TextsIde.ExpressionOperatorAND));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("||", TextsIde.ExpressionOperatorOR));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("!", TextsIde.ExpressionOperatorNegation));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("&", TextsIde.ExpressionOperatorBitwiseAND));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("|", TextsIde.ExpressionOperatorBitwiseOR));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("^", TextsIde.ExpressionOperatorBitwiseXOR));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("~", TextsIde.ExpressionOperatorBitwiseComplement));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("<<", TextsIde.ExpressionOperatorBitwiseLeftShift));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo(">>", TextsIde.ExpressionOperatorBitwiseRightShift));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("+", TextsIde.ExpressionOperatorAdd));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("-", TextsIde.ExpressionOperatorSubtract));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("*", TextsIde.ExpressionOperatorMultiply));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("/", TextsIde.ExpressionOperatorDivide));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("%", TextsIde.ExpressionOperatorModulus));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo(">", TextsIde.ExpressionOperatorGreaterThan));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo(">=", TextsIde.ExpressionOperatorGreaterThanOrEqualTo));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("<", TextsIde.ExpressionOperatorLessThan));
            m_OperatorsComboBox.Items.Add(new ImageTextItemInfo("<=", TextsIde.ExpressionOperatorLessThanOrEqualTo));
        }

        private void AddFunctions()
        {
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo(TextsIde.NoSelectedExpression,
                                                                TextsIde.NoSelectedExpression));
            // The inserted text carries empty parentheses. InsertAtCaretPosition then puts the
            // caret at the end of the whole script, not between them.
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Abs()", TextsIde.ExpressionFunctionAbs));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Ceiling()", TextsIde.ExpressionFunctionCeiling));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Floor()", TextsIde.ExpressionFunctionFloor));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Max()", TextsIde.ExpressionFunctionMax));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Min()", TextsIde.ExpressionFunctionMin));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Pow()", TextsIde.ExpressionFunctionPow));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Round()", TextsIde.ExpressionFunctionRound));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Sqrt()", TextsIde.ExpressionFunctionSqrt));
            m_FunctionsComboBox.Items.Add(new ImageTextItemInfo("Math.Truncate()", TextsIde.ExpressionFunctionTruncate));
        }

        private void SetExpressionsGroupStyle()
        {
            // add group style to combobox            
            if (StyleHelper.GetStyleFromResource("ExpressionComboBoxGroupStyle", "Controls") is GroupStyle groupStyle)
            {
                m_ExpressionComboBox.GroupStyle.Add(groupStyle);
            }
        }

        /// <summary>
        /// Refills the list and then empties the script box. The emptying raises TextChanged, so it
        /// sets m_SuppressSelectionChangedEvent.
        /// </summary>
        private void SetDefaultExpressionStringDescription()
        {
            InitializeExpressionComboBox();

            m_EditExpressionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Initialize the expression combobox with the expressions
        /// </summary>
        private void InitializeExpressionComboBox()
        {
            // Without the service the list is not touched, so ItemsSource keeps its previous value
            // (null on first use).
            if (ExpressionsService == null)
            {
                return;
            }

            m_ExpressionComboBox.SuppressSelectionChangedEvent = true;

            // A new list is built on every call, so the previous selection is not carried over.
            // Callers follow with SelectExpressionByName or UpdateExpressionComboBoxSelection.
            IList<IExpression> expressions;
            
            // Only expressions the protectable-item service marks visible are offered.
            expressions =
                ExpressionsService.Expressions.Where(e => ProtectableItemService.IsVisible(e)).ToList();
            // The placeholder takes index 0. It is named TextsIde.NoSelectedExpression, and OnOK
            // checks for that name to return no expression.
            expressions.Insert(0, new Expression(TextsIde.NoSelectedExpression,
                                                 TextsIde.NoSelectedExpressionDescription,
                                                 TextsIde.NoSelectedExpression,
                                                 true,
                                                 Expression.ExpressionGuidCurrentProject));

            m_ExpressionComboBox.ItemsSource = expressions;
            GroupDescriptionExpressions();

            m_ExpressionComboBox.SuppressSelectionChangedEvent = false;
        }

        private void GroupDescriptionExpressions()
        {
            // For a List source the default view is a ListCollectionView, so the custom sort below
            // applies.
            var view = CollectionViewSource.GetDefaultView(m_ExpressionComboBox.ItemsSource);
            if (view == null)
                return;
            // Cleared first so that repeated calls never stack group descriptions on the same
            // view.
            view.GroupDescriptions.Clear();

            var groupDescriptionExpressions = new GroupItemDescription();
            view.GroupDescriptions.Add(groupDescriptionExpressions);

            if (view is ListCollectionView listCollectionView)
            {
                listCollectionView.CustomSort = new GroupSortComparer();
            }
        }

        /// <summary>
        /// Used by the list buttons with the current selection: if the box holds unsaved text, the
        /// flag is cleared and that text is saved into the selected item before another dialog or a
        /// list rebuild can discard it.
        /// </summary>
        private void OnExpressionComboBoxSelectionChanged(object addedItem)
        {
            if (m_SuppressSelectionChangedEvent)
            {
                // The Expression was changed
                m_SuppressSelectionChangedEvent = false;
                if (addedItem != null)
                    OnExpressionComboBoxSelectionChanged(null, addedItem);
            }
        }

        /// <summary>
        /// Saves the script box's text into the item that matches newItem by reference. Items that
        /// are not IExpression, or not found, cause no save.
        /// </summary>
        private void OnExpressionComboBoxSelectionChanged(object sender, object newItem)
        {
            foreach (var item in m_ExpressionComboBox.ItemsSource)
            {
                if (!(item is IExpression expression))
                    continue;

                if (item != newItem)
                    continue;

                // Protected expressions are never written, even when the box holds text.
                if (ProtectableItemService.IsEnabled(expression))
                {
                    // An empty box is stored as ExpressionCompiler.ExpressionReturnTrue rather
                    // than as an empty script.
                    if (string.IsNullOrEmpty(m_EditExpressionTextBox.Text))
                    {
                        expression.Script = ExpressionCompiler.ExpressionReturnTrue;
                    }
                    else
                    {
                        expression.Script = m_EditExpressionTextBox.Text;
                    }

                    ExpressionsService.EditExpressionScript(expression);
                }

                return;
            }
        }

        /// <summary>
        /// Update the state of the combobox
        /// </summary>
        private void UpdateExpressionComboBoxSelection()
        {
            // No selection: the box is cleared and edit, save-to-global and delete are disabled.
            if (null == m_ExpressionComboBox.SelectedItem)
            {
                ClearEditExpressionTextBox();
                EditExpressionButtonsSetEnable(false, null);
                return;
            }
            if (!(m_ExpressionComboBox.SelectedItem is IExpression expression))
                return;

            SetEditExpressionTextBox(expression);
            // SetEditExpressionTextBox just raised TextChanged by writing the box, so the pending
            // flag is cleared to keep the loaded script from counting as an edit.
            m_SuppressSelectionChangedEvent = false;
            EditExpressionButtonsSetEnable(true, expression);
        }

        private void ClearEditExpressionTextBox()
        {
            m_EditExpressionTextBox.Text = string.Empty;
            // A null expression hides the template label and leaves the box enabled.
            IsProtectedItem(null, true);
        }

        private void SetEditExpressionTextBox(IExpression expression)
        {
            m_EditExpressionTextBox.Text = expression.Script;
            // The caret goes to the end, so inserted operators and tags land after the existing
            // script by default.
            m_EditExpressionTextBox.CaretIndex = m_EditExpressionTextBox.Text.Length;
            IsProtectedItem(expression, true);
        }

        /// <summary>
        /// The three buttons are set first, and IsProtectedItem runs last so it can turn edit and
        /// delete off again for a protected expression. Swapping the order would re-enable them.
        /// Save-to-global is left as set here.
        /// </summary>
        private void EditExpressionButtonsSetEnable(bool enabled, IExpression expression)
        {
            m_EditExpressionButton.IsEnabled = enabled;
            m_SaveToGlobalExpressionButton.IsEnabled = enabled;
            m_DeleteExpressionButton.IsEnabled = enabled;

            IsProtectedItem(expression, enabled);
        }


        /// <summary>
        /// Add a new expression.
        /// </summary>
        private void AddNewExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Saves any pending text into the current expression before the name dialog opens and
            // the list is rebuilt.
            OnExpressionComboBoxSelectionChanged(m_ExpressionComboBox.SelectedItem);

            var exp = new AddEditExpressionNameDialog();
            var dialogResult = exp.ShowDialog();
            // Only an explicit true result goes on; a false or null result from ShowDialog leaves
            // the list untouched.
            if (!dialogResult.HasValue || dialogResult != true)
            {
                return;
            }

            // The list is rebuilt so the new expression appears, then it is selected by the name
            // entered in the dialog.
            InitializeExpressionComboBox();
            SelectExpressionByName(exp.NewExpressionName);
        }

        /// <summary>
        /// Edit an excising expression.
        /// </summary>
        private void EditExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (!(m_ExpressionComboBox.SelectedItem is IExpression expression))
                return;

            OnExpressionComboBoxSelectionChanged(m_ExpressionComboBox.SelectedItem);
            // The dialog is opened with the current name; after OK the list is rebuilt and the
            // entry is reselected under its possibly changed name.
            var exp = new AddEditExpressionNameDialog(expression.Name);
            var dialogResult = exp.ShowDialog();
            if (!dialogResult.HasValue || dialogResult != true)
            {
                return;
            }

            InitializeExpressionComboBox();
            SelectExpressionByName(exp.NewExpressionName);
        }

        /// <summary>
        /// Delete an excising expression.
        /// </summary>
        private void DeleteExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The placeholder has a non-empty name, so it passes this check.
            if (!(m_ExpressionComboBox.SelectedItem is IExpression expression) ||
                string.IsNullOrEmpty(expression.Name))
            {
                return;
            }

            string header = String.Format(TextsIde.SelectExpressionDialogDeleteWarningHeader, expression.Name);

            // Deletion goes ahead only on an explicit Yes. Unsaved box text is not saved first.
            if (MessageBoxServiceIde.Show(
                TextsIde.SelectExpressionDialogDeleteWarning,
                header,
                PeldevioMessageBoxButtons.YesNo,
                PeldevioMessageBoxIcon.Warning,
                PeldevioMessageBoxDefaultButton.Button1,
                PeldevioDialogResult.Yes) != PeldevioDialogResult.Yes)
            {
                return;
            }

            ExpressionsService.DeleteExpression(expression.Name);
            // The list is refilled without the deleted item and the box is emptied;
            // UpdateExpressionComboBoxSelection then sets the buttons for whatever is selected
            // afterwards.
            SetDefaultExpressionStringDescription();
            UpdateExpressionComboBoxSelection();
        }

        /// <summary>
        /// Load a global expression.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadGlobalExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            OnExpressionComboBoxSelectionChanged(m_ExpressionComboBox.SelectedItem);

            // The same dialog class serves both loading and deleting global expressions; false
            // selects loading.
            const bool isDeleteDialog = false;
            var exp = new AddDeleteGlobalExpressionDialog(isDeleteDialog);
            var dialogResult = exp.ShowDialog();
            if (!dialogResult.HasValue || dialogResult != true)
            {
                return;
            }

            InitializeExpressionComboBox();
            SelectExpressionByName(exp.NewExpressionName);
            // SelectExpressionByName wrote the box, which raised TextChanged, so the pending flag
            // is cleared again.
            m_SuppressSelectionChangedEvent = false;
        }

        /// <summary>
        /// Save the expression as a global expression.
        /// </summary>
        private void SaveToGlobalExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Saves pending text first, so the expression already holds the box's script when it
            // is cloned and passed to SaveGlobalExpression.
            OnExpressionComboBoxSelectionChanged(m_ExpressionComboBox.SelectedItem);

            if (!(m_ExpressionComboBox.SelectedItem is IExpression expression))
                return;

            ExpressionsService.SaveGlobalExpression(expression.Clone() as IExpression);
        }

        /// <summary>
        /// Delete an existing expression from the global expression list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteGlobalExpressionButton_OnClick(object sender, RoutedEventArgs e)
        {
            OnExpressionComboBoxSelectionChanged(m_ExpressionComboBox.SelectedItem);
            // True opens the shared dialog in delete mode.
            const bool isDeleteDialog = true;
            var dialogExp = new AddDeleteGlobalExpressionDialog(isDeleteDialog);
            var dialogResult = dialogExp.ShowDialog();
            if (!dialogResult.HasValue || dialogResult != true)
            {
                return;
            }

            SetDefaultExpressionStringDescription();
            UpdateExpressionComboBoxSelection();
            // The list refill emptied the box and raised TextChanged, so the pending flag is
            // cleared.
            m_SuppressSelectionChangedEvent = false;
        }

        private void OnExpressionComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_SuppressSelectionChangedEvent)
            {
                // RemovedItems holds the previous selection. Its unsaved text has to be saved
                // before UpdateExpressionComboBoxSelection overwrites the box with the new
                // expression's script; otherwise those edits would be lost.
                foreach (var item in e.RemovedItems)
                {
                    OnExpressionComboBoxSelectionChanged(sender, item);
                }
            }

            UpdateExpressionComboBoxSelection();

            // Cleared after the update because loading the new script raised TextChanged.
            m_SuppressSelectionChangedEvent = false;
        }

        /// <summary>
        /// Changed the expression string.
        /// </summary>
        private void EditExpressionTextbox_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Any change marks the text as unsaved, including programmatic writes; the code paths
            // that load a script clear the flag afterwards.
            m_SuppressSelectionChangedEvent = true;
        }

        /// <summary>
        /// Operator selection changed.
        /// </summary>
        private void OnOperatorSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_OperatorsComboBox.SelectedItem is ImageTextItemInfo item)
            {
                InsertAtCaretPosition(item.Name);
            }
            // Resetting to -1 lets the same operator be picked again. If that reset raises another
            // change, SelectedItem is null, so nothing is inserted.
            m_OperatorsComboBox.SuppressSelectionChangedEvent = true;
            m_OperatorsComboBox.SelectedIndex = -1;
            m_OperatorsComboBox.SuppressSelectionChangedEvent = false;
        }

        /// <summary>
        /// Function selection changed.
        /// </summary>
        private void OnFunctionsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_FunctionsComboBox.SelectedItem is ImageTextItemInfo item)
            {
                InsertAtCaretPosition(item.Name);
            }
            // Same reset as for operators, so the same function can be inserted twice in a row.
            m_FunctionsComboBox.SuppressSelectionChangedEvent = true;
            m_FunctionsComboBox.SelectedIndex = -1;
            m_FunctionsComboBox.SuppressSelectionChangedEvent = false;
        }

        /// <summary>
        /// Does nothing while the box is disabled, which is the case for protected expressions.
        /// Example: text "AB" with caret 1 and toInsert "+" gives "A" + "+" + "B" = "A+B", and the
        /// caret then moves to 3, the end of the text.
        /// </summary>
        private void InsertAtCaretPosition(string toInsert)
        {
            if (m_EditExpressionTextBox.IsEnabled)
            {
                // Insert the tagname at an insertion point               					
                string currentText = m_EditExpressionTextBox.Text;
                int caretIndex = m_EditExpressionTextBox.CaretIndex;
                string preText = currentText.Substring(0, caretIndex);
                string postText = currentText.Substring(caretIndex);

                m_EditExpressionTextBox.Text = preText + toInsert + postText;
                m_EditExpressionTextBox.CaretIndex = m_EditExpressionTextBox.Text.Length;
            }
        }

        /// <summary>
        /// Inserts the chosen binding source's FullName wrapped in double quotes (for Tag1 the
        /// script gets "Tag1"), skipping NullBindingSourceDescription.Instance. The selector's
        /// selection and text are then cleared, leaving it empty for the next pick.
        /// </summary>
        private void DataSourceSelector_OnBindSelected(object sender, EventArgs e)
        {
            if (DataSourceSelectorViewModel.SelectedBindingSourceDescription != null)
            {
                if (DataSourceSelectorViewModel.SelectedIBindingSourceDescription != NullBindingSourceDescription.Instance)
                {
                    string tagName = String.Format("\"{0}\"", DataSourceSelectorViewModel.SelectedBindingSourceDescription.FullName);

                    InsertAtCaretPosition(tagName);
                }
                DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
                DataSourceSelectorViewModel.Text = null;
            }
        }

        #endregion
    }
}
