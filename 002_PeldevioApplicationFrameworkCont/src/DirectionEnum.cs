namespace Peldevio.ApplicationFramework.Controls
{
    public enum DirectionEnum
    {
        /// <summary>
        /// Zero value, so an unset DirectionEnum field reads as Default.
        /// </summary>
        Default = 0,

        Up = 1,

        Down = 2,

        Left = 3,

        Right = 4,
    }
}
