namespace Core.Api.Service
{
    public static class StringConstants
    {
        /// <summary>Separates the parts of an object's full name, e.g. "Screen1.Button1".</summary>
        public const char ObjectNameSeparatorChar = '.';
    }
}
