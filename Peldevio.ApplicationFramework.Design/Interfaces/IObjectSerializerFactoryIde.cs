namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectSerializerFactoryIde
    {
        /// <summary>A deserializer that creates what it reads through the component creator.</summary>
        IObjectDeserializer GetSerializer(SerializedObjectComponentCreator componentCreator, bool includeChildren);
    }
}
