using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class AdditionalFileInfoList : List<IAdditionalFileInfo>
    {
        public AdditionalFileInfoList()
        {
        }

        /// <summary>
        /// Copies the items of files; a null sequence throws ArgumentNullException.
        /// </summary>
        public AdditionalFileInfoList(IEnumerable<IAdditionalFileInfo> files)
            : base(files)
        {
        }
    }
}
