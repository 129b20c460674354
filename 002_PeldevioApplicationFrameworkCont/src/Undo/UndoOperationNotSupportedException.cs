/*
 * Exception that carries only a caller-supplied message and adds no members of its own.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoOperationNotSupportedException : Exception
    {
        public UndoOperationNotSupportedException(string message)
            : base(message)
        {
        }
    }
}
