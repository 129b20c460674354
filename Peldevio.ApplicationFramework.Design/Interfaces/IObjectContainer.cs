using System.Collections.ObjectModel;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Items is an ObservableCollection, so views follow adds and removes without polling.
    /// </summary>
    public interface IObjectContainer
    {
        ObservableCollection<IObject> Items { get; }
        void AddObject(IObject objectNode);
        void RemoveObject(IObject objectNode);
    }
}
