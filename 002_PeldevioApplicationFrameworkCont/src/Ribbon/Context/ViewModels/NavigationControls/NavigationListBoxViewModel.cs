/*
 * Drives the ribbon group for a selected navigation list box's orientation and scroll tolerance.
 * The setters skip unchanged values and otherwise forward the value to UpdateValue under the
 * NavigationListBox property name before notifying bindings. UpdateContent reads both values from
 * the selection, with defaults, through those setters.
 */
using System;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Controls.NavigationControls.NavigationListBox;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.NavigationControls
{
   /// <summary>
   /// ViewModel for the Ribbon navigation listbox contextual tab.
   /// </summary>
   public class NavigationListBoxViewModel : ContextualRibbonGroupViewModel
   {
        #region Constructor
        public NavigationListBoxViewModel()
        {
            Title = CommandTextsIde.NavigationListboxGroupTitle;
            LargeImage = new System.Uri("/IDE/Images/Provisionary/RibbonBarIcons/InputOutput/NavigationListBoxSettings.png", UriKind.RelativeOrAbsolute);
        }

        #endregion

        #region PublicProperties

        #region private Members

        private Orientation selectedOrientation;

      public Orientation SelectedOrientation
      {
         get
         {
            return this.selectedOrientation;
         }
         set
         {
            if (this.selectedOrientation == value) return;
            this.selectedOrientation = value;
            // Sends the new orientation with its display text before the change notification, so
            // bound views are notified after the update has been issued.
            this.UpdateValue(NavigationListBox.OrientationProperty.Name, this.selectedOrientation, CommandTextsIde.Orientation);
            this.FirePropertyChanged(() => SelectedOrientation);
         }
      }

      private double scrollTolerance;

      public double ScrollTolerance
      {
         get
         {
            return this.scrollTolerance;
         }
         set
         {
            if (this.scrollTolerance == value) return;
            this.scrollTolerance = value;
            // Any double is forwarded as is; the setter itself places no range limit on the
            // tolerance.
            this.UpdateValue(NavigationListBox.ScrollToleranceProperty.Name, this.scrollTolerance, CommandTextsIde.ScrollTolerance);
            this.FirePropertyChanged(() => ScrollTolerance);
         }
      }
      #endregion
        #endregion

        #region Methods

        #region internal Methods

        protected override void UpdateContent()
      {
         // GetValue falls back to a tolerance of 12 and Horizontal orientation when the selection
         // gives no value. Assigning through the setters forwards only differing values, and
         // base.UpdateContent runs after both.
         this.ScrollTolerance = this.GetValue<double>(NavigationListBox.ScrollToleranceProperty.Name, 12);
         this.SelectedOrientation = this.GetValue<Orientation>(NavigationListBox.OrientationProperty.Name, Orientation.Horizontal);
         base.UpdateContent();
        }

      #endregion
   #endregion
   }
}
