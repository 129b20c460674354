namespace Core.Api.Feature
{
    public enum SecurityLevel
    {
        /// <summary>
        /// The only value, so it is also the enum's default, zero.
        /// </summary>
        Developer
    }
}
