namespace Core.Api.Feature
{
    /// <summary>The alarm viewer (and its exported history) shows alarm times to the millisecond.</summary>
    public class ShowMillisecondsInAlarmViewerFeature : Peldevio.ApplicationFramework.Common.Features.Feature
    {
        public ShowMillisecondsInAlarmViewerFeature(bool isEnabled)
            : base(false, isEnabled)
        {
        }
    }
}
