using System.Windows;
using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Layout
{
    /// <summary>Gives the layout adapter of a screen element: a line's own one, the canvas layout for every other element.</summary>
    public class LayoutObjectAdapterFactory : ILayoutObjectAdapterFactoryCF
    {
        private static readonly LayoutObjectAdapterFactory s_Instance = new LayoutObjectAdapterFactory();

        public static LayoutObjectAdapterFactory Instance
        {
            get { return s_Instance; }
        }

        /// <summary>The adapter of the element; null for an object that is not an element.</summary>
        public LayoutObjectAdapter GetLayoutObjectAdapter(object layoutObject)
        {
            Line line = layoutObject as Line;
            if (line != null)
                return new LayoutObjectAdapterLine(line);
            FrameworkElement element = layoutObject as FrameworkElement;
            return element == null ? null : new LayoutObjectAdapter(element);
        }

        ILayoutObjectAdapterCF ILayoutObjectAdapterFactoryCF.GetLayoutObjectAdapter(object layoutObject)
        {
            return GetLayoutObjectAdapter(layoutObject);
        }
    }
}
