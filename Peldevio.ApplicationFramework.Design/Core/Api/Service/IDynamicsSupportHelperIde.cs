using System.Collections.Generic;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Tells the designer's editors which dynamics the selected objects support.</summary>
    public interface IDynamicsSupportHelperIde
    {
        /// <summary>
        /// Move and size dynamics are asked about separately from the other dynamics.
        /// </summary>
        bool IsMoveSizeDynamicsSupported(string varName);

        bool IsDynamicsSupported<T>() where T : IAppearanceInfo;

        bool IsBrushDynamicsSupported(IAppearanceInfo appearanceInfoToTest);

        bool IsDynamicsSupported(string varName);

        /// <summary>
        /// Asks about several selected elements at once.
        /// </summary>
        bool IsDynamicsSupported(IEnumerable<FrameworkElement> frameworkElements, string varName);

        bool IsDynamicsSupported(FrameworkElement frameworkElement, string varName);
    }
}
