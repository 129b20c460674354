using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Entries can only be added one at a time or cleared together, never removed singly.
    /// </summary>
    public interface INavigationInfoContainer
    {
        IEnumerable<INavigationInfo> NavigationInfos { get; }
        void AddNavigationInfo(INavigationInfo navigationInfo);
        void ClearNavigationInfos();
    }
}
