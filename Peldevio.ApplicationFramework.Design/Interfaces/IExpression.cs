namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IExpression
    {
        string Name { get; }
        string Group { get; }
        string Description { get; set; }
        string Script { get; set; }
        object Clone();
        IExpression CloneToCurrentProject();
    }
}
