/*
 * A grid-hosted popup text-ID editor that adds an extra glyph button for editing dynamic text. Its
 * static constructor registers the editor name so that name maps to the TextIdEdit control and
 * this repository item. EndInit adds the button and waits for the grid control. Once the grid
 * control is set, its focused-view and focused-row events call UpdateButtonState, which disables
 * the button whenever the focused row is bound to an ITextIDDesignerResourceItem. Clicking the
 * button while the popup is closed opens a DynamicTextEditorForm on the selected row's dynamic
 * string and writes the accepted text back as the edit value.
 */
#region [using...]

using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    /// <summary>
    ///   Provides an experience to select for Alarm Item's Alarm Group.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class AlarmItemTextIdBrowserContainerEdit : TextIdBrowserContainerEdit
    {
        /// <summary>
        ///   Name of the custom text ID editor.
        /// </summary>
        public const string AlarmItemCustomPopupEditName = "TextIdEdit";


        private EditorButton dynamicButton;


        /// <summary>
        /// Registration runs when the type is first used, before any instance exists, so the editor
        /// name is already known when an editor of this type is created.
        /// </summary>
        static AlarmItemTextIdBrowserContainerEdit()
        {
            RegisterCustomEdit();
        }

        /// <summary>
        ///   The name of the editor type.
        /// </summary>
        public override string EditorTypeName
        {
            // Returns the same name that RegisterCustomEdit registers, which ties instances to
            // that registry entry.
            get { return AlarmItemCustomPopupEditName; }
        }

        /// <summary>
        ///   Signals the object that initialization is complete.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            // Base initialization runs first. Then the glyph button is added, and the handler is
            // hooked so that focused-row tracking can start once a grid control arrives.
            CreateDynamicTextButton();
            GridControlSet += OnGridControlSet;
        }


        /// <summary>
        ///   Registers this editor to DevExpress.
        ///   Needed to do this because DevExpress cannot resolve the assemblies.
        ///   Will conflict with custom edit if more than one is present.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            // The entry binds AlarmItemCustomPopupEditName to TextIdEdit as the control and to
            // this class as its repository item, with a view info that draws display text and a
            // button-edit painter.
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(
                    AlarmItemCustomPopupEditName,
                        typeof (TextIdEdit),
                        typeof (AlarmItemTextIdBrowserContainerEdit),
                        typeof (DisplayTextEditViewInfo<AlarmItemTextIdBrowserContainerEdit>),
                        new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                        true,
                        null,
                        typeof (DevExpress.Accessibility.PopupEditAccessible)));
        }

        protected override string GetDisplayText(object editValue, int rowHandle)
        {
            // Rows bound to an IDesignerResourceItem show that item's DisplayText; for other rows
            // the raw edit value is shown as text, and a null value gives an empty string.
            var item = GetBoundItemFromRow(rowHandle) as IDesignerResourceItem;
            if (item == null)
            {
                if (editValue == null)
                    return string.Empty;

                return editValue.ToString();
            }

            return item.DisplayText;
        }

        protected override void SetGridControl(RepositoryItem item)
        {
            // Only another AlarmItemTextIdBrowserContainerEdit supplies a grid control; for any
            // other item type the current grid control is left as it is.
            var thisRepository = item as AlarmItemTextIdBrowserContainerEdit;
            if (thisRepository == null)
                return;

            GridControl = thisRepository.GridControl;
            Assert.IsNotNull(GridControl, "GridControl should not be null.");
        }

        protected override void OnCloseUp(object sender, CloseUpEventArgs e)
        {
            base.OnCloseUp(sender, e);

            // Recomputed after closing so the glyph button matches the item on the focused row.
            UpdateButtonState();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Unhooks the handlers added by EndInit and OnGridControlSet.
                GridControlSet -= OnGridControlSet;
                GridControl.FocusedViewChanged -= OnGridControlFocusedViewChanged;
            }
        }

        private void CreateDynamicTextButton()
        {
            // IsDefaultButton is false, so this button is separate from the editor's default
            // button; its clicks go to HandleButtonClicked, which decides whether to act.
            dynamicButton = new EditorButton(ButtonPredefines.Glyph)
            {
                IsDefaultButton = false
            };

            Buttons.Add(dynamicButton);
            ButtonClick += HandleButtonClicked;
        }


        private void UpdateButtonState()
        {

            // Starts enabled and stays enabled when no item is bound to the focused row or when
            // the item is not an ITextIDDesignerResourceItem. Only a text-ID item sets Enabled to
            // false.
            dynamicButton.Enabled = true;

            var item = GetBoundItemFromRow(GridControl.GridView.FocusedRowHandle);

            if (item == null)
                return;
            if (!typeof(ITextIDDesignerResourceItem).IsAssignableFrom(item.GetType()))
                return;
            dynamicButton.Enabled = false;
        }

        protected void OnGridControlSet(object sender, EventArgs e)
        {
            // Subscribes only here because GridControl, which raises FocusedViewChanged, is
            // available only once this event fires.
            GridControl.FocusedViewChanged += OnGridControlFocusedViewChanged;
        }


        void OnGridControlFocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Moves the row handler from the view that lost focus to the grid's GridView, so one
            // view drives the button. It then refreshes the state for the newly focused view.
            if (e.PreviousView != null)
            {
                ((GridView)(object)e.PreviousView).FocusedRowChanged -= OnGridControlFocusedRowChanged;
            }

            GridControl.GridView.FocusedRowChanged += OnGridControlFocusedRowChanged;
            UpdateButtonState();
        }

        void OnGridControlFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonState();
        }


        private void HandleButtonClicked(object sender, ButtonPressedEventArgs e)
        {
            // Ignores the click while the popup is open, when the selected row is not
            // IDynamicText, or when the row has no dynamic string.
            if (((DevExpress.XtraEditors.PopupBaseEdit)sender).IsPopupOpen)
                return;
            var textIDDesignerResouceItem = SelectedRow as IDynamicText;

            if (textIDDesignerResouceItem == null)
                return;

            var dynamicString = textIDDesignerResouceItem.DynamicString;

            if (dynamicString == null)
                return;

            // The dialog is disposed on every path. Only an OK result stores the edited dynamic
            // string on the row and sets this editor's value to its Text.
            using (var dialog = new DynamicTextEditorForm())
            {
                dialog.DynamicString = dynamicString;

                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                textIDDesignerResouceItem.DynamicString = dialog.DynamicString;

                ((DevExpress.XtraEditors.BaseEdit)sender).EditValue = textIDDesignerResouceItem.DynamicString.Text;
            }
        }
    }
}
