using System;

namespace Peldevio.ApplicationFramework.Common.Exceptions
{
    /// <summary>A controller address that the controller's driver does not accept; the message says why.</summary>
    public class InvalidOPCAddressException : Exception
    {
        public InvalidOPCAddressException(string message)
            : base(message)
        {
        }
    }
}
