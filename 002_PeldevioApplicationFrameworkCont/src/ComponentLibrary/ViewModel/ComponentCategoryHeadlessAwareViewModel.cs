using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    /// <summary>
    /// Root category node that hides itself while the open project targets a headless panel and the
    /// category is not available there. The project is read on every call, so it follows project changes.
    /// </summary>
    public class ComponentCategoryHeadlessAwareViewModel : ComponentCategoryViewModel
    {
        private readonly IProjectManager m_ProjectManager;

        public ComponentCategoryHeadlessAwareViewModel(IComponentCategory category, IComponentCategoryCommandHandler commandHandler, ComponentCategoryViewModel parent, IProjectManager projectManager)
            : base(category, commandHandler, parent)
        {
            m_ProjectManager = projectManager;
        }

        public override bool IsVisible
        {
            get
            {
                IProject project = m_ProjectManager == null ? null : m_ProjectManager.Project;
                return project == null || !project.IsHeadless || Model.IsAvailableOnHeadless;
            }
        }
    }
}
