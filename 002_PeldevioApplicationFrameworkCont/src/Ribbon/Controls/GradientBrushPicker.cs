/*
 * Fills a gallery of gradient brushes derived from the picker's currently selected color. The
 * rebuild runs each time IsGradientsGalleryOpen switches to true. The gallery is one observable
 * collection of named categories: a solid "no gradient" brush, one group of light variations and,
 * unless the color is too light or too dark, a group of dark variations. Two dependency properties
 * expose the commands for applying a gradient and for opening more choices. A lazily resolved
 * global command service can also be injected through its setter.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Core.Api.Service;
using Microsoft.Windows.Input;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Tools;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /// <summary>
    /// A color picker that offers a default palette populated with
    /// colors in a fashion similar to what is used by contemporary
    /// Microsoft Office products.
    /// </summary>
    public class GradientBrushPicker : BrushPicker
    {
        protected internal IGlobalCommandService GlobalCommandService
        {
            get
            {
                // The service is resolved from the service container on first read and cached.
                // Assigning the setter replaces it, for example with a substitute in tests.
                if (globalCommandService == null)
                {
                    globalCommandService = ServiceContainerCF.GetService<IGlobalCommandService>();
                }

                return globalCommandService;
            }
            set { globalCommandService = value; }
        }

        /// <summary>
        /// Collection that hold the Collection of gradients
        /// </summary>
        public ObservableCollection<GalleryCategory<Brush>> Gradients
        {
            get
            {
                // The same collection instance is kept for the picker's lifetime; UpdateGradients
                // clears and refills it instead of replacing it, so existing bindings keep
                // observing it.
                if (m_gradients == null)
                    m_gradients = new ObservableCollection<GalleryCategory<Brush>>();

                return m_gradients;
            }
        }

        /// <summary>
        /// DependencyProperty of GradientCommand
        /// </summary>
        public static readonly DependencyProperty GradientCommandProperty
            = DependencyProperty.Register("GradientCommand", typeof(IPreviewCommand), typeof(GradientBrushPicker));

        /// <summary>
        /// DependencyProperty of MoreGradientsCommand
        /// </summary>
        public static readonly DependencyProperty MoreGradientsCommandProperty
            = DependencyProperty.Register("MoreGradientsCommand", typeof(ICommand), typeof(GradientBrushPicker));

        /// <summary>
        /// Provides access to the command that will be executed when
        /// a gradient color is selected.
        /// </summary>
        /// <remarks>
        /// This is a dependency property.
        /// </remarks>
        public IPreviewCommand GradientCommand
        {
            get
            {
                return (IPreviewCommand)GetValue(GradientCommandProperty);
            }
            set
            {
                SetValue(GradientCommandProperty, value);
            }
        }

        /// <summary>
        /// Provides access to the command that will be executed when
        /// the "More colors..." button is clicked.
        /// </summary>
        /// <remarks>
        /// This is a dependency property.
        /// </remarks>
        public ICommand MoreGradientsCommand
        {
            get
            {
                return (ICommand)GetValue(MoreGradientsCommandProperty);
            }
            set
            {
                SetValue(MoreGradientsCommandProperty, value);
            }
        }

        /// <summary>
        /// Get/set teh flag that indicates whether the gallery with gradient variations is
        /// currently open.
        /// </summary>
        public bool IsGradientsGalleryOpen
        {
            get
            {
                return m_GradientsGalleryOpen;
            }
            set
            {
                // Only a change of value does anything, and only the transition to open rebuilds
                // the gradients. Closing the gallery, or setting the same value again, leaves the
                // current content in place.
                if (m_GradientsGalleryOpen != value)
                {
                    m_GradientsGalleryOpen = value;

                    if (m_GradientsGalleryOpen)
                    {
                        UpdateGradients();
                    }
                }
            }
        }

        static GradientBrushPicker()
        {
        }

        private void ShowPropertySheetService(Type ObjectType)
        {
            IPropertySheetService oPropertySheetService = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
            if (oPropertySheetService == null)
            {
                return;
            }
            oPropertySheetService.ShowPrimarySelection(ObjectType);
        }

        private void UpdateGradients()
        {
            Color col;
            GalleryCategory<Brush> groupNoGradient;
            GradientGenerator gradsGen;
            Color lightVariationsColor;
            Color darkVariationsColor;
            String textGroupGradVariation;
            bool IsTooLightorToDark;
            // The whole gallery is rebuilt from scratch, so any previous categories and brushes
            // are dropped before the new ones are added.
            Gradients.Clear();
            col = GradientBrushHelper.GetBrushColor(SelectedColor, GradientColorType.PrimaryColor);

            //Primary
            groupNoGradient = new GalleryCategory<Brush>(TextsIde.NoGradientButtonText);
            groupNoGradient.Items.Add(CreateAndFreezeSolidColorBrush(col));
            Gradients.Add(groupNoGradient);

            //Grads
            gradsGen = new GradientGenerator();
            // The generator produces one lighter and one darker reference color. Each reference
            // color is later combined with the primary color to produce that group's gradient
            // brushes.
            gradsGen.GetLightAndDarkColorVariations(col, out lightVariationsColor, out darkVariationsColor);

            IsTooLightorToDark = gradsGen.IsTooLightOrTooDark(col);

            textGroupGradVariation = TextsIde.LightVariations;

            // For a color the generator judges too light or too dark, the single variation group
            // gets a neutral title, and the dark group below is left out entirely.
            if (IsTooLightorToDark)
            {
                textGroupGradVariation = TextsIde.Variations;
            }

            var groupGradVar = new GalleryCategory<Brush>(textGroupGradVariation);
            Gradients.Add(groupGradVar);

            foreach (Brush gradientBrush in gradsGen.GetGradients(col, lightVariationsColor))
            {
                // Freezing makes each WPF brush unmodifiable, so the gallery can share and render
                // it without tracking changes.
                gradientBrush.Freeze();
                groupGradVar.Items.Add(gradientBrush);
            }

            if (IsTooLightorToDark == false)
            {
                var grupDarkGradVar = new GalleryCategory<Brush>(TextsIde.DarkVariations);
                Gradients.Add(grupDarkGradVar);

                foreach (Brush gradientBrush in gradsGen.GetGradients(col, darkVariationsColor))
                {
                    gradientBrush.Freeze();
                    grupDarkGradVar.Items.Add(gradientBrush);
                }
            }
        }

        private ObservableCollection<GalleryCategory<Brush>> m_gradients;
        private IGlobalCommandService globalCommandService;
        private bool m_GradientsGalleryOpen;
    }
}
