using System.Collections.Generic;
using System.Windows;
using log4net;
using Peldevio.ApplicationFramework.Controls.Layout;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoFrameworkElement" />
    public class UndoChangeZIndex : UndoFrameworkElement
    {
        /// <summary>
        /// The logger fo this class
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(UndoChangeZIndex));

        /// <summary>
        /// Keyed by element name, because Elements is rebuilt from names on every read and the
        /// element instances may differ between capture and undo.
        /// </summary>
        private Dictionary<string, int> zIndices;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoChangeZIndex"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoChangeZIndex(FrameworkElement frameworkElement, Core.Component.Api.Design.IPeldevioDesignerHost designerHost) :
            base(Translation.UndoChangeZIndex, frameworkElement, designerHost)
        {
            // Captured at construction, so the unit must be created before the z-order change is
            // applied.
            InitializeZIndices();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoChangeZIndex"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="frameWorkElements">The framework elements.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoChangeZIndex(string description, IList<FrameworkElement> frameWorkElements, Core.Component.Api.Design.IPeldevioDesignerHost designerHost) :
            base(description, frameWorkElements, designerHost)
        {
            InitializeZIndices();
        }

        /// <summary>
        /// Records each element's z-index at this moment. Two elements with the same name would
        /// make Add throw on the duplicate key.
        /// </summary>
        private void InitializeZIndices()
        {
            this.zIndices = new Dictionary<string, int>();
            foreach (var element in this.Elements)
            {
                var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(element);
                // ElementNames already drops duplicate names, so one element listed twice adds
                // only one entry.
                this.zIndices.Add(element.Name, adapter.ZIndex);
            }
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            // An element removed from the screen since capture is not in Elements and keeps its
            // current z-index.
            foreach (var element in this.Elements)
            {
                var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(element);
                adapter.ZIndex = this.zIndices[element.Name];
            }

            // The base call runs last, so the restored elements become the selection after their
            // z-order is set.
            base.Undo();
        }
        
        /// <summary>
        /// Registers the redo information.
        /// </summary>
        protected override void RegisterRedoInfo()
        {
            // Create a redo action and register it.
            new UndoChangeZIndex(this.UndoDescription, this.Elements, this.DesignerHost).Register();
        }
    }
}
