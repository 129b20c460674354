using System.Windows.Controls.WpfPropertyGrid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// PropertySheetEditor for effect on behaviors and visual triggers
    /// </summary>
    public class EffectPropertyPageEditor : PropertyPageEditor
    {
        public EffectPropertyPageEditor()
            : base()
        {
            // Fixes this editor to the effects sheet. The inherited ShowDialog passes this name to
            // the property sheet service.
            this.SelectedPropertyPageTypeName = PropertySheetTypes.Effects;
        }
    }
}
