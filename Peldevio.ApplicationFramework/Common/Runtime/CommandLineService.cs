using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    public class CommandLineService : ICommandLineService
    {
        /// <summary>
        /// Null until set. InterpreterArguments fills it only while it is still null.
        /// </summary>
        public string[] Arguments { get; set; }
    }
}
