/*
 * Backs a contextual ribbon group that shows and edits action menu display settings: view type,
 * orientation, item size, picture size and scroll bar width. Each property setter ignores
 * unchanged values, then stores the new value, passes it to UpdateValue under a key together with
 * a display text, and raises a property change notification. UpdateContent goes the other way: it
 * reads each stored value through GetValue and assigns it through the same setters. Changing the
 * view type recomputes which inputs are enabled. EditActionsCommand opens a separate modal
 * settings form.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.ActionMenu
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Input;
    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Controls.ActionMenu;
    using Peldevio.ApplicationFramework.Controls.ActionMenu.Views;
    using Peldevio.ApplicationFramework.Controls.RibbonContent;
    using Peldevio.ApplicationFramework.Resources.Texts;

    public class SettingsViewModel
        : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Keys under which the view type, orientation and picture size are read and written. The
        /// picture size keys are named ImageHeight and ImageWidth rather than after the properties,
        /// so renaming PictureHeight or PictureWidth does not change where their values are stored.
        /// </summary>
        private const string ViewTypeKey = "ViewType";

        private const string OrientationKey = "Orientation";

        private const string ImageWidth = "ImageWidth";

        private const string ImageHeight = "ImageHeight";

        private int itemHeight;

        private int itemWidth;

        private int pictureHeight;

        private int pictureWidth;

        private int scrollBarWidth;

        private ICommand _editCommand;

        private ViewType selectedViewType;

        private Orientation selectedOrientation;

        private bool isItemWidthEnabled;

        private bool isOrientationEnabled;

        private bool isScrollBarWidthEnabled;

        /// <summary>
        /// Sets the group's caption, font glyph and large image. The image is a relative pack URI
        /// into the ControlsIde assembly's resources.
        /// </summary>
        public SettingsViewModel()
        {
            Title = CommandTextsIde.ActionMenuSettingsGroupTitle;
            this.FontIcon = "\ue701";
            this.LargeImage = new Uri("/ControlsIde;component/Resources/ActionMenuSettingGroup_32.png", UriKind.Relative);
        }

        /// <summary>
        /// Builds the command on first access and returns that same instance afterwards. The
        /// command parameter is passed on to OpenSettingFormWindow as the dialog owner.
        /// </summary>
        public ICommand EditActionsCommand
        {
            get
            {
                if (this._editCommand == null)
                {
                    this._editCommand = new LocalDelegateCommand<object>(this, t => this.OpenSettingFormWindow(t)) { FontIcon = "\ue863" };
                }

                return this._editCommand;
            }
        }

        /// <summary>
        /// The container is created in a using block, so it is disposed once ShowDialog returns.
        /// Reusing it after the dialog closes would mean touching a disposed object.
        /// </summary>
        private void OpenSettingFormWindow(object owner)
        {
            using (var settingsContainer = new ActionSettingsContainer())
            {
                RibbonContentSettingFormManager.ShowDialog(owner, settingsContainer, DropDownStyle.FORM_DIALOG, FormStartPosition.Manual);
            }
        }

        public ViewType SelectedViewType
        {
            get
            {
                return this.selectedViewType;
            }

            // The enabled flags are recomputed before the value is stored and before the
            // notification is raised. As a result, listeners reacting to SelectedViewType already
            // see the new IsItemWidthEnabled, IsOrientationEnabled and IsScrollBarWidthEnabled.
            set
            {
                if (this.selectedViewType == value)
                {
                    return;
                }

                this.selectedViewType = value;
                this.SetControlEnabledState();
                this.UpdateValue(ViewTypeKey, this.selectedViewType, CommandTextsIde.ViewType);
                this.FirePropertyChanged(() => this.SelectedViewType);
            }
        }

        public int ItemHeight
        {
            get
            {
                return this.itemHeight;
            }

            set
            {
                if (this.itemHeight == value)
                {
                    return;
                }

                this.itemHeight = value;
                this.FirePropertyChanged(() => this.ItemHeight);
                // Unlike the picture size and orientation setters, this one identifies its value
                // with a property expression rather than a string key. ItemWidth and
                // ScrollBarWidth do the same.
                this.UpdateValue(() => this.ItemHeight, this.itemHeight, CommandTextsIde.ItemHeight);
            }
        }

        public int ItemWidth
        {
            get
            {
                return this.itemWidth;
            }

            set
            {
                if (this.itemWidth == value)
                {
                    return;
                }

                this.itemWidth = value;
                this.UpdateValue(() => this.ItemWidth, this.itemWidth, CommandTextsIde.ItemWidth);
                this.FirePropertyChanged(() => this.ItemWidth);
            }
        }

        public int PictureHeight
        {
            get
            {
                return this.pictureHeight;
            }

            set
            {
                if (this.pictureHeight == value)
                {
                    return;
                }

                this.pictureHeight = value;
                this.UpdateValue(ImageHeight, this.pictureHeight, CommandTextsIde.PictureHeight);
                this.FirePropertyChanged(() => this.PictureHeight);
            }
        }

        public int PictureWidth
        {
            get
            {
                return this.pictureWidth;
            }

            set
            {
                if (this.pictureWidth == value)
                {
                    return;
                }

                this.pictureWidth = value;
                this.FirePropertyChanged(() => this.PictureWidth);
                this.UpdateValue(ImageWidth, this.pictureWidth, CommandTextsIde.PictureWidth);
            }
        }

        public Orientation SelectedOrientation
        {
            get
            {
                return this.selectedOrientation;
            }

            set
            {
                if (this.selectedOrientation == value)
                {
                    return;
                }

                this.selectedOrientation = value;
                this.UpdateValue(OrientationKey, this.selectedOrientation, CommandTextsIde.Orientation);
                this.FirePropertyChanged(() => this.SelectedOrientation);
            }
        }

        public int ScrollBarWidth
        {
            get
            {
                return this.scrollBarWidth;
            }

            set
            {
                if (this.scrollBarWidth == value)
                {
                    return;
                }

                this.scrollBarWidth = value;
                this.UpdateValue(() => this.ScrollBarWidth, this.scrollBarWidth, CommandTextsIde.ScrollBarWidth);
                this.FirePropertyChanged(() => this.ScrollBarWidth);
            }
        }

        /// <summary>
        /// The three Is...Enabled flags are set only by SetControlEnabledState. Their setters raise
        /// a change notification but write nothing through UpdateValue.
        /// </summary>
        public bool IsItemWidthEnabled
        {
            get
            {
                return this.isItemWidthEnabled;
            }

            set
            {
                if (this.isItemWidthEnabled == value)
                {
                    return;
                }

                this.isItemWidthEnabled = value;
                this.FirePropertyChanged(() => this.IsItemWidthEnabled);
            }
        }

        public bool IsOrientationEnabled
        {
            get
            {
                return this.isOrientationEnabled;
            }

            set
            {
                if (this.isOrientationEnabled == value)
                {
                    return;
                }

                this.isOrientationEnabled = value;
                this.FirePropertyChanged(() => this.IsOrientationEnabled);
            }
        }

        public bool IsScrollBarWidthEnabled
        {
            get
            {
                return this.isScrollBarWidthEnabled;
            }

            set
            {
                if (this.isScrollBarWidthEnabled == value)
                {
                    return;
                }

                this.isScrollBarWidthEnabled = value;
                this.FirePropertyChanged(() => this.IsScrollBarWidthEnabled);
            }
        }

        /// <summary>
        /// Derives the enabled flags from the view type. For MULTI_ROW, item width and orientation
        /// are enabled and scroll bar width is disabled. For TABLE, item width and orientation are
        /// disabled and scroll bar width is enabled. For any other view type, item width and scroll
        /// bar width are enabled and orientation is disabled.
        /// </summary>
        private void SetControlEnabledState()
        {
            this.IsItemWidthEnabled = this.selectedViewType != ViewType.TABLE;
            this.IsOrientationEnabled = this.selectedViewType == ViewType.MULTI_ROW;
            this.IsScrollBarWidthEnabled = this.selectedViewType != ViewType.MULTI_ROW;
        }

        /// <summary>
        /// Loads every setting from storage. When nothing is stored, a setting falls back to its
        /// type's default value or to zero. Each value goes through its property setter, so each
        /// changed value also raises a change notification.
        /// </summary>
        protected override void UpdateContent()
        {
            this.SelectedViewType = this.GetValue(ViewTypeKey, default(ViewType));
            this.SelectedOrientation = this.GetValue(OrientationKey, default(Orientation));
            this.ScrollBarWidth = this.GetValue(() => this.ScrollBarWidth, 0);
            this.PictureHeight = this.GetValue(ImageHeight, 0);
            // This call is needed even though the SelectedViewType setter already calls
            // SetControlEnabledState. The setter returns early when the loaded view type equals
            // the current one, for example default(ViewType) on the first load. In that case the
            // three flags would keep their initial value of false.
            this.SetControlEnabledState();
            this.ItemHeight = this.GetValue(() => this.ItemHeight, 0);
            // ItemWidth and PictureWidth are assigned only after the base UpdateContent has run,
            // while the other settings are assigned before it.
            base.UpdateContent();
            this.ItemWidth = this.GetValue(() => this.ItemWidth, 0);
            this.PictureWidth = this.GetValue(ImageWidth, 0);
        }
    }
}
