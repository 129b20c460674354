/*
 * A grid cell editor that opens a popup hosting a DataTypeControl and writes the chosen data type
 * onto the selected row's IGlobalDataItem. When the popup is about to open, QueryPopUp finds the
 * row's current type in the control's list and preloads its size and array size. When the control
 * raises SelectionDone, the handler closes the popup, resets the control and, if the choice was
 * accepted, posts and commits the grid row. CloseUp then checks the array size, writes the name,
 * size and array size to the item, and sets the cell text. The grid and the current item are
 * resolved again from the popup's owner edit on every access, so any of them can be null at any
 * step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    public class DataTypePopupEdit : RepositoryItemPopupContainerEdit
    {
        public const string CustomPopupEditName = @"DataTypePopupEdit";

        #region Fields

        private readonly PopupContainerControl popupContainer;
        private readonly DataTypeControl control;

        #endregion

        #region Properties
        private PopupContainerEdit PopupEdit
        {
            // Null until the popup control is attached to an owning editor, which makes GridView
            // and CurrentDataItem null as well.
            get { return PopupControl == null ? null : PopupControl.OwnerEdit; }
        }

        public override string EditorTypeName
        {
            // Must stay equal to CustomPopupEditName, the name under which the static constructor
            // registers this editor.
            get { return @"DataTypePopupEdit"; }
        }

        /// <summary>
        /// Resolves the selected row each time it is read, so it can return null if the editor is
        /// not hosted in a PeldevioGridControl or no row is selected.
        /// </summary>
        private IGlobalDataItem CurrentDataItem
        {
            get { return GridView == null ? null : GridView.GetSelectedObject() as IGlobalDataItem; }
        }

        private PeldevioGridControl GridView
        {
            // The owner edit's parent must be a PeldevioGridControl; an editor hosted anywhere
            // else gets null here.
            get { return PopupEdit == null ? null : PopupEdit.Parent as PeldevioGridControl; }
        } 
        #endregion

        #region Constructor
        public DataTypePopupEdit()
        {
            this.AutoHeight = false;

            popupContainer = new PopupContainerControl();
            this.PopupControl = popupContainer;

            control = new DataTypeControl
            {
                Dock = DockStyle.Fill
            };

            // SelectionDone is the control's way of ending a selection; the handler closes the
            // popup.
            control.SelectionDone += ControlSelectionDone;

            this.CloseUp += CustomPopupEditClosedUp;
            this.QueryPopUp += CustomPopupEditQueryPopUp;

            // Clicks outside, losing focus and the close button do not close the popup, so closing
            // is driven by the control's SelectionDone.
            this.CloseOnOuterMouseClick = false;
            this.ShowPopupCloseButton = false;
            this.CloseOnLostFocus = false;

            popupContainer.Controls.Add( control );
            // The popup has a fixed size of 100 by 141 pixels, and the control fills it.
            popupContainer.Size = new System.Drawing.Size( 100, 141 );

            // Typing is disabled, so the cell value changes through CloseUp setting e.Value.
            this.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Registers PopupContainerEdit as the editor for this repository item, with the popup
        /// container view info, a button painter and popup accessibility, under
        /// CustomPopupEditName.
        /// </summary>
        static DataTypePopupEdit()
        {
            //Register the RepositoryItem and attach it with the platform behavior( ViewInfo & painter )
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( CustomPopupEditName,
                typeof( PopupContainerEdit ),
                typeof( DataTypePopupEdit ),
                typeof( PopupContainerEditViewInfo ),
                new ButtonEditPainter(),
                true, null, typeof( DevExpress.Accessibility.PopupEditAccessible ) ) );
        }

        /// <summary>
        /// Unsubscribes from and disposes the control and container this item created and owns.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( control != null )
                {
                    control.SelectionDone -= ControlSelectionDone;
                    control.Dispose();
                }

                if ( popupContainer != null )
                {
                    popupContainer.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        private void ClearSelection()
        {
            // OwnerEdit is null when no editor currently shows the popup; ClosePopup is then
            // skipped.
            if ( PopupControl.OwnerEdit != null )
            {
                this.PopupControl.OwnerEdit.ClosePopup();
            }

            // The popup is closed before the control is reset, so a CloseUp raised by the close
            // can still read the control's result and selection.
            control.ResetValues();
        }

        private void ControlSelectionDone( object sender, EventArgs e )
        {
            // Both values are read before ClearSelection closes the popup and resets the control,
            // so the steps below use the state from the moment of selection.
            bool accepted = control.DialogResult == DialogResult.OK;
            var grid = GridView;

            ClearSelection();

            if ( accepted )
            {
                if ( grid != null )
                {
                    // PostEditor pushes the editor's value into the row, and UpdateCurrentRow then
                    // commits that row in the grid.
                    grid.GridView.PostEditor();
                }

                if ( grid != null )
                {
                    grid.GridView.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Acts only when the control reports OK; otherwise the cell keeps its value.
        /// </summary>
        void CustomPopupEditClosedUp( object sender, CloseUpEventArgs e )
        {
            if ( control.DialogResult == DialogResult.OK )
            {
                DataTypeInfo dataType = control.SelectedDataTypeInfo;

                // With no selection or no selected row, the item is left untouched and e.Value is
                // not changed.
                if ( dataType == null || CurrentDataItem == null )
                    return;

                // An array size above 1 is accepted only when the item reports IsArrayTagValid;
                // otherwise an error is shown and nothing is written.
                if ( dataType.ArraySize > 1 )
                {
                    if ( !CurrentDataItem.IsArrayTagValid )
                    {
                        MessageBox.Show( string.Format( Resources.Texts.Texts.ArrayIsNotValidForOneOfTheControllersOn, CurrentDataItem.Name ), Resources.Texts.Texts.InvalidArraySize, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1 );
                        return;
                    }
                }

                // The setter may throw for a type that is not valid on this item; the error aborts
                // before Size and ArraySize are written, so the item keeps its old sizes.
                try
                {
                    CurrentDataItem.DataTypeFriendlyName = dataType.DataTypeName;
                }
                catch ( Exception ex )
                {
                    MessageBox.Show( string.Format( Resources.Texts.Texts.DataTypeNotValidOnThisAddress, CurrentDataItem.Name ), Resources.Texts.Texts.InvalidDataType, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1 );
                    return;
                }

                // CurrentDataItem is read from the grid again on each access, so it is checked
                // once more before the remaining writes.
                if ( CurrentDataItem == null ) return;

                CurrentDataItem.Size = dataType.Size;
                CurrentDataItem.ArraySize = dataType.ArraySize;
                e.Value = GetDisplayName( CurrentDataItem, dataType );
            }
        }

        /// <summary>
        /// Builds the cell text from the item's friendly name. For example, a Text item with Size
        /// 20 and ArraySize 4 gives "name(20) [4]", and a non-text type with ArraySize 1 gives only
        /// the name.
        /// </summary>
        private string GetDisplayName( IGlobalDataItem item, DataTypeInfo info )
        {
            string name = item.DataTypeFriendlyName;

            // The Text check reads the item's DataType after CloseUp has assigned the new friendly
            // name.
            if ( item.DataType == BEDATATYPE.Text )
            {
                name += string.Format( @"({0})", info.Size );
            }

			if (info.ArraySize > 1)
			{
                name += String.Format(@" [{0}]", info.ArraySize);
			}
           
            return name;
        }

        /// <summary>
        /// Without a selected row, the popup still opens; the control is neither reset nor
        /// preloaded.
        /// </summary>
        void CustomPopupEditQueryPopUp( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( CurrentDataItem == null )
                return;

            // Matches by name and takes the first hit. The instance found is changed in place
            // below, not copied.
            var dataTypeInfo = control.DataTypeInfos
                .Where( info => info.DataTypeName == CurrentDataItem.DataTypeFriendlyName )
                .FirstOrDefault();

            // If the row's current type is not in the list, the control keeps its previous values.
            if ( dataTypeInfo == null )
                return;

            control.ResetValues();

            // Only Text keeps the row's size. All other types are set back to 1.
            if ( dataTypeInfo.DataTypeName == BEDATATYPETypeConverterHelper.GetFriendlyName( BEDATATYPE.Text ) )
            {
                dataTypeInfo.Size = CurrentDataItem.Size;
            }
            else
            {
                dataTypeInfo.Size = 1; //Size 구한 값이 1이 되어야함
            }

            dataTypeInfo.ArraySize = CurrentDataItem.ArraySize;

            control.SelectedDataTypeInfo = dataTypeInfo;
        }
        #endregion
    }
}
