using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A long-running task that can be ended, or aborted when IsAbortable is true.
    /// </summary>
    public interface IProgressTask : IDisposable
    {
        string Name { get; }
        string Message { get; }
        bool IsAborting { get; }
        bool HasEnded { get; }
        bool IsAbortable { get; }
        event EventHandler Finished;
        event EventHandler Aborted;
        void End();
        void Abort();
    }
}
