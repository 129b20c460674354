using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>The design-time action menu: groups of entries, each shown with its symbol.</summary>
    public class ActionMenuHost : Control
    {
        private readonly ActionGroupList m_Groups = new ActionGroupList();

        public ActionGroupList Groups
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
