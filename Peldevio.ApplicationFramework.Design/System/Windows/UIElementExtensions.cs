using System.Windows.Threading;

namespace System.Windows
{
    public static class UIElementExtensions
    {
        /// <summary>Lets the element's dispatcher render now, so that a change shows before the caller goes on.</summary>
        public static void Refresh(this UIElement element)
        {
            element.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { }));
        }
    }
}
