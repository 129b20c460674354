namespace Core.Api.Service
{
    /// <summary>The designer's ribbon.</summary>
    public interface IRibbonService
    {
        /// <summary>Selects the ribbon's default tab, which shows the properties of the selection.</summary>
        void ShowDefaultTab();
    }
}
