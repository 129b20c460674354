using System;
using Core.Api.Actions.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>
    /// Keeps an action from announcing its changes while the scope lives; disposing it brings back the
    /// action's previous state, so scopes nest. A null action makes an empty scope.
    /// </summary>
    public sealed class SuppressActionChangedScope : IDisposable
    {
        private IAction m_Action;
        private readonly bool m_WasSuppressed;

        public SuppressActionChangedScope(IAction action)
        {
            m_Action = action;
            if (action == null)
                return;
            m_WasSuppressed = action.SuppressChanged;
            action.SuppressChanged = true;
        }

        public void Dispose()
        {
            if (m_Action == null)
                return;
            m_Action.SuppressChanged = m_WasSuppressed;
            m_Action = null;
        }
    }
}
