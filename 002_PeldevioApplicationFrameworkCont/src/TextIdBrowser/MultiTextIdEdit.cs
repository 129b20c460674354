/*
 * Editor control paired with MultiTextIdBrowserContainerEdit: its static constructor registers the
 * "MultiTextIdBrowser" editor, the name it also reports as its type.
 */
using DevExpress.XtraEditors;
using Peldevio.ApplicationFramework.Controls.Grid;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    public class MultiTextIdEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        static MultiTextIdEdit()
        {
            MultiTextIdBrowserContainerEdit.RegisterCustomEdit();
        }

        public override string EditorTypeName
        {
            get
            {
                return "MultiTextIdBrowser";
            }
        }

        public MultiTextIdBrowserContainerEdit Properties
        {
            get
            {
                // Null when the base repository item is any other type.
                return base.Properties as MultiTextIdBrowserContainerEdit;
            }
        }
    }
}
