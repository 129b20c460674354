namespace Peldevio.ApplicationFramework.Interfaces.Help
{
    public interface IAlternativeHelpProvider
    {
        /// <summary>
        /// Takes no topic, so the provider alone decides what help to show.
        /// </summary>
        void LaunchHelp();
    }
}
