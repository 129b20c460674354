/*
 * Builds the multi-label text editor for the selected label, bound to its texts property and using
 * the current multiline and word-wrap settings.
 */
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Label
{
    public class LabelTextViewModel : AutoSizeTextViewModel
    {
        public LabelTextViewModel()
        {
        }

        protected override MultiLabelEditorControl CreateMultiLabelEditorControl()
        {
            // The explicit cast throws InvalidCastException when the primary selection is not a
            // Label.
            return new MultiLabelEditorControl((Peldevio.ApplicationFramework.Controls.Label)PrimarySelection,
                Peldevio.ApplicationFramework.Controls.Label.TextsProperty,
                MultiLine,
                WordWrap);
        }
    }
}
