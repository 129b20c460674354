using System;

namespace Core.Component.Api.Attributes
{
    /// <summary>The property grid editor of a property, by type or by type name.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PeldevioPropertyEditorAttribute : Attribute
    {
        public PeldevioPropertyEditorAttribute(Type editorType)
        {
            EditorType = editorType;
        }

        public PeldevioPropertyEditorAttribute(string editorTypeName)
        {
            EditorTypeName = editorTypeName;
        }

        public Type EditorType { get; }

        public string EditorTypeName { get; }
    }
}
