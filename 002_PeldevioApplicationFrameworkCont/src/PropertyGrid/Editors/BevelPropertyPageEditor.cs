/*
 * Property page editor that selects the property page type named Bevel.
 */
namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

public class BevelPropertyPageEditor : PropertyPageEditor
{
	public BevelPropertyPageEditor()
	{
		base.SelectedPropertyPageTypeName = "Bevel";
	}
}
