namespace Core.Api.Service
{
    /// <summary>Where the brand's online help lives, and the versions of its documents.</summary>
    public interface IBrandServiceIde
    {
        string HelpBaseUrl { get; }

        string ReferenceManualVersion { get; }

        string TransitionGuideVersion { get; }

        string UserGuideVersion { get; }
    }
}
