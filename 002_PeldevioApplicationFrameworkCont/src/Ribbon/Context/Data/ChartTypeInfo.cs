using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.Data
{
   /// <summary>
   /// Contains the information about a chart type
   /// </summary>
   public class ChartTypeInfo
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="chartStyle"> Peldevio.ApplicationFramework.Controls.Chart.ChartType</param>
      public ChartTypeInfo(Peldevio.ApplicationFramework.Controls.Chart.ChartType chartStyle)
      {
         ChartStyle = chartStyle;
      }

      /// <summary>
      /// Gets or sets the chart type
      /// </summary>
      public Peldevio.ApplicationFramework.Controls.Chart.ChartType ChartStyle { get; set; }

      /// <summary>
      /// Gets or sets the Chart Display name
      /// </summary>
      public string DisplayName { get; set; }

      /// <summary>
      /// Gets or sets the image URI
      /// </summary>
      public Uri ImageUri { get; set; }

      /// <summary>
      /// Gets the image loaded from the image URI
      /// </summary>
      public ImageSource Image
      {
         // The bitmap is created on first read and cached; later changes to ImageUri do not reload
         // it.
         get
         {
            if (m_Image == null)
            {
               // With no ImageUri this returns null and tries again on the next read.
               if (ImageUri != null)
               {
                  m_Image = new BitmapImage(ImageUri);
               }
            }

            return m_Image;
         }
      }

      #region Private fields

      private ImageSource m_Image;

      #endregion Private fields
   }
}
