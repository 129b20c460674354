/*
 * Builds one gallery category holding the thickness values 1 through 27 on first read, then
 * returns that same cached collection on every later read.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    /// Generates gallery thickness categories.
    /// </summary>
    public class ThicknessGenerator
    {
        #region Field
        private ObservableCollection<GalleryCategory<double>> m_Thicknesses;
        #endregion

        #region Properties

        /// <summary>
        /// Gets a gallery thickness category collection.
        /// </summary>
        public ObservableCollection<GalleryCategory<double>> Thicknesses
        {
            get
            {
                if (m_Thicknesses == null)
                {
                    var category = new GalleryCategory<double>();
                    // Range(1, 27) takes a start and a count, so it yields 1 to 27 inclusive, and
                    // each int widens to double when added.
                    foreach (var nThickness in Enumerable.Range(1, 27))
                    {
                        category.Items.Add(nThickness);
                    }
                    // The outer collection holds just this single category.
                    m_Thicknesses = new ObservableCollection<GalleryCategory<double>> { category };
                }
                return m_Thicknesses;
            }
        }
        #endregion
    }
}
