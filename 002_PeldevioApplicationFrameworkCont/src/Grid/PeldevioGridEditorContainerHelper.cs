using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// color editor의 값을 grid column에서 드로우 하고 filter에서 사용 할 수 있도록 하기위하여...
    /// </summary>
    public class PeldevioGridEditorContainerHelper : DevExpress.XtraGrid.GridEditorContainerHelper
    {
        public PeldevioGridEditorContainerHelper(GridControl owner) : base(owner)
        {
        }

        /// <summary>
        /// Returning the custom repository makes the grid pick the color, BrushCF and memo editors
        /// for columns of those types.
        /// </summary>
        protected override DefaultEditorsRepository CreateDefaultEditorsRepository()
        {
            return new PeldevioEditorsRepository();
        }

    }
}
