/*
 * Designer for the alarm viewer that adds nothing beyond the base control designer.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class AlarmViewerDesigner : ControlDesignerBase
    {
        public AlarmViewerDesigner(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }
    }
}
