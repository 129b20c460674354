using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers
{
    /// <summary>Raises PropertyChanged on behalf of a control that can't derive from a notifying base.</summary>
    public class NotifyPropertyChangedHelperCF : NotifyPropertyChangedHelper
    {
        public NotifyPropertyChangedHelperCF(object sender)
            : base(sender)
        {
        }
    }
}
