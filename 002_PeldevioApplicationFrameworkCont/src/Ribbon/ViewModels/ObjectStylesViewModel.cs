/*
 * Backs a ribbon group that lists the object styles available for the control currently selected
 * in the toolbox and lets the user pick or delete one. When the toolbox selection changes, the
 * style list is rebuilt from an ObjectStyleProvider, and the style last stored on that toolbox
 * item is reselected, or else the first one. Picking a style writes it back onto the selected
 * toolbox item. SelectedItem and SelectedGalleryItem set each other, and GroupIsVisible is
 * re-announced after every rebuild so the ribbon can hide the group.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Threading;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.ObjectStyles;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Toolbox;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public class ObjectStylesViewModel : RibbonGroupViewModel
    {
        /// <summary>
        /// Holds a single category, created in the constructor; ObjectStyles reads its Items, so
        /// this category must stay first.
        /// </summary>
        private readonly ObservableCollection<GalleryCategory<ObjectStyle>> objectGalleryStyles;
        private readonly IToolboxManagerService toolboxManagerService;
        private ObjectStyle selectedGalleryItem;
        private ObjectStyle selectedItem;
        private DelegateCommand<ObjectStyle> deleteStyleCommand;
        private bool groupIsVisible;

        public ObjectStylesViewModel()
        {
            this.Title = CommandTextsIde.ObjectVariationsGroupTitle;

            this.LargeImage = new System.Uri(@"/ControlsIde;component/Images/ManageObjectStyles32.png", UriKind.Relative);
            this.objectGalleryStyles = new ObservableCollection<GalleryCategory<ObjectStyle>>() { new GalleryCategory<ObjectStyle>() };

            // May return null; the subscription below is then skipped and the list is never
            // filled.
            this.toolboxManagerService = ServiceContainerCF.GetServiceSafe<IToolboxManagerService>();

            if (this.toolboxManagerService != null)
                this.toolboxManagerService.SelectedToolboxItemChanged += this.toolboxManagerService_SelectedToolboxItemChanged;

            this.ToolTipTitle = CommandTextsIde.ObjectVariationsToolTipTitle;
            this.ToolTip = CommandTextsIde.ObjectVariationsToolTip;
        }

        public ObservableCollection<GalleryCategory<ObjectStyle>> ObjectGalleryStyles
        {
            get { return this.objectGalleryStyles; }
        }

        public ObservableCollection<ObjectStyle> ObjectStyles
        {
            get { return this.ObjectGalleryStyles.First().Items; }
        }

        public ObjectStyle SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                // Stops the loop with SelectedGalleryItem, which assigns this property back with
                // the same value.
                if (this.selectedItem == value)
                    return;

                this.selectedItem = value;
                this.FirePropertyChanged(() => this.SelectedItem);

                this.UpdateSelectedToolbarItem(value);
                // A null selection is ignored by the gallery setter, so the gallery keeps showing
                // the last non-null style.
                this.SelectedGalleryItem = value;
            }
        }

        public ObjectStyle SelectedGalleryItem
        {
            get
            {
                return this.selectedGalleryItem;
            }
            set
            {
                if (this.selectedGalleryItem == value || value == null)
                    return;

                this.selectedGalleryItem = value;
                this.FirePropertyChanged(() => this.SelectedGalleryItem);

                this.SelectedItem = value;
            }
        }

        public ICommand DeleteStyleCommand
        {
            get
            {
                if (deleteStyleCommand == null)
                {
                    deleteStyleCommand = new DelegateCommand<ObjectStyle>(
                        item => this.DeleteStyle(item),
                        item => this.CanDeleteStyle(item)
                        );
                }
                return deleteStyleCommand;
            }
        }

        /// <summary>
        /// Only styles whose path contains "AppData\" can be deleted, so styles stored elsewhere
        /// stay read-only.
        /// </summary>
        private bool CanDeleteStyle(ObjectStyle objectStyle)
        {
            return objectStyle.FilePath.Contains(@"AppData\");
        }


        /// <summary>
        /// Removes the style from the list, then deletes its file and the companion designer file;
        /// "Red.xaml" maps to "Red.Designer.xaml". File.Delete does not throw when a file is
        /// missing.
        /// </summary>
        private void DeleteStyle(ObjectStyle objectStyle)
        {
            this.ObjectStyles.Remove(objectStyle);
            File.Delete(objectStyle.FilePath);
            File.Delete(Path.ChangeExtension(objectStyle.FilePath, ".Designer.xaml"));
        }

        /// <summary>
        /// Copies the chosen style onto the selected toolbox item only when that item is a
        /// ControlToolboxItem for the same full type name. StyleName keeps the file path so the
        /// selection handler can find this style again.
        /// </summary>
        private void UpdateSelectedToolbarItem(ObjectStyle objectstyle)
        {
            if (objectstyle == null)
                return;

            var selectedToolboxItem = this.toolboxManagerService.SelectedToolboxItem as ControlToolboxItem;

            if (selectedToolboxItem == null)
                return;

            if (selectedToolboxItem.TypeName != objectstyle.Type.FullName)
                return;

            selectedToolboxItem.Style = objectstyle.Style;
            selectedToolboxItem.StyleName = objectstyle.FilePath;
        }


        public bool GroupIsVisible
        {
            get
            {
                // On the first read the group reports visible and schedules a background change
                // notification, which leads to a real evaluation later.
                if (!this.groupIsVisible)
                {
                    this.UpdateObjectStyleGroup();
                    this.groupIsVisible = true;
                    return true;
                }

                // Visible only when at least one style comes from a file other than
                // "Generic.xaml"; a list holding only Generic.xaml hides the group.
                return this.ObjectStyles.Any(x => System.IO.Path.GetFileName(x.FilePath) != "Generic.xaml");
            }
        }
    
        private void toolboxManagerService_SelectedToolboxItemChanged(object sender, EventArgs e)
        {
            // The list is cleared first, so a non-control selection or a type without styles
            // leaves it empty.
            this.ObjectStyles.Clear();

            var toolbarItem = this.toolboxManagerService.SelectedToolboxItem as ControlToolboxItem;

            if (toolbarItem == null)
                return;

            var provider = new ObjectStyleProvider();

            // Loads the item's assembly by name and resolves its type from the stored type name.
            var type = Assembly.Load(toolbarItem.AssemblyName).GetType(toolbarItem.TypeName);
            if (!provider.StylesExists(type))
            {
                // Notifies even when there are no styles, so the ribbon can re-check visibility
                // against the now-empty list.
                this.FirePropertyChanged(() => this.GroupIsVisible);
                return;
            }

            foreach (ObjectStyle style in provider.GetStyles(type))
            {
                this.ObjectStyles.Add(style);

                if (! style.IsStyleLoaded )
                {
                    // Runs once for each style that is not loaded yet, so the calling thread waits
                    // each time.
                    LoadResourceInMainThread();
                }
            }

            // Prefers the style whose file path matches the StyleName stored earlier by
            // UpdateSelectedToolbarItem.
            var selectedStyle = this.ObjectStyles.FirstOrDefault(x => toolbarItem.StyleName == x.FilePath);
            if (selectedStyle == null)
                this.SelectedItem = this.ObjectStyles.FirstOrDefault();
            else
                this.SelectedItem = selectedStyle;

            this.FirePropertyChanged(() => this.GroupIsVisible);
        }


        /// <summary>
        /// Synchronously invokes an empty action at Background priority, so the caller waits until
        /// the UI dispatcher has worked through its queue down to that priority.
        /// </summary>
        private static void LoadResourceInMainThread()
        {
            var application = System.Windows.Application.Current;
            if (application == null)
                return;

            var dispatcher = application.Dispatcher;
            dispatcher.Invoke(
                DispatcherPriority.Background, 
                (System.Action)
                    (() => { }));
        }

        /// <summary>
        /// Queues the change notification at Background priority instead of raising it inside the
        /// getter.
        /// </summary>
        private void UpdateObjectStyleGroup()
        {
            if (System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
                    {
                        this.FirePropertyChanged(() => this.GroupIsVisible);
                    }));
            }
        }
    }
}
