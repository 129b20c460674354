using System;
using System.ComponentModel.Design;

namespace Core.Component.Api.Design
{
    /// <summary>The designer host of a screen (or other project item) in the designer.</summary>
    public interface IPeldevioDesignerHost : IDesignerHost
    {
        IDesigner RootDesigner { get; }

        event EventHandler LoadViewComplete;

        event EventHandler SavingDesigner;

        event EventHandler DesignerSaved;

        void SetDirty();
    }
}
