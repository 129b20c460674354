using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   /// <summary>
   /// A PdfFileBrowseEditor allowing for browsing and importing PDF files and selecting one of them.
   /// </summary>
   public class PdfFileBrowseEditor : PropertyEditor
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public PdfFileBrowseEditor()
      {
         // The inline editor look comes from the resource template under this key; this class
         // itself adds no behaviour.
         InlineTemplate = Editors.PdfFileBrowseEditorKey;
      }
   }
}
