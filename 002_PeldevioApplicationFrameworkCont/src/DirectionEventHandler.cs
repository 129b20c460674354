
namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>
    /// Represents the method that handles a direction button click such as ToTop, Down, and so on.
    /// </summary>
    /// <param name="sender">
    /// The class whose members are accessible. 
    /// Default names for this argument are either <see langword="this"/> in C# or <see langword="Me"/> in Visual Basic.
    /// </param>
    /// <param name="e">
    /// Contains the event data.
    /// </param>
    public delegate void DirectionRoutedEventHandler(object sender, DirectionEventArgs e);
}
