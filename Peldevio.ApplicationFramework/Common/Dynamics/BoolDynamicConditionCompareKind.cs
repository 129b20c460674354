namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Names some screens give, cast to int, to the value a <see cref="BoolDynamicsConverterCF"/> compares with:
    /// NotEqual stands for 1 (an expression's true), Equal for 2 (the chemical type "Dry").
    /// </summary>
    public enum BoolDynamicConditionCompareKind
    {
        NotEqual = 1,
        Equal = 2,
    }
}
