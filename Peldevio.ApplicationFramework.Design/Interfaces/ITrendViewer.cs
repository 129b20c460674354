using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Holds its curves in a sortable binding list.
    /// </summary>
    public interface ITrendViewer
    {
        Peldevio.ApplicationFramework.Controls.SortableBindingList<ICurve> Curves { get; }
        void AddCurve(ICurve curve);
        void RemoveCurve(ICurve curve);
    }
}
