using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Base class for dialog editors
    /// </summary>
    public abstract class DialogEditor : PropertyEditor
    {
        public DialogEditor()
        {
            // Every dialog editor starts with the read-only inline template; a subclass
            // constructor runs later and can replace it.
            this.InlineTemplate = Editors.DialogReadonlyEditorKey;
        }
    }
}
