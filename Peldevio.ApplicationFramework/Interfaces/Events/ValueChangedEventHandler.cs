namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    /// <summary>Handles the ValueChange event of a data item.</summary>
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
