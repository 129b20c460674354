namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A linear scale from a data range (start..end) to a property range.</summary>
    public interface ILinearConverter
    {
        double StartDataValue { get; set; }
        double EndDataValue { get; set; }
        double StartPropertyValue { get; set; }
        double EndPropertyValue { get; set; }

        /// <summary>The line as property = K * data + M.</summary>
        double K { get; set; }
        double M { get; set; }
    }
}
