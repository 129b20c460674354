/*
 * The popup container control for the multi-language text-ID editor. Its static constructor
 * registers the editor so the name it reports resolves, and Properties returns the repository item
 * as MultiLanguageTextIdBrowserContainerEdit, or null if the item is of another type.
 */
using DevExpress.XtraEditors;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    public class MultiLanguageTextIdEdit : PopupContainerEdit
    {
        static MultiLanguageTextIdEdit()
        {
            MultiLanguageTextIdBrowserContainerEdit.RegisterCustomEdit();
        }

        public override string EditorTypeName
        {
            get { return MultiLanguageTextIdBrowserContainerEdit.MultiLanguageCustomPopupEditName; }
        }

        public new MultiLanguageTextIdBrowserContainerEdit Properties
        {
            get { return base.Properties as MultiLanguageTextIdBrowserContainerEdit; }
        }
    }
}
