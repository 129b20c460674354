/*
 * A button editor for grid cells holding an expression name. On a click it uses reflection to read
 * the current name from the selected row's property whose name is the focused column's FieldName.
 * It then shows SelectExpressionDialog seeded with that name. If the dialog returns true, it
 * writes the chosen name back through the same property, updates EditValue, and posts and commits
 * the grid row.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Interfaces;
using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraGrid.Columns;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    public class ExpressionButtonEdit : ButtonEdit
    {
        static ExpressionButtonEdit()
        {
            //Register the control properties
            RepositoryItemExpressionButtonEdit.Register();
        }

        #region Property
        public override string EditorTypeName
        {
            get { return RepositoryItemExpressionButtonEdit.ExpressionButtonName; }
        }
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        public RepositoryItemExpressionButtonEdit Properties
        {
            get { return base.Properties as RepositoryItemExpressionButtonEdit; }
        }

        /// <summary>
        /// Null when the editor is not hosted in a PeldevioGridControl.
        /// </summary>
        protected object SelectedRowObject
        {
            get
            {
                var grid = EditorContainer as PeldevioGridControl;

                if ( grid == null )
                    return null;

                return grid.GetSelectedObject();
            }
        }

        /// <summary>
        /// Null outside a PeldevioGridControl; otherwise the column focused in the grid's view.
        /// </summary>
        private GridColumn FocusedColumn
        {
            get
            {
                var grid = EditorContainer as PeldevioGridControl;

                if ( grid != null )
                {
                    return grid.GridView.FocusedColumn;
                }
                return null;
            }
        }

        /// <summary>
        /// Null when there is no selected row or focused column, or when no matching property
        /// exists.
        /// </summary>
        private PropertyInfo SelectedRowProperty
        {
            get
            {
                var selectedRow = SelectedRowObject;
                var column = FocusedColumn;

                if ( selectedRow == null
                    || column == null )
                {
                    return null;
                }

                //Alarm Console에서는 ILogItem, IAlarmItem interface가 동일한 property를 가지고 있기 때문에 selectedRow가 ILogItem과 IAlarmItem으로 구현된 instance에 대해서 캐스팅을 수행하여 예외처리할 수 없다.
                if ( ( selectedRow is ILogItem ) || ( selectedRow is IAlarmItem ) )
                {
                    // An object implementing both interfaces is treated as ILogItem, because that
                    // check comes first.
                    Type baseDataItemType = selectedRow is ILogItem ? typeof( ILogItem ) : typeof( IAlarmItem );
                    // Explicit interface implementations are found by reflection as non-public
                    // properties named after the interface's full name, for example "<full name of
                    // ILogItem>.Message" for a column whose FieldName is "Message"; hence the
                    // NonPublic flag below.
                    string newFieldName = string.Format( @"{0}.{1}", baseDataItemType.FullName, column.FieldName );
                    return selectedRow.GetType().GetProperty( newFieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy );
                }

                // Other rows are searched only for a public instance property named exactly as the
                // column's FieldName.
                return selectedRow.GetType().GetProperty( column.FieldName );
            }
        }

        protected virtual string SelectedExpressionName
        {
            get
            {
                PropertyInfo info = SelectedRowProperty;

                if ( info == null )
                {
                    // When no property is found, the result is an empty string. A property whose
                    // value is not a string gives null through the "as" cast.
                    return string.Empty;
                }

                return info.GetValue( SelectedRowObject, null ) as string;
            }
            set
            {
                PropertyInfo info = SelectedRowProperty;

                if ( info == null )
                    return;

                // Writes through the same property that the getter reads; when none is found, the
                // set does nothing.
                info.SetValue( SelectedRowObject, value, null );
            }
        }

        #endregion Property
        #region Method

        /// <summary>
        /// Called when 'ExpressionButtonEdit' clicked
        /// </summary>
        /// <param name="buttonInfo">buttonInfo</param>
        protected override void OnClickButton( EditorButtonObjectInfoArgs buttonInfo )
        {
            if ( SelectedRowObject == null )
                return;

            ShowSelectExpressionDialog();

            base.OnClickButton( buttonInfo );
        }

        private void ShowSelectExpressionDialog()
        {
            // The dialog starts from the row's current expression name.
            var dialog = new SelectExpressionDialog( SelectedExpressionName );

            dialog.ShowDialog();

            // dialog's DialogResult is nullable. To avoid any unnecessary property modification, use nullable's null-check method(it is recommended)
            if ( dialog.DialogResult.HasValue )
            {
                // Only an explicit true applies the choice; false or no result leaves the row
                // unchanged.
                if ( dialog.DialogResult.Value )
                {
                    // The row is updated first, then the cell value, then the grid, so the posted
                    // value matches the row.
                    SelectedExpressionName = dialog.ExpressionName;
                    // To show the changed value at grid control, use EditValue property.
                    this.EditValue = dialog.ExpressionName;
                    OnSetGridIsDirty();
                }
            }
        }

        /// <summary>
        /// Posts the editor value and then commits the current row; outside a PeldevioGridControl
        /// nothing happens.
        /// </summary>
        void OnSetGridIsDirty()
        {
            var grid = EditorContainer as PeldevioGridControl;

            if ( grid == null || grid.GridView == null )
            {
                return;
            }

            grid.GridView.PostEditor();
            grid.GridView.UpdateCurrentRow();
        }
        #endregion Method

    }
}
