using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>The system clipboard, tried again for a moment while another program holds it open.</summary>
    public static class PeldevioClipboard
    {
        /// <summary>
        /// 10 attempts 20 ms apart wait at most 9 times, about 180 ms, before the last error is
        /// rethrown.
        /// </summary>
        private const int Attempts = 10;
        private const int RetryDelayMs = 20;

        public static void SetText(string text)
        {
            Retry(() => Clipboard.SetText(text));
        }

        public static void SetData(string format, object data)
        {
            Retry(() => Clipboard.SetData(format, data));
        }

        public static void SetDataObject(object data)
        {
            // true leaves the data on the clipboard after the application exits.
            Retry(() => Clipboard.SetDataObject(data, true));
        }

        public static IDataObject GetDataObject()
        {
            IDataObject data = null;
            // data is assigned inside the action so that a retried read still hands back its
            // result.
            Retry(() => data = Clipboard.GetDataObject());
            return data;
        }

        private static void Retry(Action action)
        {
            for (int attempt = 1; ; attempt++)
            {
                // Only a COMException, such as another program holding the clipboard, is retried;
                // any other exception passes at once.
                try
                {
                    action();
                    return;
                }
                catch (COMException)
                {
                    // The last failure is rethrown with its own stack.
                    if (attempt == Attempts)
                        throw;
                    Thread.Sleep(RetryDelayMs);
                }
            }
        }
    }
}
