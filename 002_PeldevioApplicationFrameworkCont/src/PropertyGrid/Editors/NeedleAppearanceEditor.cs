using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   /// <summary>
   /// An editor for the needle appearance.
   /// </summary>
   public class NeedleAppearanceEditor : PropertyEditor
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public NeedleAppearanceEditor()
      {
         // The needle choices are shown by the template under this key, which is expected to host
         // NeedleComboBox.
         InlineTemplate = Editors.NeedleAppearanceEditorKey;
      }
   }
}
