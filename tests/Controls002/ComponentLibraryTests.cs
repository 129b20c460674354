using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Core.Api.Feature;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Features;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.GlobalServices;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The component library: which files a category takes, and the category tree's rename, selection and expansion.</summary>
    public class ComponentLibraryTests
    {
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void ProjectFilesHidePrefixedComponentsOnlyWhileTheFeatureIsOn(bool featureOn, bool prefixedShown)
        {
            // The feature is switched on only in the first case. The project manager is null and
            // is not needed for a file-format check.
            var category = new ProjectFilesCategory(new Lazy<IFeatureSecurityServiceIde>(new Features(featureOn ? typeof(HidePrefixedComponentFeature) : null)), new Lazy<IProjectManager>(null));
            // The prefix is upper-cased and the file sits in a folder, so the check goes by the
            // file name and ignores case.
            Assert.Equal(prefixedShown, category.IsSupportedFileFormat(Path.Combine("Files", ComponentLibraryConstants.FLD_UNUSED_COMPONENTS_PREFIX.ToUpperInvariant() + "Pump.png")));
            // Other project files are taken whether or not the feature is on.
            Assert.True(category.IsSupportedFileFormat("Manual.docx"));
        }

        [Theory]
        [InlineData("Logo.ICO", true)]
        [InlineData("Valve.svg", false)]
        [InlineData("Intro.mp4", true)]
        [InlineData("Beep.wav", true)]
        public void TheStandardLibraryTakesPicturesMediaAndSoundsButNoVectorsOrOtherFiles(string file, bool taken)
        {
            // The extension is matched without regard to case, as "Logo.ICO" shows.
            Assert.Equal(taken, new StandardCategory(Path.GetTempPath()).IsSupportedFileFormat(file));
        }

        [Fact]
        public void RenamingTakesTheHandlersNameOrKeepsTheOldOneWhenRefused()
        {
            var handler = new Handler();
            var root = new ComponentCategoryViewModel(new Category("Library", new Category("Pumps", new Category("Small"))), handler, null);
            var pumps = root.SubCategories.Single();

            // Entering edit mode makes this category the handler's selection.
            pumps.IsEditMode = true;
            Assert.Same(pumps, handler.SelectedCategory);
            // The handler refuses "bad" by returning null, so the old name stays and editing goes
            // on.
            pumps.Name = "bad";
            Assert.Equal("Pumps", pumps.Name);
            Assert.True(pumps.IsEditMode);

            // An accepted name is the handler's trimmed one, the model becomes the returned
            // category, and edit mode ends.
            pumps.Name = "Valves ";
            Assert.Equal("Valves", pumps.Name);
            Assert.Equal("Valves", pumps.Model.Name);
            Assert.False(pumps.IsEditMode);
            Assert.Equal("Small", pumps.SubCategories.Single().Name);

            // Expanding a category opens its parents; losing the selection ends editing.
            pumps.SubCategories.Single().IsExpanded = true;
            // Expanding a child expands every parent up to the root.
            Assert.True(pumps.IsExpanded && root.IsExpanded);
            pumps.IsEditMode = true;
            pumps.IsSelected = false;
            Assert.False(pumps.IsEditMode);
        }

        private sealed class Lazy<T> : ILazy<T>
        {
            public Lazy(T value) => Value = value;
            public T Value { get; }
        }

        /// <summary>The host's feature switches with one feature on (or none).</summary>
        internal sealed class Features : IFeatureSecurityServiceIde
        {
            private readonly Type m_On;
            public Features(Type on) => m_On = on;
            public bool IsActivated<T>() where T : Peldevio.ApplicationFramework.Common.Features.Feature => IsActivated(typeof(T));
            /// <summary>
            /// A null feature type means no feature is on.
            /// </summary>
            public bool IsActivated(Type featureType) => featureType == m_On;
            /// <summary>
            /// Change subscriptions are ignored; no feature changes while these tests run.
            /// </summary>
            public void SubscribeOnIsEnabledChanged<T>(EventHandler<IsEnabledChangedEventArgs> handler) where T : Peldevio.ApplicationFramework.Common.Features.Feature { }
            public void SubscribeOnIsEnabledChanged(Type featureType, EventHandler<IsEnabledChangedEventArgs> handler) { }
            public void UnsubscribeOnIsEnabledChanged(Type featureType, EventHandler<IsEnabledChangedEventArgs> handler) { }
        }

        private sealed class Category : IComponentCategory
        {
            public Category(string name, params IComponentCategory[] subCategories)
            {
                Name = name;
                SubCategories = subCategories;
            }

            public string Name { get; }
            public IEnumerable<IComponentCategory> SubCategories { get; }
            public string FileSystemPath => Name;
            public bool IsReadOnly => false;
            public bool IsMonitored => false;
            public bool ForceRawFileImport => false;
            public bool IsAvailableOnHeadless => false;
            public bool IsSupportedFileFormat(string fileName) => true;
        }

        /// <summary>The library control's command handler: it refuses the name "bad" and trims the others.</summary>
        private sealed class Handler : IComponentCategoryCommandHandler
        {
            public ComponentCategoryViewModel SelectedCategory { get; set; }

            /// <summary>
            /// The subcategories are carried over, so a renamed node keeps its children.
            /// </summary>
            public IComponentCategory RenameCategory(ComponentCategoryViewModel category, string newName) =>
                newName == "bad" ? null : new Category(newName.Trim(), category.Model.SubCategories.ToArray());

            public ICommand AddComponentsCommand => null;
            public ICommand ImportComponentCommand => null;
            public ICommand ExportComponentCommand => null;
            public ICommand AddCategoryCommand => null;
            public ICommand DeleteCategoryCommand => null;
            public ICommand EnterEditModeCommand => null;
            public ICommand AddPicturesCommand => null;
            public ICommand RemoveUnusedPicturesCommand => null;
            public ICommand AddProjectFileCommand => null;
            public ICommand DeleteAllProjectFilesCommand => null;
        }
    }
}
