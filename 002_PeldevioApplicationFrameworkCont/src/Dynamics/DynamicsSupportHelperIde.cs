/*
 * Decides, for the IDE's current selection, whether dynamics can be attached to a named variable
 * or to appearance brushes. The selection and primary selection come from a global selection
 * service, and the selected appearance adapters come from the global command service. Both
 * services are looked up on first use and then cached. The explicit interface members only forward
 * to private methods that build on one another. The selection-based checks narrow the selection to
 * FrameworkElements and require every element to pass the per-element check. The generic
 * appearance check requires every selected adapter's default info to pass the brush check.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.ProjectTarget;
using Core.Api.Platform;
using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	/// <summary>
	/// This class provides all necessary informational support for VarDynamics in all required IDE editors. Called in WB context.
	/// </summary>
	public class DynamicsSupportHelperIde : IDynamicsSupportHelperIde
	{
        #region private fields
        private IGlobalSelectionService m_GlobalSelectionService;
        private IGlobalCommandService m_GlobalCommandService;
        const string c_DefaultStyle = "Default";
        private const string c_StyleName = "StyleName";
        #endregion

        #region private services

        /// <summary>
        /// Resolved on first access and reused afterwards, so later reads skip the service
        /// container.
        /// </summary>
        private IGlobalCommandService GlobalCommands
        {
            get
            {
                if (m_GlobalCommandService == null)
                    m_GlobalCommandService = ServiceContainerCF.GetService<IGlobalCommandService>();

                return m_GlobalCommandService;
            }
        }

        private IGlobalSelectionService GlobalSelectionService
        {
            get
            {
                if (m_GlobalSelectionService == null)
                    m_GlobalSelectionService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();

                return m_GlobalSelectionService;
            }
        }
        #endregion

        #region private selection properties
        /// <summary>
        /// Read from the selection service on each access; the collection itself is not cached.
        /// </summary>
        private ICollection Selection
        {
            get
            {
                return GlobalSelectionService.GetSelectedComponents();
            }
        }

        private object PrimarySelection
        {
            get
            {
                return GlobalSelectionService.PrimarySelection;
            }
        }
        #endregion

        #region IDynamicsSupportHelperIde Members

        bool IDynamicsSupportHelperIde.IsMoveSizeDynamicsSupported(string varName)
        {
            return IsMoveSizeDynamicsSupported(varName);
        }

        bool IDynamicsSupportHelperIde.IsDynamicsSupported<T>()
        {
            return IsDynamicsSupported<T>();
        }

        bool IDynamicsSupportHelperIde.IsBrushDynamicsSupported(IAppearanceInfo appearanceInfoToTest)
        {
            return IsBrushDynamicsSupported(appearanceInfoToTest);
        }

        bool IDynamicsSupportHelperIde.IsDynamicsSupported(string varName)
        {
            return IsDynamicsSupported(varName);
        }

        bool IDynamicsSupportHelperIde.IsDynamicsSupported(IEnumerable<FrameworkElement> frameworkElements, string varName)
        {
            return IsDynamicsSupported(frameworkElements, varName);
        }

        bool IDynamicsSupportHelperIde.IsDynamicsSupported(FrameworkElement frameworkElement, string varName)
        {
            return IsDynamicsSupported(frameworkElement, varName);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Passes only when exactly one component is selected, its layout adapter can be obtained,
        /// and it is not rotated. The ordinary per-variable check then decides.
        /// </summary>
        bool IsMoveSizeDynamicsSupported(string varName)
        {
            // no Rotation dynamics if lasso has more than 1 element
            if (Selection.Count != 1)
            {
                return false;
            }
            ILayoutObjectAdapter layoutObject = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(PrimarySelection) as ILayoutObjectAdapter;
            // Any non-zero angle, for example 90, rejects the element, as does a primary selection
            // with no layout adapter.
            if (layoutObject == null || layoutObject.RotationAngle != 0)
            {
                return false;
            }
            return IsDynamicsSupported(varName);
        }

        /// <summary>
        /// Retrieves whether or not a given IAppearanceInfo supports Dynamics
        /// </summary>
        /// <typeparam name="T">A type extending IAppearanceInfo</typeparam>
        /// <returns></returns>
        bool IsDynamicsSupported<T>() where T : IAppearanceInfo
        {
            // A missing or empty adapter list returns false. Null entries are skipped, so a list
            // holding only nulls passes.
            IList<IAppearanceAdapter> selectedAppearanceAdapters = GlobalCommands.AppearanceCommands.GetSelectedAppearanceAdapters();
            if ((selectedAppearanceAdapters == null) || (selectedAppearanceAdapters.Count == 0))
            {
                return false;
            }

            foreach (IAppearanceAdapter appearanceAdapter in selectedAppearanceAdapters)
            {
                if (appearanceAdapter != null)
                {
                    // Fails as soon as one adapter's default info of type T does not support brush
                    // dynamics.
                    if (IsBrushDynamicsSupported(appearanceAdapter.GetDefaultInfo<T>()) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Retrieves whether or not a given IAppearanceInfo supports Dynamics
        /// </summary>
        /// <returns></returns>
        bool IsBrushDynamicsSupported(IAppearanceInfo appearanceInfoToTest)
        {
            // Checks run in this order. Missing info or no dynamics support fails. An object with
            // no StyleName property, or a null style, passes. An Unknown target passes. Otherwise
            // only the style named Default passes, so "Default" yields true and any other name
            // yields false.
            if (appearanceInfoToTest == null)
            {
                return false;
            }

            if (appearanceInfoToTest.SupportsDynamics == false)
            {
                return false;
            }
            
            // TypeDescriptor looks up StyleName on the dependency object behind the info; the name
            // indexer returns null when no such property exists.
            PropertyDescriptor styleNameProperty = TypeDescriptor.GetProperties(appearanceInfoToTest.DependencyObject)[c_StyleName];
            if (styleNameProperty == null)
            {
                return true;
            }

            object styleName = styleNameProperty.GetValue(appearanceInfoToTest.DependencyObject);
            if (styleName == null)
            {
                return true;
            }

            // Style names are only restricted once a known target platform is set.
            if (ServiceContainerCF.GetService<ITargetService>().CurrentTarget.Id == TargetPlatform.Unknown)
            {
                return true;
            }

            return styleName.ToString() == c_DefaultStyle;
        }

        bool IsDynamicsSupported(string varName)
        {
            if (Selection.Count == 0)
            {
                return false;
            }

            // Items that are not FrameworkElements are dropped. If none remain, the collection
            // overload returns false.
            var collection = Selection.OfType<FrameworkElement>();
            return IsDynamicsSupported(collection,varName);
        }

        bool IsDynamicsSupported(IEnumerable<FrameworkElement> frameworkElements, string varName)
        {
            // Rejecting an empty sequence here keeps the loop below from reporting success for
            // nothing.
            if (frameworkElements.Any() == false)
            {
                return false;
            }

            foreach (FrameworkElement fe in frameworkElements)
            {
                // Stops at the first element that does not support the variable.
                if (IsDynamicsSupported(fe, varName) == false)
                {
                    return false;
                }
            }

            return true;
        }

        bool IsDynamicsSupported(FrameworkElement frameworkElement, string varName)
        {
            // Looked up on every call. If the service is not registered, every element is treated
            // as supporting dynamics.
            IObjectPropertyService objectPropertyService = ServiceContainerCF.GetServiceSafe<IObjectPropertyService>();
            if (objectPropertyService == null)
            {
                return true;
            }
            return objectPropertyService.SupportsDynamics(frameworkElement, varName);
        }

        #endregion
    }
}
