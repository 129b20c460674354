/*
 * Carries which designer view control part changed visibility and whether it is now visible; both
 * values are fixed at construction because the setters are private.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class DesignerViewControlPartVisibilityEventArgs : EventArgs
    {
        private DesignerViewControlPart m_Part;
        private bool m_IsVisible;

        public DesignerViewControlPart Part
        {
            get { return m_Part; }
            private set { m_Part = value; }
        }

        public bool IsVisible
        {
            get { return m_IsVisible; }
            private set { m_IsVisible = value; }
        }

        public DesignerViewControlPartVisibilityEventArgs(DesignerViewControlPart part, bool isVisible)
        {
            this.Part = part;
            this.IsVisible = isVisible;
        }
    }
}
