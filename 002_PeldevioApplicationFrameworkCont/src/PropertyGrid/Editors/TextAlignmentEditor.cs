using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Defines a property Editor to configure <see cref="Peldevio.ApplicationFramework.Interfaces.VerticalAlignment"/> <see cref="System.Windows.Controls.Label"/>.
    /// </summary>
	public class TextVerticalAlignmentEditor : PropertyEditor
	{
		/// <summary>
		/// The choices come entirely from the template registered under this key.
		/// </summary>
		public TextVerticalAlignmentEditor()
		{
			this.InlineTemplate = Editors.TextVerticalAlignmentEditorKey;
		}
	}

    /// <summary>
    /// Defines a property Editor to configure <see cref="Peldevio.ApplicationFramework.Interfaces.HorizontalAlignment"/> <see cref="System.Windows.Controls.Label"/>.
    /// </summary>
	public class TextHorizontalAlignmentEditor : PropertyEditor
	{
		/// <summary>
		/// Paired with the vertical editor; only the template key differs.
		/// </summary>
		public TextHorizontalAlignmentEditor()
		{
			this.InlineTemplate = Editors.TextHorizontalAlignmentEditorKey;
		}
	}
}
