namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// How an analog numeric shows (and takes) its value: Text as it stands, Decimal as a number with its number of
    /// decimals. The screens spell Decimal in many ways; each spelling is an alias of it.
    /// </summary>
    public enum AnalogNumericDisplayFormat
    {
        Text = 0,
        Decimal = 2,
        Binary = 3,
        Hexadecimal = 4,
        Scientific = 5,
        FloatingPoint = 6,
        DateTime = 7,
        UTCTime = 8,

        Target = Decimal,
        Integer = Decimal,
        Best = Decimal,
        Float = Decimal,
        Numeric = Decimal,
        NoFormatting = Decimal,
        ScientificNotation = Decimal,
        ECMADecimal = Decimal,
        FixedPoint = Decimal,
        TransformWithDecimals = Decimal,
    }
}
