namespace Peldevio.ApplicationFramework.Interfaces
{
    public static class TargetOSTypeExtensions
    {
        /// <summary>The number the operating system type is stored as.</summary>
        public static int ToInt(this TargetOSType osType)
        {
            return (int)osType;
        }
    }
}
