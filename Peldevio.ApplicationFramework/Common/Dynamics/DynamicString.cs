namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// A text set at design time for an object (e.g. the text of an alarm item).
    /// </summary>
    public class DynamicString
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }
}
