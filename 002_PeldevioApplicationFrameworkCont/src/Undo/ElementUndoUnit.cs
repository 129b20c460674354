/*
 * Undo units built on this base keep only an element's name, read when they are constructed, and
 * find the element again by that name each time they act. The lookup goes through the designer
 * host of whichever designer is active at that moment. It returns null when there is no active
 * designer, no host or no element with that name, and the derived units treat null as nothing to
 * do.
 */
using System.ComponentModel.Design;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public abstract class ElementUndoUnit : UndoUnit
    {
        /// <summary>
        /// The name is copied once, so if the element is renamed later, lookups by this stored name
        /// no longer find it.
        /// </summary>
        readonly string elementName;

        public ElementUndoUnit(FrameworkElement element, string undoDescription) : base(undoDescription)
        {
            elementName = element.Name;
        }

        public string ElementName
        {
            get { return elementName; }
        }

        protected FrameworkElement GetFrameworkElement()
        {
            return GetFrameworkElement(ElementName);
        }

        protected static FrameworkElement GetFrameworkElement(string elementName)
        {
            var rootDesigner = GetRootDesigner();
            if (rootDesigner != null)
            {
                var element = rootDesigner.FindElementByName(elementName);
                if (element != null)
                {
                    return element;
                }
            }
            return null;
        }

        private static IScreenRootDesigner GetRootDesigner()
        {
            var service = ServiceContainerCF.GetService<IDesignerEventService>();
            if (service.ActiveDesigner != null)
            {
                // A missing host service gives null here, which falls through to the null return
                // below.
                var host = (IPeldevioDesignerHost)service.ActiveDesigner.GetService(typeof(IPeldevioDesignerHost));
                if (host != null)
                {
                    return (IScreenRootDesigner)host.RootDesigner;
                }
            }
            return null;
        }
    }
}
