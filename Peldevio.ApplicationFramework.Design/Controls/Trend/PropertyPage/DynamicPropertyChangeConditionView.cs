namespace Peldevio.ApplicationFramework.Controls.Trend.PropertyPage
{
    /// <summary>The trend's dynamics property page (the conditions that change its properties), known to the property sheet by its id:
    /// the full name of the page's type.</summary>
    public static class DynamicPropertyChangeConditionView
    {
        public const string PageID = "Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages.TrendDynamicsPropertyPage";
    }
}
