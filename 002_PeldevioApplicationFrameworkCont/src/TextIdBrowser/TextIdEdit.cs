/*
 * A DevExpress popup editor named "TextId". Its static constructor registers the custom edit
 * before any instance exists.
 */
using DevExpress.XtraEditors;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    public class TextIdEdit : PopupContainerEdit
    {
        static TextIdEdit()
        {
            TextIdBrowserContainerEdit.RegisterCustomEdit();
        }

        public override string EditorTypeName
        {
            get { return "TextId"; }
        }

        public new TextIdBrowserContainerEdit Properties
        {
            // The as-cast returns null if the base properties are some other type.
            get { return base.Properties as TextIdBrowserContainerEdit; }
        }
    }
}
