namespace System
{
    /// <summary>Raising events: a handler list that nobody subscribed to (null) is simply not called.</summary>
    public static class EventHandlerExtensions
    {
        public static void Fire(this EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
                handler(sender, e);
        }

        public static void Fire<T>(this EventHandler<T> handler, object sender, T e)
        {
            if (handler != null)
                handler(sender, e);
        }
    }
}
