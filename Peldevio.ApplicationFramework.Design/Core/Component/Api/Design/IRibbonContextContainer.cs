namespace Core.Component.Api.Design
{
    /// <summary>A ribbon group shown in a contextual tab while its kind of object is selected.</summary>
    public interface IRibbonContextContainer
    {
        string TabName { get; }

        string TabTitle { get; }

        string KeyTip { get; }

        string ContextualTabGroupName { get; }

        string ContextualTabGroupTitle { get; }

        void UpdateContent();
    }
}
