/*
 * Describes two component library categories through IComponentCategory. The first is a writable,
 * monitored category kept in a folder of the current project, and the second is a read-only symbol
 * category located in the symbol service's folder. When HidePrefixedComponentFeature is active,
 * both reject file names that start with the unused-components prefix. The project category
 * accepts every other file, while the symbol category also requires an image, text, component
 * library or media file. The project category receives its services as lazy wrappers in its
 * constructor, while the symbol category resolves its services from ServiceContainerCF on each
 * call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Features;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.GlobalServices;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    public class ProjectFilesCategory : IComponentCategory
    {
        /// <summary>
        /// The services are read through Value only inside FileSystemPath and
        /// IsSupportedFileFormat, never in the constructor.
        /// </summary>
        private readonly ILazy<IFeatureSecurityServiceIde> _featureService;
        private readonly ILazy<IProjectManager> _projectManagerService;

        public ProjectFilesCategory()
            : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        public ProjectFilesCategory(ILazy<IFeatureSecurityServiceIde> featureService, ILazy<IProjectManager> projectManager)
        {
            _featureService = featureService;
            _projectManagerService = projectManager;
        }

        public string Name
        {
            get { return ComponentLibraryConstants.ProjectFilesCategoryName; }
        }

        public string FileSystemPath
        {
            // Computed on each get, so the path follows the project that is open at the time; a
            // project folder Proj gives Proj combined with the category name.
            get { return Path.Combine(_projectManagerService.Value.Project.FolderPath, ComponentLibraryConstants.ProjectFilesCategoryName); }
        }

        public bool IsReadOnly
        {
            get { return false;}
        }

        public bool IsMonitored
        {
            get { return true; }
        }

        public IEnumerable<IComponentCategory> SubCategories => Enumerable.Empty<IComponentCategory>();

        public bool ForceRawFileImport
        {
            get { return true; }
        }

        /// <summary>
        /// Because this is an explicit implementation, the value can only be read through an
        /// IComponentCategory reference.
        /// </summary>
        bool IComponentCategory.IsAvailableOnHeadless
        {
            get { return true; }
        }

        public bool IsSupportedFileFormat(string fileName)
        {
            // When the feature is off, every file name is accepted.
            if (_featureService.Value.IsActivated<HidePrefixedComponentFeature>())
            {
                string name = Path.GetFileName(fileName);
                // Only the file name part is tested, ignoring case, so the prefix on a parent
                // folder does not count; name is null only when fileName is null.
                if (name != null && name.StartsWith(GlobalServices.ComponentLibraryConstants.FLD_UNUSED_COMPONENTS_PREFIX, System.StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    using System.IO;
    using System.Linq;
    using Core.Api.Feature;
    using Core.Api.Service;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Features;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.GlobalServices;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities;
    using Peldevio.ApplicationFramework.Interfaces;

    public class SymbolLibraryCategory : IComponentCategory
    {
        public string Name
        {
            get { return ComponentLibraryConstants.SymbolLibraryCategoryName; }
        }

        public string FileSystemPath
        {
            // The service is looked up on every get rather than stored, so this class keeps no
            // fields.
            get { return ServiceContainerCF.GetService<ISymbolServiceIde>().SymbolFolderPath; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool IsMonitored
        {
            get { return false; }
        }

        public IEnumerable<IComponentCategory> SubCategories => Enumerable.Empty<IComponentCategory>();

        public bool ForceRawFileImport
        {
            get { return false; }
        }

        bool IComponentCategory.IsAvailableOnHeadless
        {
            get { return false; }
        }

        public bool IsSupportedFileFormat(string fileName)
        {
            // Applies the same prefix rule as the project category, but looks up the feature
            // service on each call.
            if (ServiceContainerCF.GetService<IFeatureSecurityServiceIde>().IsActivated<HidePrefixedComponentFeature>())
            {
                string name = Path.GetFileName(fileName);
                if (name != null && name.StartsWith(GlobalServices.ComponentLibraryConstants.FLD_UNUSED_COMPONENTS_PREFIX, System.StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            // A file that passes the prefix rule must still match at least one of the four helper
            // checks, which are evaluated in order until one succeeds.
            return ComponentLibraryHelperIde.IsImageFile(fileName) ||
            ComponentLibraryHelperIde.IsTextFile(fileName) ||
            ComponentLibraryHelperIde.IsComponentLibraryFile(fileName) ||
            ComponentLibraryHelperIde.IsMediaFile(fileName);
        }
    }
}
