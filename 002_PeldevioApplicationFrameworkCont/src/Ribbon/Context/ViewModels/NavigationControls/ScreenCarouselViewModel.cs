/*
 * Ribbon group that edits four settings of a selected carousel: visible items, scroll duration,
 * auto-scroll and reflection. UpdateContent reads each value from GlobalCommandService for
 * PrimarySelection, assigns it through the public setters, then lets the base class finish. The
 * four setters follow one pattern: skip an unchanged value, otherwise cache it, send it to
 * UpdateValue under the carousel's dependency property name with a text resource, and raise
 * PropertyChanged.
 */
using Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel;
using Peldevio.ApplicationFramework.Resources;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.NavigationControls
{
    public class ScreenCarouselViewModel : ContextualRibbonGroupViewModel
    {
        public ScreenCarouselViewModel()
        {
            this.Title = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.NavigationListboxGroupTitle;
            this.LargeImage = new Uri("RibbonImages/CommandImages/NavigationControl/NavigationList_32x32.png", UriKind.Relative);
        }

        public int VisibleItems
        {
            get => this.visibleItems;
            set
            {
                // The equality check stops a repeated assignment from writing the same value back
                // and raising a redundant notification.
                if (this.visibleItems == value)
                {
                    return;
                }

                this.visibleItems = value;

                // The new value is pushed before PropertyChanged fires, keyed by the carousel
                // property's name and passed together with a text resource.
                this.UpdateValue(Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.VisibleItemsProperty.Name,
                    this.visibleItems, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.VisibleItems);

                this.FirePropertyChanged(() => this.VisibleItems);
            }
        }

        public int ScrollDuration
        {
            get => this.scrollDuration;
            set
            {
                if (this.scrollDuration == value)
                {
                    return;
                }

                this.scrollDuration = value;

                this.UpdateValue(Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.ScrollDurationProperty.Name,
                    this.scrollDuration, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.ScrollDuration);

                this.FirePropertyChanged(() => this.ScrollDuration);
            }
        }

        public bool AutoScroll
        {
            get => this.autoScroll;
            set
            {
                if (this.autoScroll == value)
                {
                    return;
                }

                this.autoScroll = value;

                this.UpdateValue(Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.AutoScrollProperty.Name,
                    this.autoScroll, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.AutoScroll);

                this.FirePropertyChanged(() => this.AutoScroll);
            }
        }

        public bool UseReflection
        {
            get => this.useReflection;
            set
            {
                if (this.useReflection == value)
                {
                    return;
                }

                this.useReflection = value;

                this.UpdateValue(Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.UseReflectionProperty.Name,
                    this.useReflection, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.UseReflection);

                this.FirePropertyChanged(() => this.UseReflection);
            }
        }

        protected override void UpdateContent()
        {
            // These assignments go through the setters, so any value that differs from the cached
            // one is also sent back via UpdateValue during loading. Each cast needs GetProperty to
            // return a boxed value of exactly the cast type, otherwise it throws
            // InvalidCastException.
            this.VisibleItems = (int)this.GlobalCommandService.GetProperty(
                this.PrimarySelection, Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.VisibleItemsProperty.Name, 0);

            this.AutoScroll = (bool)this.GlobalCommandService.GetProperty(
                this.PrimarySelection, Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.AutoScrollProperty.Name, false);

            // The fallback here is 150 while the field starts at 0. If GetProperty yields that
            // fallback on a first load, 0 becomes 150, so the setter sees a change and runs
            // UpdateValue and PropertyChanged.
            this.ScrollDuration = (int)this.GlobalCommandService.GetProperty(
                this.PrimarySelection, Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.ScrollDurationProperty.Name, 150);

            this.UseReflection = (bool)this.GlobalCommandService.GetProperty(
                this.PrimarySelection, Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel.Carousel.UseReflectionProperty.Name, false);

            // The base update runs only after all four values have been loaded.
            base.UpdateContent();
        }

        /// <summary>
        /// Cached values compared by the setters; they stay 0 and false until UpdateContent first
        /// assigns them.
        /// </summary>
        private int visibleItems = 0;
        private int scrollDuration = 0;
        private bool autoScroll = false;
        private bool useReflection = false;
    }
}
