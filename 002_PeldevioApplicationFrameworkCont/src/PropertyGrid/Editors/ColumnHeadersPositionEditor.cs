using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
	/// <summary>
	/// Inline editor for orientation values of Windows Forms controls, shown through its own
	/// template key.
	/// </summary>
	public class WinFormsOrientationEditor : PropertyEditor
	{
		public WinFormsOrientationEditor()
		{
			this.InlineTemplate = Editors.WinFormsOrientationEditorKey;
		}
	}

    /// <summary>
	/// Property editor, which is used to changed the <see cref="System.Windows.Controls.Orientation"/> of a <see cref="Label"/>
	/// </summary>
	public class OrientationEditor : PropertyEditor
	{
		/// <summary>
		/// Only the template differs from the Windows Forms variant.
		/// </summary>
		public OrientationEditor()
		{
			this.InlineTemplate = Editors.OrientationEditorKey;
		}
	}
}
