namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Defines the action property page editor.
    /// </summary>
    /// <remarks>
    /// Property editors can be registered for specific properties or a component property type, which overrides the default editor for that type.
    /// </remarks>
    public class ActionPropertyPageEditor : PropertyPageEditor
    {
        /// <summary>
        /// Intializes a new instance of the <see cref="ActionPropertyPageEditor" /> class.
        /// </summary>
        public ActionPropertyPageEditor()
        {
            // The page is chosen by full type name, so renaming or moving that type breaks this
            // editor without a compile error.
            this.SelectedPropertyPageTypeName = "Peldevio.ApplicationFramework.Disposable.Actions.ViewModels.ActionPropertyPageViewModel";
        }
    }
}
