using System.Windows;
using System.Windows.Controls;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser.Ribbon
{
    /// <summary>
    ///     This selects either the TextIdTemplate DataTemplate or the TextOnlyTemplate DataTemplate, based on whether
    ///     project has Multi Language Text IDs enabled. If the project does have Multi Language Text IDs enabled, then
    ///     the TextIdTemplate will be used.
    /// </summary>
    public class TextIdBrowserControlDataTemplateSelector : DataTemplateSelector
    {
        private const string TextIdTemplateKey = "TextIdTemplate";
        private const string TextOnlyTemplateKey = "TextOnlyTemplate";
        /// <summary>
        /// The project manager is resolved on first Value access, not at construction.
        /// </summary>
        private readonly ILazy<IProjectManager> m_ProjectManager;

        /// <summary>
        ///     Initializes a new TextIdBrowserControlDataTemplateSelector, which will use the default <see cref="IProjectManager"/>
        /// </summary>
        public TextIdBrowserControlDataTemplateSelector() : this(ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        /// <summary>
        ///     Initializes a new TextIdBrowserControlDataTemplateSelector, which will use <paramref name="projectManager"/> to determine
        ///     if the project has Multi Language Text IDs enabled.
        /// </summary>
        /// <param name="projectManager">The project manager.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="projectManager"/> is <see langword="null"/>.</exception>
        public TextIdBrowserControlDataTemplateSelector(ILazy<IProjectManager> projectManager)
        {
            Assert.IsNotNull(projectManager, global::bqx.hqv(25619));
            m_ProjectManager = projectManager;
        }

        /// <summary>
        ///     When overridden in a derived class, returns a System.Windows.DataTemplate based
        ///     on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>
        ///     Returns a System.Windows.DataTemplate or null. The default value is null.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Returns null for a container that is not a FrameworkElement, since FindResource
            // needs one to search from.
            FrameworkElement frameworkElement = container as FrameworkElement;
            if (frameworkElement == null)
            {
                return null;
            }
            // With no open project, entries get no template and show nothing.
            if (m_ProjectManager.Value.Project == null)
            {
                return null;
            }
            // The flag is read on each call, so every selection follows the currently open
            // project.
            string resourceKey = m_ProjectManager.Value.Project.IsMultiLanguageTextIDsEnabled ? global::bqx.hqv(25970) : global::bqx.hqv(25895);
            // FindResource searches from the container up through its ancestors to the application
            // resources, and throws if the key is absent anywhere. A resource that is not a
            // DataTemplate yields null.
            return frameworkElement.FindResource(resourceKey) as DataTemplate;
        }
    }
}
