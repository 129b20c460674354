namespace Peldevio.ApplicationFramework.Controls.SystemSettings
{
    /// <summary>
    /// Plain data holder for one timezone entry; no validation is done on any property.
    /// </summary>
    public class TimeZoneSetting
    {
        /// <summary>
        /// Identifier of the timezone entry.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Get sets display name of timezone.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets sets the operating system's id of the timezone.
        /// </summary>
        public string OSId { get; set; }

        /// <summary>
        /// Get sets whether the timezone supports Daylight Saving Time or not.
        /// </summary>
        public bool SupportsDaylightSavingTime { get; set; }       
    }
}
