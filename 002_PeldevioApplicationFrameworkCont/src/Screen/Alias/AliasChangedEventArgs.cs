#region Using Directives

using System;

#endregion


namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    /// <summary>
    /// AliasChangedEventArgs is the EventArg structure used when an AliasDefinition changes, including aliases being added or removed.
    /// </summary>
    /// <remarks>This EventArg structure should be strictly used for AliasDefinition changes - not alias instance changes.</remarks>
    public class AliasChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the AliasChangedEventArgs class.
        /// </summary>
        /// <param name="aliasDefinition">The AliasDefinition that correlates to this change event.</param>
        /// <param name="action">The action that took place to force this alias change.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="aliasDefinition"/> is null.</exception>
        public AliasChangedEventArgs(AliasDefinition aliasDefinition, AliasAction action)
        {
            // A definition is required so handlers can always read AliasDefinition without a null
            // check.
            if (aliasDefinition == null)
            {
                throw new ArgumentNullException(nameof(aliasDefinition));
            }

            AliasDefinition = aliasDefinition;
            // The action is stored as given; no check is made that it is a defined AliasAction
            // value.
            Action = action;
        }

        /// <summary>
        /// Gets the actual alias definition that corresponds to this change event.
        /// </summary>
        public AliasDefinition AliasDefinition { get; private set; }

        /// <summary>
        /// Gets the action that was taken on this AliasDefinition that led to this change event.
        /// </summary>
        public AliasAction Action { get; private set; }
    }
}
