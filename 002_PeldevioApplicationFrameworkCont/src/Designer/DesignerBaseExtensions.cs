using System.ComponentModel.Design;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls.Utilities;

    /// <summary>
    /// Extension methods for IDesignerBase
    /// </summary>
    public static class DesignerBaseExtensions
    {
        /// <summary>
        /// Selects an object.
        /// </summary>
        /// <param name="designerBase">the designer base</param>
        /// <param name="objectToSelect">the object to select</param>
        public static void SelectObject(this IDesignerBase designerBase, object objectToSelect)
        {
            // While a selection scope exists and does not commit its selection, the request is
            // dropped without notice. Callers cannot tell that nothing was selected.
            if ((SelectionScope.Current == null) || SelectionScope.Current.CommitSelection)
            {
                designerBase.SelectionService.SetSelectedComponents(new object[] { objectToSelect });
            }
        }

        /// <summary>
        /// Selects an object.
        /// </summary>
        /// <param name="designerBase">the designer base</param>
        /// <param name="objectToSelect">the object to select</param>
        /// <param name="selectionTypes">the selection types</param>
        public static void SelectObject(this IDesignerBase designerBase, object objectToSelect, SelectionTypes selectionTypes)
        {
            // This uses the same scope rule as the overload above, with the given selection types
            // passed on to the selection service.
            if ((SelectionScope.Current == null) || SelectionScope.Current.CommitSelection)
            {
                designerBase.SelectionService.SetSelectedComponents(new object[] { objectToSelect }, selectionTypes);
            }
        }
    }
}
