using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    // The other part of BrushPicker: its colour gallery, and the change notification its commands follow.
    public partial class BrushPicker : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The gallery's colours: one category with WPF's named colours, frozen, built on first read.</summary>
        public ObservableCollection<GalleryCategory<Brush>> ColorCategories
        {
            get
            {
                if (_colorCategories == null)
                {
                    var category = new GalleryCategory<Brush>();
                    foreach (PropertyInfo property in typeof(System.Windows.Media.Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
                        category.Items.Add(CreateAndFreezeSolidColorBrush((Color)property.GetValue(null, null)));
                    _colorCategories = new ObservableCollection<GalleryCategory<Brush>> { category };
                }
                return _colorCategories;
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
