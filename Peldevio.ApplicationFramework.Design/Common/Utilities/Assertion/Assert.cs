using System.Diagnostics;

namespace Peldevio.ApplicationFramework.Common.Utilities.Assertion
{
    /// <summary>Checks of a caller's assumptions; a failed check throws, with the message given.</summary>
    public static class Assert
    {
        [DebuggerStepThrough]
        public static void IsNotNull(object value)
        {
            IsNotNull(value, null);
        }

        [DebuggerStepThrough]
        public static void IsNotNull(object value, string message)
        {
            if (value == null)
                throw new AssertionException(message ?? "Value must not be null.");
        }

        [DebuggerStepThrough]
        public static void IsNotNullOrEmpty(string value, string message)
        {
            if (string.IsNullOrEmpty(value))
                throw new AssertionException(message ?? "Value must not be null or empty.");
        }

        [DebuggerStepThrough]
        public static void IsTrue(bool condition, string message)
        {
            if (!condition)
                throw new AssertionException(message ?? "Condition must be true.");
        }

        [DebuggerStepThrough]
        public static void IsFalse(bool condition, string message)
        {
            if (condition)
                throw new AssertionException(message ?? "Condition must be false.");
        }
    }
}
