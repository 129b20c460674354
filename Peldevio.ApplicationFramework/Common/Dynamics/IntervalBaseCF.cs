namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A range of values, Start to End (both included), and what a value in it maps to.</summary>
    public abstract class IntervalBaseCF<TValue>
    {
        public double Start { get; set; }

        public double End { get; set; }

        public TValue Value { get; set; }

        public bool Contains(double value)
        {
            return value >= Start && value <= End;
        }
    }
}
