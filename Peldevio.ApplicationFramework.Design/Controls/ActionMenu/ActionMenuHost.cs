using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>The design-time action menu: groups of entries, each shown with its symbol.</summary>
    public class ActionMenuHost : Control
    {
        private readonly SortableBindingList<IActionGroup> m_Groups = new SortableBindingList<IActionGroup>();

        public SortableBindingList<IActionGroup> Groups
        {
            get { return m_Groups; }
        }

        /// <summary>Shows the symbols the groups and entries now name.</summary>
        public void UpdateSymbols()
        {
            m_Groups.ResetBindings();
            InvalidateVisual();
        }
    }
}
