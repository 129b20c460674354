/*
 * Holds a grid view's saved layout: the view name that loading must match, plus its band entries
 * and column entries.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class ViewSettings
    {
        string name;
        List<GridBandSettings> gridBands;
        List<ColumnSettings> columns;
        public ViewSettings()
        {
            // Both lists start empty, so a new instance has no null lists unless a setter later
            // assigns null.
            Bands = new List<GridBandSettings>();
            Columns = new List<ColumnSettings>();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        /// <summary>
        /// Content visibility tells serializers that honour it to store the list items rather than
        /// the list reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<GridBandSettings> Bands
        {
            get { return gridBands; }
            set { gridBands = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ColumnSettings> Columns
        {
            get { return columns; }
            set { columns = value; }
        }
    }
}
