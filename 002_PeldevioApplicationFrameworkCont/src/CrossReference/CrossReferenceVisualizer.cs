/*
 * Shows cross-reference entries in a templated list and opens the referenced object when the user
 * double-clicks one. A double-click takes the selected CrossReferenceInfo and splits its target
 * name into segments. The first segment names a designer project item, which is loaded if needed
 * and shown. The remaining segments are then searched from last to first so the deepest element
 * that can be found gets selected. The project-item finder and the global reference service are
 * fetched lazily from the service container and cached in fields.
 */
namespace Peldevio.ApplicationFramework.Controls.CrossReference
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Diagnostics.CodeAnalysis;
    using Core.Api.GlobalReference;
    using Core.Api.Service;
    using Peldevio.ApplicationFramework.Controls.Help;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Source and Target are mutually explicit.")]
    public class CrossReferenceVisualizer : HeaderedItemsControl
    {
        private ListBox listBox;
        private IProjectItemFinder projectItemFinder;
        private IGlobalReferenceService globalReferenceService;

        static CrossReferenceVisualizer()
        {
            // Points the default style key at this type so the theme style for the visualizer
            // applies; the header defaults to the no-selection text until a caller sets one.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CrossReferenceVisualizer), new FrameworkPropertyMetadata(typeof(CrossReferenceVisualizer)));
            HeaderProperty.OverrideMetadata(typeof(CrossReferenceVisualizer), new FrameworkPropertyMetadata(TextsIde.NoSelection));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no list box named PART_ListBox, the method returns early, so no
            // double-click handler, tooltip or help id is set.
            this.listBox = this.GetTemplateChild("PART_ListBox") as ListBox;
            if (this.listBox == null)
            {
                return;
            }

            this.listBox.MouseDoubleClick += this.OnListBoxDoubleClicked;

            this.listBox.ToolTip = TextsIde.DoubleClickObjectToOpenInDesigner;

            HelpProvider.SetHelpID(this, "CrossViewer");
        }

        private IProjectItemFinder ProjectItemFinder
        {
            get
            {
                // A null result is not cached as a miss, so the lookup is tried again on the next
                // read.
                if (this.projectItemFinder == null)
                {
                    this.projectItemFinder = ServiceContainerCF.GetServiceSafe<IProjectItemFinder>();
                }

                return this.projectItemFinder;
            }
        }

        private IGlobalReferenceService GlobalReferenceService
        {
            get
            {
                var currentService = this.globalReferenceService;
                if (currentService == null)
                {
                    // Fetched once and stored; as with ProjectItemFinder, a null result leads to a
                    // new lookup on the next access.
                    currentService = this.globalReferenceService = ServiceContainerCF.GetServiceSafe<IGlobalReferenceService>();
                }

                return this.globalReferenceService = currentService;
            }
        }

        private void OnListBoxDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            this.OnDoubleClicked();
        }

        private void OnDoubleClicked()
        {
            if (this.listBox == null)
            {
                return;
            }

#pragma warning disable SA1408 // Conditional expressions must declare precedence
            if (!(this.listBox.SelectedItem is CrossReferenceInfo info))
            {
                return;
            }
#pragma warning restore SA1408 // Conditional expressions must declare precedence

            // With segments A, B and C, A names the designer and the whole array is later searched
            // for B and C as well.
            var nodes = info.TargetFullName.Split(StringConstants.ObjectNameSeparatorChar);

            if (nodes.Length < 1)
            {
                return;
            }

            var designer = this.GetDesignerItemFromTarget(info.SourceFullName, nodes[0]);

            if (designer == null)
            {
                return;
            }

            ShowDesignerAndSelectElement(nodes, designer);
        }

        private IDesignerProjectItem GetDesignerItemFromTarget(string sourceFullName, string firstNodeName)
        {
            var projectItem = this.ProjectItemFinder.GetProjectItem(firstNodeName) as IDesignerProjectItem;

            if (projectItem == null)
            {
                return null;
            }

            // The designer is only opened while the source of the reference still exists in the
            // global reference service.
            if (!this.GlobalReferenceService.Exists(sourceFullName))
            {
                return null;
            }

            // Load runs before Show, so the designer host and its root designer are in place when
            // the element search runs.
            if (projectItem.IsLoaded == false)
            {
                projectItem.Load();
            }

            projectItem.Show();

            return projectItem;
        }

        private static void ShowDesignerAndSelectElement(string[] nodes, IDesignerProjectItem designer)
        {
#pragma warning disable SA1408 // Conditional expressions must declare precedence
            if (!(designer.DesignerHost.RootDesigner is IScreenRootDesigner rootScreen))
            {
                return;
            }
#pragma warning restore SA1408 // Conditional expressions must declare precedence

            // Walks from the last segment back: for A, B, C it tries C, then B, then A, and
            // selects the first one found. If none is found, the designer stays open with nothing
            // selected.
            for (int i = nodes.Length - 1; i >= 0; i--)
            {
                var element = rootScreen.FindElementByName(nodes[i]);
                if (element != null)
                {
                    rootScreen.Select(element);
                    break;
                }
            }
        }
    }
}
