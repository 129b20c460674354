/*
 * Registers the TagEditorKey resource as the inline template for data-source selector properties
 * in the WPF property grid.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class DataSourceSelectorEditor : PropertyEditor
  {
    public DataSourceSelectorEditor()
    {
      this.InlineTemplate = Editors.TagEditorKey;
    }
  }
}
