/*
 * Lists the dynamics converters that fit a property's type and builds a Windows Forms editor for a
 * chosen converter. Each converter's name, description and editor type name come from the
 * DynamicsConverterAttribute on its class, packed into a ConverterInfo. One shared instance,
 * created on first use, holds lazy handles to the feature security service and the project
 * manager. These are read only when a string property asks whether the text-ID converter may be
 * offered. Editors are created by reflection from the type name stored in the ConverterInfo.
 */
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using Core.Api.Feature;
using Peldevio.ApplicationFramework.Common.Features;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common;
using Core.Api.Utilities;


namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Factory for dynamics converters.
    /// </summary>
    public partial class DynamicsConverterFactory
    {
        /// <summary>
        /// Filled on the first read of Instance and returned on every later read.
        /// </summary>
        private static DynamicsConverterFactory _instance;

        private readonly ILazy<IFeatureSecurityServiceIde> _featureSecurityService;
        private readonly ILazy<IProjectManager> _projectManager;

        /// <summary>
        /// Hands lazy handles from the service container to the main constructor, which does the
        /// checks and stores them.
        /// </summary>
        private DynamicsConverterFactory()
            : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        private DynamicsConverterFactory(
            ILazy<IFeatureSecurityServiceIde> featureSecurityService,
            ILazy<IProjectManager> projectManager)
        {
            // Only the handles are checked here. The wrapped project manager may still be null,
            // which IsIdeMultiLanguageTextsDisabled treats as disabled.
            Assert.IsNotNull(featureSecurityService, "featureSecurityService");
            Assert.IsNotNull(projectManager, "projectManager");

            _featureSecurityService = featureSecurityService;
            _projectManager = projectManager;
        }

        /// <summary>
        /// Singleton instance of the factory.
        /// </summary>
        public static DynamicsConverterFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DynamicsConverterFactory();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Returns true when the feature is not activated or there is no project manager. Otherwise
        /// it returns true only when a project is open with text IDs turned off, so with no project
        /// open the text-ID converter is offered.
        /// </summary>
        private bool IsIdeMultiLanguageTextsDisabled()
        {
            if (!_featureSecurityService.Value.IsActivated<MultiLanguageTextIDsFeature>())
            {
                return true;
            }

            if (_projectManager.Value == null)
            {
                return true;
            }

            return _projectManager.Value.IsProjectOpen && !_projectManager.Value.Project.IsMultiLanguageTextIDsEnabled;
        }

        /// <summary>
        /// Gets all converters for the specified <see cref="propertyType"/>.
        /// </summary>
        /// <param name="propertyType">The target type of the dynamics converters.</param>
        /// <returns>List of all valid dynamics converters for the specified propert type.</returns>
        public List<ConverterInfo> GetConverters(Type propertyType)
        {
            // A type matched by no branch, such as long, decimal or a nullable, gives an empty
            // list rather than null.
            var converters = new List<ConverterInfo>();

            if ((propertyType == typeof (bool)) || (propertyType == typeof (Visibility)))
            {
                // Visibility shares the bool converter.
                converters.Add(GetConverterInfo<BoolDynamicsConverter>());
            }
            else if (IsNumerical(propertyType))
            {
                // IsNumerical admits only int, double, float and byte.
                converters.Add(GetConverterInfo<LinearConverter>());
                converters.Add(GetConverterInfo<RawConverter>());
            }
            else if (propertyType == typeof (Brush))
            {
                converters.Add(GetConverterInfo<BrushDynamicsConverter>());
            }
            else if (propertyType == typeof (string))
            {
                converters.Add(GetConverterInfo<RawConverter>());
                converters.Add(GetConverterInfo<MessageLibraryDynamicsConverter>());

                // Only string properties depend on the feature and project state. Every other
                // branch is decided by the type alone.
                if (!IsIdeMultiLanguageTextsDisabled())
                {
                    converters.Add(GetConverterInfo<TextIdConverter>());
                }
            }
            else if (propertyType == typeof (object))
            {
                converters.Add(GetConverterInfo<RawConverter>());
            }

            return converters;
        }

        private static bool IsNumerical(Type type)
        {
            return type == typeof (int) ||
                   type == typeof (double) ||
                   type == typeof (float) ||
                   type == typeof(byte);
        }

        /// <summary>
        /// Returns null when the class lacks DynamicsConverterAttribute, and GetConverters adds
        /// that null to its list as is.
        /// </summary>
        private static ConverterInfo GetConverterInfo<T>()
        {
            var converterAttribute = GetConverterAttribute(typeof (T));

            return converterAttribute == null ? null : new ConverterInfo(typeof (T), converterAttribute.Name, converterAttribute.Description, converterAttribute.TypeName);
        }

        /// <summary>
        /// Gets the editor for the given converter.
        /// </summary>
        /// <param name="converterInfo">The dynamics converter you need the editor for.</param>
        /// <param name="dependencyProperty">The dependency you want to edit.</param>
        /// <returns>Windows Forms control.</returns>
        public Control GetConverterEditor(ConverterInfo converterInfo, DependencyProperty dependencyProperty)
        {
            // Without an assembly-qualified name, Type.GetType searches only the calling assembly
            // and the core library. An unresolved name yields null here instead of an exception.
            var editor = Type.GetType(converterInfo.EditorTypeName);

            if (editor == null)
            {
                return null;
            }

            // The editor type needs a public parameterless constructor. A created object that is
            // not a Windows Forms Control gives null.
            var control = Activator.CreateInstance(editor) as Control;

            if (control == null)
            {
                return null;
            }

            // Only editors deriving from DynamicsEditorBase are told which property they edit.
            // Other controls are returned as created.
            var editorBase = control as DynamicsEditorBase;

            if (editorBase != null)
            {
                editorBase.DependencyProperty = dependencyProperty;
            }
            return control;
        }

        private static DynamicsConverterAttribute GetConverterAttribute(Type type)
        {
            // TypeDescriptor reads the class's attributes, including any that type descriptors add
            // at run time.
            return TypeDescriptor.GetAttributes(type)[typeof (DynamicsConverterAttribute)] as DynamicsConverterAttribute;
        }
    }
}
