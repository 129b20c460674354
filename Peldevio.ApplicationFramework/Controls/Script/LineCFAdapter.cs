using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Adds nothing to ShapeCFAdapter: visibility, enabling and events only.
    /// </summary>
    public class LineCFAdapter : ShapeCFAdapter
    {
        public LineCFAdapter(Line adapted)
            : base(adapted)
        {
        }
    }
}
