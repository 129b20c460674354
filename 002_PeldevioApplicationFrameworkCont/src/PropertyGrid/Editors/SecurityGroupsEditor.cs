/*
 * Registers the SecurityGroupsEditorKey resource as the inline template for security-group
 * properties in the grid.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class SecurityGroupsEditor : PropertyEditor
  {
    public SecurityGroupsEditor()
    {
      this.InlineTemplate = Editors.SecurityGroupsEditorKey;
    }
  }
}
