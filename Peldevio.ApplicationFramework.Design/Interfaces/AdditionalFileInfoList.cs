using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class AdditionalFileInfoList : List<IAdditionalFileInfo>
    {
    }
}
