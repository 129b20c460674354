/*
 * Editing control that sets the inherited picker to the long date format on creation.
 */
using System.Windows.Forms;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    public class LongFormatDateTimePickerEditingControl : DateTimePickerEditingControl
    {
        public LongFormatDateTimePickerEditingControl()
        {
            Format = DateTimePickerFormat.Long;
        }
    }
}
