using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGroupAppearanceAdapter : IAppearanceAdapter
    {
        IEnumerable<T> GetAppearanceInfos<T>() where T : IAppearanceInfo;
        /// <summary>
        /// Takes a List of the base type, while getting works per generic T.
        /// </summary>
        void SetAppearanceInfos(List<IAppearanceInfo> appearanceInfos);
    }
}
