namespace Core.Api.Service
{
    /// <summary>The designer's options, one object per option type.</summary>
    public interface IIDEOptionsService
    {
        /// <param name="create">true to create the option object when there is none yet.</param>
        T GetOption<T>(bool create) where T : class;
    }
}
