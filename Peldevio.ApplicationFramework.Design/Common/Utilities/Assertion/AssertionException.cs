using System;

namespace Peldevio.ApplicationFramework.Common.Utilities.Assertion
{
    /// <summary>A failed assertion.</summary>
    [Serializable]
    public class AssertionException : Exception
    {
        public AssertionException(string message)
            : base(message)
        {
        }
    }
}
