namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>What a system tag shows.</summary>
    public enum SystemTag
    {
        /// <summary>
        /// Members are numbered by position, CurrentUser 0 to BacklightBrightnessLevel 6. Inserting
        /// one shifts the numbers of those after it.
        /// </summary>
        CurrentUser,
        CommunicationErrors,
        CPULoad,
        UsedRAMPercent,
        UsedStoragePercent,
        InternalTemperature,
        BacklightBrightnessLevel
    }
}
