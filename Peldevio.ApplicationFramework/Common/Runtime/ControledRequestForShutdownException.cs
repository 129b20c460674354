using System;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>Thrown to end the program on purpose; Main shows its message instead of a crash report.</summary>
    public class ControledRequestForShutdownException : Exception
    {
    }
}
