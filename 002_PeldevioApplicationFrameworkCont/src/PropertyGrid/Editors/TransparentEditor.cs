/*
 * Property editor whose inline template is Editors.TransparentEditorKey, so the grid row uses that
 * resource's template in place of DialogEditor's or another editor's.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// TransparentEditor, don't show any editor content control.
    /// </summary>
    public class TransparentEditor : PropertyEditor
    {
        public TransparentEditor()

        {
            this.InlineTemplate = Editors.TransparentEditorKey;
        }
    }
}
