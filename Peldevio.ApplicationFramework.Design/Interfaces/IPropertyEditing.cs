using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Pair FirePropertyEditingStarted with FirePropertyEditingFinished so listeners see both ends
    /// of an edit.
    /// </summary>
    public interface IPropertyEditing
    {
        PropertyDescriptor PropertyDescriptor { get; set; }
        void FirePropertyEditingStarted();
        void FirePropertyEditingFinished();
    }
}
