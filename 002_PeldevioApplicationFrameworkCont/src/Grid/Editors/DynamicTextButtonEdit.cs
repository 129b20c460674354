/*
 * A button editor for grid cells holding dynamic text. Clicking the button while the grid has a
 * selected row opens DynamicTextEditorForm on that row's DynamicString. If the form returns OK,
 * the edited string is written back to the row, its Text becomes the cell value, and the grid row
 * is posted and committed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
	/// <summary>
	/// The ButtonEdit control that displays Dynamic String( datasource ) 
	/// </summary>
	public class DynamicTextButtonEdit : ButtonEdit
	{
		#region Variables

		public const ButtonPredefines DynamicTextButtonPredefine = ButtonPredefines.Close;

		#endregion

		#region Static Constructor
		/// <summary>
		/// Running Register here makes sure the editor is registered with its repository item
		/// before the first instance is used.
		/// </summary>
		static DynamicTextButtonEdit()
		{
			RepositoryItemDynamicTextButtonEdit.Register();
		}
		#endregion

		#region Constructor
		public DynamicTextButtonEdit()
			: base()
		{

		}
        #endregion

        #region Property
        public override string EditorTypeName
        {
            get { return RepositoryItemDynamicTextButtonEdit.DynamicTextButtonName; }
        }
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public RepositoryItemDynamicTextButtonEdit Properties
		{
			// The cast gives null if the base Properties is some other repository item type.
			get { return base.Properties as RepositoryItemDynamicTextButtonEdit; }
		}

		/// <summary>
		/// Null when the editor is not hosted in a PeldevioGridControl.
		/// </summary>
		private object SelectedRowObject
		{
			get
			{
				var grid = EditorContainer as PeldevioGridControl;

				if ( grid == null )
					return null;

				return grid.GetSelectedObject();
			}
		}

        #endregion Property
        #region Method

		protected override void OnClickButton( EditorButtonObjectInfoArgs buttonInfo )
		{
			// Without a grid-hosted selected row, the click is ignored and the base handler is not
			// called either.
			if ( SelectedRowObject == null )
				return;

			ShowPopupForm();

			// The base handler runs after the modal form has closed.
			base.OnClickButton( buttonInfo );
		}


        /// <summary>
        /// Popup dynamictext editoform.
        /// </summary>
		protected virtual void ShowPopupForm()
		{
			// Rows that do not implement IDynamicText, or whose DynamicString is null, open no
			// form.
			var dynamicTextItem = SelectedRowObject as IDynamicText;

			if ( dynamicTextItem == null )
				return;

			var dynamicString = dynamicTextItem.DynamicString;

			if ( dynamicString == null )
				return;

			DynamicTextEditorForm form = new DynamicTextEditorForm();
			form.DynamicString = dynamicString;

			if ( form.ShowDialog() == System.Windows.Forms.DialogResult.OK )
			{
				dynamicTextItem.DynamicString = form.DynamicString;
				// EditValue is taken from the row after the write-back, so the cell shows what the
				// row now holds.
				this.EditValue = dynamicTextItem.DynamicString.Text;

				OnSetGridIsDirty();
			}
		}

        /// <summary>
        /// Posts the editor value and then commits the current row; outside a PeldevioGridControl
        /// nothing happens.
        /// </summary>
        void OnSetGridIsDirty()
        {
            var grid = EditorContainer as PeldevioGridControl;

            if( grid == null || grid.GridView == null)
            {
                return;
            }

            grid.GridView.PostEditor();
            grid.GridView.UpdateCurrentRow();
        }
        #endregion Method
    }
}
