/*
 * A ribbon button for choosing a brush, either from the gallery colors grouped in categories or
 * from a modal color dialog. The chosen brush is shown as a swatch drawn onto the button's small
 * icon. SelectedColor is a dependency property: its coercion swaps an incoming brush for the
 * matching gallery instance, and its change callback redraws the icon through a virtual hook.
 * Elements given as XAML content go into AdditionalItems and are appended to the template's items
 * control once the template is applied. The dialog path sets SelectedColor first and then runs
 * MoreColorsCommand with the new brush.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Dialogs;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Resources.Texts;
using Color = System.Windows.Media.Color;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    [TemplatePart(Type = typeof(ItemsControl), Name = "PART_ItemsControl")]
    [ContentProperty("AdditionalItems")]
    public partial class BrushPicker : RibbonButton
    {
        /// <summary>
        /// Icon geometry: the canvas is 40 by 40, and the swatch strip starts at x 10, y 30 and is
        /// 40 wide and 10 high, so it lies along the bottom edge.
        /// </summary>
        private const int DefaultIconSize = 20;
        private static readonly Size _defaultSmallImageSize = new Size(DefaultIconSize * 2, DefaultIconSize * 2);
        private static readonly Rect _defaultSmallImageRect =
            new Rect(DefaultIconSize / 2D, DefaultIconSize * 2D - DefaultIconSize / 2D, DefaultIconSize * 2D, DefaultIconSize / 2D);

        public static readonly DependencyProperty ColorCommandProperty;
        public static readonly DependencyProperty NoColorCommandProperty;
        public static readonly DependencyProperty MoreColorsCommandProperty;
        public static readonly DependencyProperty SelectedColorProperty;
        public static readonly DependencyProperty IsDropDownOpenProperty;

        private ObservableCollection<GalleryCategory<Brush>> _colorCategories;
        private ObservableCollection<FrameworkElement> _additionalItems;
        private ItemsControl _itemsControl;
        private ICommand _showMoreColorsDialogCommand;
        private Uri _smallImageUri;
        #region Constructors

        static BrushPicker()
        {
            // Only the SelectedColor metadata uses this option; the other properties are
            // registered with default metadata.
            const FrameworkPropertyMetadataOptions options = FrameworkPropertyMetadataOptions.Journal;

            NoColorCommandProperty = DependencyProperty.Register("NoColorCommand", typeof(ICommand), typeof(BrushPicker));
            MoreColorsCommandProperty = DependencyProperty.Register("MoreColorsCommand", typeof(ICommand), typeof(BrushPicker));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPicker),
                new FrameworkPropertyMetadata(typeof(BrushPicker)));
            ColorCommandProperty = DependencyProperty.Register("ColorCommand", typeof(IPreviewCommand), typeof(BrushPicker));

            // The coercion returns the first gallery brush for which AreEqual matches the incoming
            // value, or the value itself when none does. Each coercion rebuilds the flattened
            // Colors list, so the cost grows with the number of gallery colors.
            var brushMetadata = new FrameworkPropertyMetadata
            (
                null,
                options,
                OnSelectedColorChanged,
                (element, value) => ((BrushPicker)element).Colors.FirstOrDefault(v => v.AreEqual((Brush)value)) ?? value);

            SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Brush), typeof(BrushPicker), brushMetadata);
            // The property is shared with RibbonMenuButton rather than registered anew, and
            // changes are routed to the virtual OnIsDropDownOpenChanged hook.
            IsDropDownOpenProperty = Microsoft.Windows.Controls.Ribbon.RibbonMenuButton.IsDropDownOpenProperty.AddOwner
                (typeof(BrushPicker), new FrameworkPropertyMetadata(OnIsDropDownOpenChanged));
        }

        #endregion

        #region Public properties

        public ObservableCollection<FrameworkElement> AdditionalItems
        {
            // The collection is created lazily so that XAML content can fill it.
            // InjectAdditionalItems reads the field directly, so a picker with no content never
            // allocates the collection.
            get { return _additionalItems ?? (_additionalItems = new ObservableCollection<FrameworkElement>()); }
        }

        public ICommand NoColorCommand
        {
            get { return (ICommand)GetValue(NoColorCommandProperty); }
            set { SetValue(NoColorCommandProperty, value); }
        }

        public ICommand MoreColorsCommand
        {
            get { return (ICommand)GetValue(MoreColorsCommandProperty); }
            set { SetValue(MoreColorsCommandProperty, value); }
        }

        public IPreviewCommand ColorCommand
        {
            get { return (IPreviewCommand)GetValue(ColorCommandProperty); }
            set { SetValue(ColorCommandProperty, value); }
        }

        public Brush SelectedColor
        {
            get { return (Brush)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public Uri SmallImageUri
        {
            get
            {
                // The URI is cached the first time it is read while SmallImageSource is set.
                // UpdateSmallImage reads it before it replaces SmallImageSource with the swatch
                // drawing, so the cache keeps pointing at the original icon.
                if (_smallImageUri == null && SmallImageSource != null)
                    _smallImageUri = UrlValidator.GetValidUri(SmallImageSource.ToString());
                return _smallImageUri;
            }
        }

        public ICommand ShowMoreColorsDialogCommand
        {
            get
            {
                // Created once per picker and then reused, with the localized label and the
                // gallery icon from this assembly's resources.
                return _showMoreColorsDialogCommand ?? (_showMoreColorsDialogCommand = new LocalDelegateCommand(this, ExecuteShowMoreColorsDialog)
                {
                    Text = TextsIde.MoreColors,
                    SmallImageUri = new Uri("pack://application:,,,/" + "Peldevio.ApplicationFramework.Controls;component/Resources/GalleryColors.ico")
                });
            }
        }

        public ObservableCollection<Brush> Colors
        {
            // Returns a new snapshot on every read, so adding to or removing from the returned
            // collection does not change the categories.
            get { return new ObservableCollection<Brush>(ColorCategories.SelectMany(category => category.Items)); }
        }

        #endregion

        #region Public/Protected methods

        /// <summary>
        /// A frozen brush cannot be modified afterwards and can be shared across threads.
        /// </summary>
        protected SolidColorBrush CreateAndFreezeSolidColorBrush(Color color)
        {
            var brush = new SolidColorBrush(color);
            brush.Freeze();
            return brush;
        }

        public override void OnApplyTemplate()
        {
            // The part is fetched before the base call so that it is known by the time the extra
            // items are injected after the base template work.
            _itemsControl = GetTemplateChild("PART_ItemsControl") as ItemsControl;

            base.OnApplyTemplate();

            InjectAdditionalItems();
        }

        #endregion

        #region Private methods

        private void InjectAdditionalItems()
        {
            if (_itemsControl == null)
                return;

            if (_additionalItems == null)
                return;

            // Items are appended after whatever the template already supplies, in collection
            // order.
            foreach (var item in _additionalItems)
                _itemsControl.Items.Add(item);
        }

        private void ExecuteShowMoreColorsDialog()
        {
            var brush = ShowMoreColorsDialog();
            // If the dialog is cancelled or no MoreColorsCommand is set, SelectedColor is left
            // unchanged.
            if (brush == null || MoreColorsCommand == null)
                return;

            // Setting the property runs the coercion, so the command receives the gallery instance
            // when the dialog color matches one.
            SelectedColor = brush;
            MoreColorsCommand.Execute(SelectedColor);
        }

        private Brush ShowMoreColorsDialog()
        {
            // The dialog is a Windows Forms dialog, so it is shown modally with the main window's
            // native handle as its owner.
            var window = new Win32WindowWrapper(WindowExtensions.MainWindowHandle);
            var dialog = new MoreColorsDialog();
            if (dialog.ShowDialog(window) != System.Windows.Forms.DialogResult.OK)
                return null;

            // The Windows Forms color is converted to a WPF color. The resulting brush is not
            // frozen.
            return new SolidColorBrush(dialog.Color.ConvertToFXColor());
        }

        private void UpdateSmallImage(Brush color)
        {
            // With an icon, only the bottom strip is colored. Without one, the swatch fills the
            // whole 40 by 40 area.
            var iconRect = _defaultSmallImageRect;
            if (SmallImageUri == null)
                iconRect = new Rect(_defaultSmallImageSize);

            SmallImageSource = GetBrushImageSource(color, iconRect, SmallImageUri, _defaultSmallImageSize);
        }

        private static ImageSource GetBrushImageSource(Brush colorBrush, Rect brushSize, Uri image, Size imageSize)
        {
            // The icon is drawn first and the color rectangle is added after it, so the rectangle
            // paints over the icon with a 1-pixel black outline.
            var drawingGroup = new DrawingGroup();
            if (image != null)
                drawingGroup.Children.Add(new ImageDrawing(new BitmapImage(image), new Rect(imageSize)));

            var rectangle = new RectangleGeometry(brushSize);

            var colorDrawing = new GeometryDrawing(colorBrush, new Pen(Brushes.Black, 1.0), rectangle);
            drawingGroup.Children.Add(colorDrawing);
            var drawingImage = new DrawingImage(drawingGroup);
            // Freezing is attempted only when it is allowed; a drawing built from a brush that
            // cannot be frozen stays mutable.
            if (drawingImage.CanFreeze)
                drawingImage.Freeze();
            return drawingImage;
        }

        #endregion

        #region Event Handlers

        protected virtual void OnSelectedColorChanged(Brush brush)
        {
            InvalidateArrange();

            UpdateSmallImage(brush);
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var brushPicker = (BrushPicker)d;
            var oldValue = e.OldValue as Brush;
            var newValue = e.NewValue as Brush;
            // Compares references. Because of the coercion, equal gallery colors resolve to the
            // same instance.
            if (oldValue == newValue)
                return;
            brushPicker.OnSelectedColorChanged(newValue);
        }

        /// <summary>
        /// Empty hook that subclasses can override to react when the drop-down opens or closes.
        /// </summary>
        protected virtual void OnIsDropDownOpenChanged(bool isOpen)
        {
        }

        private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BrushPicker)d).OnIsDropDownOpenChanged((bool)e.NewValue);
        }

        #endregion
    }
}
