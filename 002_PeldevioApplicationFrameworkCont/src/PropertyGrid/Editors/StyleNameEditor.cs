/*
 * Gives the style-name property an inline editor template, Editors.StyleNameEditorKey, and nothing
 * more.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class StyleNameEditor : PropertyEditor
    {
        public StyleNameEditor()
        {
            InlineTemplate = Editors.StyleNameEditorKey;
        }
    }
}
