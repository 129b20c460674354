using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerEditor
    {
        string Name { get; }
        string DisplayName { get; }
        FrameworkElement Container { get; }
        /// <summary>
        /// Activate(false) and Deactivate are separate members; nothing here says they do the same
        /// thing.
        /// </summary>
        void Activate(bool activate);
        void Deactivate();
        void Close();
    }
}
