using System;
using System.IO;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>The designer application: its UI thread, whether it is closing, and its configuration folder.</summary>
    public static class PeldevioApplication
    {
        /// <summary>True once the designer application has begun to shut down.</summary>
        public static bool IsShuttingDown
        {
            get { return Application.Current != null && Application.Current.Dispatcher.HasShutdownStarted; }
        }

        /// <summary>The folder of the designer's shared configuration files (quick styles ...).</summary>
        public static string ConfigurationsPath
        {
            get { return Path.Combine(PeldevioApplicationDT.PeldevioApplicationCommonDocuments, "Configurations"); }
        }

        /// <summary>True when the caller is not on the designer's UI thread and must go through <see cref="InvokeSynchronized"/>.</summary>
        public static bool InvokeRequired
        {
            get { return Application.Current != null && !Application.Current.Dispatcher.CheckAccess(); }
        }

        /// <summary>Runs the method on the designer's UI thread and waits for it.</summary>
        public static object InvokeSynchronized(Delegate method, params object[] args)
        {
            return Application.Current.Dispatcher.Invoke(method, args);
        }
    }
}
