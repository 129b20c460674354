/*
 * Declares two inline property-grid editors for picture alignment, horizontal and vertical, each
 * only pointing InlineTemplate at its own resource key in Editors.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class PictureHorizontalAlignmentEditor : PropertyEditor
    {
        public PictureHorizontalAlignmentEditor()
        {
            this.InlineTemplate = Editors.PictureHorizontalAlignmentEditorKey;
        }
    }

    public class PictureVerticalAlignmentEditor : PropertyEditor
    {
        public PictureVerticalAlignmentEditor()
        {
            this.InlineTemplate = Editors.PictureVerticalAlignmentEditorKey;
        }
    }
}
