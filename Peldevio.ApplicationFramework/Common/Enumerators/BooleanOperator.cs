namespace Peldevio.ApplicationFramework.Common.Enumerators
{
    /// <summary>
    /// A name a screen passes as the value a <see cref="Dynamics.BoolDynamicsConverterCF"/> compares with: Equal stands
    /// for 5, the unit type whose hydration tank, suction and discharge items it shows.
    /// </summary>
    public enum BooleanOperator
    {
        Equal = 5,
    }
}
