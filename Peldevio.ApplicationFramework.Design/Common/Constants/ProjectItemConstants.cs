using System.Drawing;

namespace Peldevio.ApplicationFramework.Common.Constants
{
    public static class ProjectItemConstants
    {
        /// <summary>The size of a screen template's (master screen's) thumbnail.</summary>
        public static readonly Size MASTER_THUMBNAIL_SIZE = new Size(160, 120);
    }
}
