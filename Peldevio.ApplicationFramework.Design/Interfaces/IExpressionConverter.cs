namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IExpressionConverter
    {
        /// <summary>
        /// A name, not an IExpression; resolving it is up to the implementer.
        /// </summary>
        string ExpressionName { get; set; }
    }
}
