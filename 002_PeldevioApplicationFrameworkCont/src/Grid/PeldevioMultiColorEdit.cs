using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;


namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Button edit whose cell shows a strip of colour swatches instead of text.
    /// </summary>
    public class PeldevioMultiColorEdit : ButtonEdit
    {
        /// <summary>
        /// Registration must happen before the first editor is created, so the type's static
        /// constructor triggers it.
        /// </summary>
        static PeldevioMultiColorEdit()
        {
            PeldevioRepositoryMultiColorEdit.RegisterCustomEdit();
        }

        [JetBrains.Annotations.UsedImplicitly]
        public new PeldevioRepositoryMultiColorEdit Properties => base.Properties as PeldevioRepositoryMultiColorEdit;

        /// <summary>
        /// Gets the name of the edit used to represent this type in a Form Layout.
        /// </summary>
        public override string EditorTypeName => "PeldevioMultiColorEdit";
    }

}
