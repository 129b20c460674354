/*
 * Button that exposes an image source and a text caption as dependency properties, for its default
 * style's template to bind.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageButton : Button
    {
        /// <summary>
        /// AddOwner reuses Image's Source property identifier rather than registering a new one.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = Image.SourceProperty.AddOwner(typeof(ImageButton));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ImageButton), new UIPropertyMetadata(""));

        static ImageButton()
        {
            // Makes WPF apply the theme style keyed to this type instead of Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageButton), new FrameworkPropertyMetadata(typeof(ImageButton)));
        }

        public ImageButton()
        {
            DefaultStyleKey = typeof(ImageButton);
        }

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public ImageSource Source
        {
            get
            {
                return (ImageSource)GetValue(SourceProperty);
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }

        /// <summary>
        /// Calls Button's constructor, not the parameterless one above, but the style key still
        /// comes from the static override.
        /// </summary>
        public ImageButton(string text)
        {
            Text = text;            
        }
    }
}
