namespace Peldevio.ApplicationFramework.Expressions.Compiler.Generator
{
    /// <summary>What the expression compiler takes as given: the script of an expression that is always true.</summary>
    public static class ExpressionCompiler
    {
        public const string ExpressionReturnTrue = "true";
    }
}
