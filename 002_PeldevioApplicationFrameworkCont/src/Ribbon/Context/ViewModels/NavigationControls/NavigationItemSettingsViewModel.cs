/*
 * Keeps ribbon settings for the items of the selected navigation list box in sync with that
 * control. Each property setter returns early when the value has not changed. Otherwise it stores
 * the value, passes it to UpdateValue with the matching NavigationListBox dependency-property name
 * and a display text, and raises a property-changed notification. UpdateContent works in the other
 * direction: it reads each value from PrimarySelection through GlobalCommandService, using a
 * default, and assigns it through the same setters. A command created on first use opens a modal
 * editor for the items.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.NavigationControls.NavigationListBox;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.NavigationControls
{
   /// <summary>
   /// ViewModel for the Ribbon navigation item settings contextual tab.
   /// </summary>
   public abstract class NavigationItemSettingsViewModel : ContextualRibbonGroupViewModel
   {
        #region Members

        #region private Members

        /// <summary>
        /// Created on the first read of ConfigureItemsCommand and kept, so every binding gets the
        /// same command instance.
        /// </summary>
        private ICommand configureItemsCommand;
        #endregion
        #endregion

        #region Constructor

        protected NavigationItemSettingsViewModel()
        {
            Title = CommandTextsIde.NavigationListboxItemSettingsGroupTitle;
            // UriKind.RelativeOrAbsolute lets this rooted relative path be built as a Uri without
            // requiring an absolute address.
            LargeImage = new System.Uri("/IDE/Images/Provisionary/RibbonBarIcons/InputOutput/NavigationListBoxSettings.png", UriKind.RelativeOrAbsolute);
        }
        #endregion


        #region PublicProperties

        public ICommand ConfigureItemsCommand
      {
         get
         {
            // The null-coalescing assignment builds the command only on the first get.
            // OnConfigureItems receives the command parameter, and the command carries its own
            // image and text for the ribbon button.
            return this.configureItemsCommand ?? (this.configureItemsCommand =
                                                  new LocalDelegateCommand<object>(this, this.OnConfigureItems)
                                                     {
                                                        LargeImageUri = new System.Uri("/Framework;component/Common/Images/Provisionary/Ribbon/InputOutput/Checkbox/Checkbox.png", UriKind.RelativeOrAbsolute),
                                                        Text = CommandTextsIde.ConfigureItems
                                                     });
         }
      }

      #region private Members Backfields

      private Visibility showText;
      public Visibility ShowText
      {
         get
         {
            return this.showText;
         }
         set
         {
            if (this.showText == value) return;
            // Any value other than Visible, including Hidden, is stored as Collapsed, so the
            // property holds only two states. The early return compares the incoming value before
            // this mapping. Setting Hidden while Collapsed is stored therefore still reaches
            // UpdateValue and the notification.
            this.showText = value != Visibility.Visible ? Visibility.Collapsed : value;
            this.UpdateValue(NavigationListBox.ShowTextProperty.Name, this.showText, CommandTextsIde.ShowText);
            this.FirePropertyChanged(() => ShowText);
         }
      }

      private double itemHeight;
      public double ItemHeight
      {
         get
         {
            return this.itemHeight;
         }
         set
         {
            if (this.itemHeight == value) return;
            // The height is passed on as given; no range check is applied, so zero or negative
            // values reach UpdateValue unchanged.
            this.itemHeight = value;
            this.UpdateValue(NavigationListBox.ItemHeightProperty.Name, this.itemHeight, CommandTextsIde.NavigationItemHeight);
            this.FirePropertyChanged(() => ItemHeight);
         }
      }

      private double itemWidth;
      public double ItemWidth
      {
         get
         {
            return this.itemWidth;
         }
         set
         {
            if (this.itemWidth == value) return;
            this.itemWidth = value;
            this.FirePropertyChanged(() => ItemWidth);
            this.UpdateValue(NavigationListBox.ItemWidthProperty.Name, this.itemWidth, CommandTextsIde.NavigationItemWidth);
         }
      }

      private double itemMargin;
      public double ItemMargin
      {
         get
         {
            return this.itemMargin;
         }
         set
         {
            if (this.itemMargin == value) return;
            this.itemMargin = value;
            // The single number becomes a uniform Thickness, e.g. 4 is sent as 4,4,4,4, so
            // separate values per side cannot be set from here.
            this.UpdateValue(NavigationListBox.ItemMarginProperty.Name, new Thickness(this.itemMargin), CommandTextsIde.NavigationItemMargin);
            this.FirePropertyChanged(() => ItemMargin);
         }
      }

      private double itemBorderWidth;
      public double ItemBorderWidth
      {
         get
         {
            return this.itemBorderWidth;
         }
         set
         {
            if (this.itemBorderWidth == value) return;
            this.itemBorderWidth = value;
            this.FirePropertyChanged(() => ItemBorderWidth);
            // As with the margin, the width is widened to a Thickness with all four sides equal
            // before it is sent.
            this.UpdateValue(NavigationListBox.ItemBorderThicknessProperty.Name, new Thickness(this.itemBorderWidth), CommandTextsIde.ItemBorderWidth);
         }
      }

      private CornerRadius itemCornerRadius;
      public CornerRadius ItemCornerRadius
      {
         get
         {
            return this.itemCornerRadius;
         }
         set
         {
            // CornerRadius compares all four corners by value, so the early return fires only when
            // every corner matches.
            if (this.itemCornerRadius == value) return;
            
            this.itemCornerRadius = value;
            this.UpdateValue(NavigationListBox.ItemCornerRadiusProperty.Name, this.itemCornerRadius, CommandTextsIde.ItemCornerRadius);
            this.FirePropertyChanged(() => ItemCornerRadius);
         }
      }
      #endregion
        #endregion

      #region private Methods

      private void OnConfigureItems(object parameter)
      {
            // The using block disposes the editor control once the modal ShowDialog call returns.
            // The command parameter is passed through unchanged.
            using (NavigationItemEditorControl control = new NavigationItemEditorControl())
            {
                RibbonContentSettingFormManager.ShowDialog(parameter, control, DropDownStyle.DropDownList, System.Windows.Forms.FormStartPosition.Manual);
            }
      }
      #endregion

        #region internal methods

        protected override void UpdateContent()
      {
         this.ShowText = (Visibility)GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ShowTextProperty.Name, Visibility.Collapsed);
         this.ItemBorderWidth = GetThickness((Thickness)GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ItemBorderThicknessProperty.Name, new Thickness(0)));
         this.ItemMargin = GetThickness((Thickness)GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ItemMarginProperty.Name, new Thickness(0)));
         base.UpdateContent();
                    this.ItemWidth = Convert.ToDouble(GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ItemWidthProperty.Name, 0.0));
         this.ItemCornerRadius = (CornerRadius)GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ItemCornerRadiusProperty.Name, new CornerRadius(12));
         this.ItemHeight = Convert.ToDouble(GlobalCommandService.GetProperty(this.PrimarySelection,
            NavigationListBox.ItemHeightProperty.Name, 0.0));
        }

      /// <summary>
      /// Keeps only the top side, e.g. Thickness(1,2,3,4) yields 2, so a selection with unequal
      /// sides is shown and later written back as one uniform value.
      /// </summary>
      private double GetThickness(Thickness thickness)
      {
         return thickness.Top;
      }

      #endregion

   }
}
