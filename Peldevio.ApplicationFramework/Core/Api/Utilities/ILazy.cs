namespace Core.Api.Utilities
{
    /// <summary>A value that is created or looked up the first time it is read.</summary>
    public interface ILazy<out T>
    {
        T Value { get; }
    }
}
