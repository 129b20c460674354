using System;
using System.Linq;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.TextItemControl;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    [UserRepositoryItem("RegisterCustomEdit")]
    public class TextIdBrowserContainerEdit : TextIdBrowserContainerEditBase
    {
        public const string CustomPopupEditName = "TextIdEdit";

        static TextIdBrowserContainerEdit()
        {
            // Runs once per type, so the "TextIdEdit" entry exists before a grid creates the
            // editor.
            RegisterCustomEdit();
        }

        public static void RegisterCustomEdit()
        {
            // If the customer edit is placed within a DevExpress "in place" control whenever 
            // it is to be displayed the RepositoryItem.CreateViewInfo() method will be called to 
            // get an appropriate ViewInfo object. As we pass a type and no instance for the third 
            // parameter of EditorClassInfo the infrastructure will try to create an instance of the 
            // specified viewInfoType. 
            // As the constructor for the ViewInfo class requires a reference to a repository item 
            // this constructor would fail if no instantiation of the repository item can be created 
            // by creating an instance of the ViewInfo class (e.g. the constructor calls a parameterized 
            // constructor with "new XXXViewInfo(new XXXRepositoryItem())") 
            // As a result we have to create this constructor for the repository control with no parameter 
            // otherwise we won't be able to display this control within a grid.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(TextIdBrowserContainerEdit.CustomPopupEditName,
                typeof(TextIdEdit),
                typeof(TextIdBrowserContainerEdit),
                typeof(DisplayTextEditViewInfo<TextIdBrowserContainerEdit>),
                new ButtonEditPainter(),
                true,
                null,
                typeof(DevExpress.Accessibility.PopupEditAccessible)
            ));
        }

        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                // Virtual so derived items can copy more state; it runs inside the update block so
                // only one change notification follows.
                SetGridControl(item);
            }
            finally
            {
                this.EndUpdate();
            }
        }

        protected virtual void SetGridControl(RepositoryItem item)
        {
            var source = item as TextIdBrowserContainerEdit;

            // Other repository item types leave GridControl as it was.
            if (source == null)
            {
                return;
            }

            GridControl = source.GridControl;
            Assert.IsNotNull(GridControl);
        }

        public override string EditorTypeName
        {
            get
            {
                return TextIdBrowserContainerEdit.CustomPopupEditName;
            }
        }

        protected override object GetBoundItemFromRow(int rowHandle)
        {
            // Invalid handles, such as a new-item row, return null rather than reading a row.
            if (!GridControl.GridView.IsValidRowHandle(rowHandle))
            {
                return null;
            }

            var boundItem = GridControl.GridView.GetRow(rowHandle);
            // The row may be the resource item itself; otherwise its data bindings are searched.
            if (boundItem is IDesignerResourceItem)
            {
                return boundItem as IDesignerResourceItem;
            }

            return ResolveDesignerResourceItem(boundItem as System.Windows.Forms.IBindableComponent);
        }

        private static IDesignerResourceItem ResolveDesignerResourceItem(System.Windows.Forms.IBindableComponent bindableComponent)
        {
            // Components without bindings give null; with bindings, at least one design-time
            // binding to a resource item is asserted.
            if (bindableComponent == null || bindableComponent.DataBindings.Count < 1)
            {
                return null;
            }

            var designTimeBinding =
                bindableComponent.DataBindings.OfType<DesignTimeBinding>()
                    .Where(a => a.DataSource is IDesignerResourceItem)
                    .FirstOrDefault();
            Assert.IsNotNull(designTimeBinding);

            return designTimeBinding.DataSource as IDesignerResourceItem;
        }
    }
}
