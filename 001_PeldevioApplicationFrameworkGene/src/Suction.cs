namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The suction flow meters (CT-5; from Hardware_Setup, Back returns there): the Discharge screen for the Suction_*
    /// tags and RT_SuctionPressure. It has no font-size tag of its own: its texts follow Discharge's.
    /// </summary>
    public class Suction : Discharge
    {
        public Suction() : base("Suction")
        {
        }
    }
}
