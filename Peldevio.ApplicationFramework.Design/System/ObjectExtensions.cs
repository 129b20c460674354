namespace System
{
    public static class ObjectExtensions
    {
        /// <summary>The object as T; an object of another type throws InvalidCastException.</summary>
        public static T CastTo<T>(this object value)
        {
            return (T)value;
        }
    }
}
