/*
 * Records one element's rotation angle, read through its layout adapter, when the unit is built,
 * and writes that angle back on undo. Redo uses a second UndoRotate for the same element, which
 * records whatever angle the element has at the moment it is created.
 */
using System.Windows;
using System.Windows.Controls;

using log4net;

using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoRotate : UndoFrameworkElement
    {
        #region Constructors

        public UndoRotate(FrameworkElement frameworkElement, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : base("Undo 'Rotate'", frameworkElement, designerHost)
        {
            var layoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(frameworkElement);
            // The angle is read here, in the constructor, so the unit holds the value from before
            // a rotation only if it is created before that rotation is applied.
            m_Angle = layoutObjectAdapter.RotationAngle;
        }

        #endregion

        #region public Methods

        protected override void Undo()
        {
            LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(Element).RotationAngle = m_Angle;
            base.Undo();
        }

        protected override void RegisterRedoInfo()
        {
            // Creating a new unit reads the element's current angle, and that reading is what redo
            // goes back to.
            UndoRotate undoRotate = new UndoRotate(Element, DesignerHost);
            undoRotate.Register();
        }

        #endregion

        #region fields

        /// <summary>
        /// Set once in the constructor, so every undo of this unit writes the same angle.
        /// </summary>
        private readonly double m_Angle;
        private static readonly ILog s_Log = LogManager.GetLogger(typeof(UndoRotate));
        #endregion // members
    }
}
