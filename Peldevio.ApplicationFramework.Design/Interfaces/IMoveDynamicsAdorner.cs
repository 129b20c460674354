namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMoveDynamicsAdorner : IDynamicsAdorner
    {
        /// <summary>
        /// Doubles, kept apart from the layout Left and Top of an element.
        /// </summary>
        double DynamicsLeft { get; set; }
        double DynamicsTop { get; set; }
    }
}
