using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.NavigationControls
{
    /// <summary>The entries of a navigation control, as the grid of its editor edits them.</summary>
    public class NavigationInfoList : BindingList<INavigationInfo>
    {
    }
}
