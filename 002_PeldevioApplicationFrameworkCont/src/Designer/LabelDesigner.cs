/*
 * Finishes creating a Label in the designer: an auto-sized label is first given a 200 by 200 size,
 * and then the base class completes creation.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class LabelDesigner : ControlDesignerBase
	{
		public LabelDesigner(System.IServiceProvider serviceProvider) : base(serviceProvider) { }
        
        protected override bool FinalizeCreateControl(FrameworkElement control, System.Collections.Generic.IDictionary<string, object> initializationValues)
        {
            // This cast throws if the control is not this Label type.
            var label = (Peldevio.ApplicationFramework.Controls.Label)control;
            if (label.AutoSize)
            {
                label.Width = 200;
                label.Height = 200;
            }
            return base.FinalizeCreateControl(control, initializationValues);
        }
	}
}
