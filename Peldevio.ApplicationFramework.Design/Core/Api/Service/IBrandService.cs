namespace Core.Api.Service
{
    /// <summary>The brand's file conventions.</summary>
    public interface IBrandService
    {
        /// <summary>The extension of a screen file, with its dot.</summary>
        string ScreenFileExtension { get; }
    }
}
