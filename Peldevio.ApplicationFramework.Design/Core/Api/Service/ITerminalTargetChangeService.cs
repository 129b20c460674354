using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Moves a project to another panel type or screen size, asking the user how.</summary>
    public interface ITerminalTargetChangeService
    {
        void QueryTransformProject(IProject project, ITerminal terminal, Size newScreenSize, string header, bool keepScreenSize, object state, FrameworkElement owner, bool showScreenLayoutHint, bool isTargetChanged);

        /// <summary>Replaces appearance settings that a Windows CE panel can't show.</summary>
        void TransformUnsupportedAppearancePropertiesInCE(FrameworkElement element);
    }
}
