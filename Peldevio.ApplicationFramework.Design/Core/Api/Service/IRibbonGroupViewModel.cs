namespace Core.Api.Service
{
    /// <summary>A ribbon group's view model; the ribbon asks it to show the current selection when its tab is selected.</summary>
    public interface IRibbonGroupViewModel
    {
        void UpdateContent();
    }
}
