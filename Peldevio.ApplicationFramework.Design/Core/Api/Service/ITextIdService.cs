using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The project's text IDs: texts of the text library that properties can be bound to.</summary>
    public interface ITextIdService
    {
        IEnumerable<ITextIDResourceItem> TextIDResourceItems { get; }

        ITextIDResourceItem CreateTextIDResourceItem();

        /// <summary>The text resource that the property is bound to, or null.</summary>
        object GetBoundTextResource(object target, string propertyName);

        /// <summary>Binds the object's property to the text ID; the resource item that now holds it.</summary>
        IDesignerResourceItem ChangeToTextID(uint textId, string designerName, string objectName, string propertyName);

        /// <summary>Unbinds the object's property from its text ID, keeping the given text; the resource item that now holds it.</summary>
        IDesignerResourceItem ChangeFromTextID(string designerName, string objectName, string propertyName, object currentValue);
    }
}
