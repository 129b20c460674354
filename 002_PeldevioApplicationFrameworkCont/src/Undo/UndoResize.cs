using System.Collections.Generic;
using System.Windows;

using log4net;

using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// This class handles undo and redo of resize operations. If one undo unit represents more than one 
    /// element, all of these elements share the same fixed corner.
    /// </summary>
    public class UndoResize : UndoMergableFrameworkElement
    {
        /// <summary>
        /// Log object.
        /// </summary>
        private static readonly ILog s_Log = LogManager.GetLogger(typeof (UndoResize));

        /// <summary>
        /// Applied to every element on undo, so all merged elements share one fixed corner.
        /// </summary>
        private Corner m_FixedCorner;
        /// <summary>
        /// Keyed by element Name; elements with duplicate names throw when added.
        /// </summary>
        private Dictionary<string, Size> m_Sizes;

        /// <summary>
        /// Creates an instance of the undo unit for one framework element.
        /// </summary>
        /// <param name="designerHost"> Current designer host. </param>
        /// <param name="frameworkElement">Framework element this undo unit represents.</param>
        /// <param name="fixedCorner">Fixed corner which position is not changed when resizing.</param>
        public UndoResize(FrameworkElement frameworkElement, Corner fixedCorner, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : base("Undo 'Resize'", frameworkElement, designerHost)
        {
            InitializeUndoResize(fixedCorner);
        }

        /// <summary>
        /// Creates an instance of the undo unit for one or more framework elements.
        /// </summary>
        /// <param name="frameworkElements">Framework elements this undo unit represents.</param>
        /// <param name="fixedCorner">Fixed corner which position is not changed when resizing.</param>
        /// <param name="designerHost"> Current designer host. </param>
        /// <param name="description">Description of the undo.</param>
        public UndoResize(string description, IList<FrameworkElement> frameworkElements,
                          Corner fixedCorner, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : base(description, frameworkElements, designerHost)
        {
            InitializeUndoResize(fixedCorner);
        }

        /// <summary>
        /// Sizes of all framework elments represented by this undo unit.
        /// </summary>
        public Dictionary<string, Size> Sizes
        {
            get { return m_Sizes; }
            private set { m_Sizes = value; }
        }

        private void InitializeUndoResize(Corner fixedCorner)
        {
            Sizes = new Dictionary<string, Size>();
            m_FixedCorner = fixedCorner;

            foreach (FrameworkElement frameworkElement in Elements)
            {
                var layoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(frameworkElement);
                // Sizes come from the layout adapter rather than the element, so they match what
                // Resize expects on undo.
                Sizes.Add(frameworkElement.Name, new Size(layoutObjectAdapter.Width, layoutObjectAdapter.Height));
            }
        }

        /// <summary>
        /// undo the resize operation
        /// </summary>
        protected override void Undo()
        {
            foreach (FrameworkElement frameworkElement in Elements)
            {
                var layoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(frameworkElement);
                // Resize keeps the fixed corner in place, so for example restoring 100 by 50 from
                // 120 by 60 around the top-left corner leaves the top-left position unchanged.
                layoutObjectAdapter.Resize(Sizes[frameworkElement.Name].Width,
                                           Sizes[frameworkElement.Name].Height, m_FixedCorner);
            }
            // Sizes are applied before base.Undo, matching the order used for properties.
            base.Undo();
        }

        /// <summary>
        /// create the undo unit used for resize redo
        /// </summary>
        protected override void RegisterRedoInfo()
        {
            UndoResize redoUnit = new UndoResize(UndoDescription, Elements, m_FixedCorner, DesignerHost);
            redoUnit.Register();
        }

        /// <summary>
        /// 	Merge with another undo unit.
        /// </summary>
        /// <param name="previousUndoUnit">Undo-unit of same type, that the current unit should merge with.</param>
        /// <returns>True if resizing the item for this unit was merged, false if not.</returns>
        protected override bool Merge(IUndoUnit previousUndoUnit)
        {
            if (previousUndoUnit is not UndoResize undoResize)
            {
                return false;
            }

            bool success = base.Merge(previousUndoUnit);
            if (!success)
            {
                return false;
            }

            foreach (KeyValuePair<string, Size> size in this.Sizes)
            {
                // The earlier unit's size wins for an element already present, so the merged step
                // returns to the oldest size.
                if (!undoResize.Sizes.ContainsKey(size.Key))
                {
                    undoResize.Sizes.Add(size.Key, size.Value);
                }
            }

            return true;
        }

        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            if (base.ShouldBeAddedToUndoStack(previousUndoUnit))
                return true;

            // Assumes base rejected any previous unit that is not an UndoResize.
            UndoResize oldUndoResize = (UndoResize)previousUndoUnit;

            foreach (var currentSize in Sizes)
            {
                // An element absent from the previous unit means something new changed, so the
                // unit is kept.
                if (!oldUndoResize.Sizes.TryGetValue(currentSize.Key, out Size oldSize))
                    return true;

                // Size equality is exact on both doubles; any tiny difference counts as a change.
                if (currentSize.Value != oldSize)
                    return true;
            }

            // All sizes match the previous unit, so adding this unit would record an edit that
            // changed nothing.
            return false;
        }
    }
}
