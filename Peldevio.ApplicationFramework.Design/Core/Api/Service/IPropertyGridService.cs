namespace Core.Api.Service
{
    /// <summary>The designer's property grid; registered while it is shown.</summary>
    public interface IPropertyGridService
    {
    }
}
