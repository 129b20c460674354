namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>Base of the plain data objects that notify their property changes.</summary>
    public abstract class NotifyPropertyChangedCF : Data.NotifyPropertyChanged
    {
    }
}
