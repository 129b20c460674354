namespace Core.Api.Service
{
    /// <summary>Tells which properties of a designer element can take dynamics.</summary>
    public interface IElementAdapterService
    {
        bool SupportsDynamics(object element, string propertyName);
    }
}
