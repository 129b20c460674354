using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IExpression : ICloneable, IProtectableItem, IPublic
    {
        string Name { get; }
        string Group { get; }
        string Description { get; set; }
        string Script { get; set; }
        /// <summary>
        /// Separate from the inherited ICloneable.Clone; implement the two apart.
        /// </summary>
        IExpression CloneToCurrentProject();
    }
}
