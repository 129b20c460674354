/*
 * Registers the SymbolEditorKey resource as the inline template for a single symbol property in
 * the grid.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class SymbolEditor : PropertyEditor
  {
    public SymbolEditor()
    {
      this.InlineTemplate = Editors.SymbolEditorKey;
    }
  }
}
