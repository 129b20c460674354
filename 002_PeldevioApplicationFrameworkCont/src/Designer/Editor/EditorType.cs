namespace Peldevio.ApplicationFramework.Controls.Designer.Editor
{
  /// <summary>
  /// Gets the type of an editor.
  /// </summary>
  public enum EditorType
  {
    /// <summary>
    /// An editor, which was provided by code in the Controls project or by an addin.
    /// </summary>
    Core,
    /// <summary>
    /// An editor, which was provided by a custom component in a project.
    /// </summary>
    Extension
  }
}
