// Messages of the data source selectors (Res.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Core.Controls.Api.Bindings.DataSources
{
    public static class Res
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created on first use. The base name is this class's full name, so Res.resx must be
        /// embedded in this namespace as Res.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(Res).FullName, typeof(Res).Assembly));

        /// <summary>
        /// Null means the current UI culture, as in ResourceManager.GetString.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each text is read on every call, in Culture; a key the resources lack gives null.
        /// </summary>
        public static string BindingSourceDescriptionCanBind => ResourceManager.GetString(nameof(BindingSourceDescriptionCanBind), Culture);
        public static string BindingSourceDescriptionIsNotNull => ResourceManager.GetString(nameof(BindingSourceDescriptionIsNotNull), Culture);
        public static string CommittingDataBindingBindingServiceNull => ResourceManager.GetString(nameof(CommittingDataBindingBindingServiceNull), Culture);
        public static string CommittingDataBindingExpressionHelperNull => ResourceManager.GetString(nameof(CommittingDataBindingExpressionHelperNull), Culture);
        public static string CommittingDataBindingPropertyBinderFactory => ResourceManager.GetString(nameof(CommittingDataBindingPropertyBinderFactory), Culture);
        public static string NoneParameter => ResourceManager.GetString(nameof(NoneParameter), Culture);
        public static string Null => ResourceManager.GetString(nameof(Null), Culture);
        public static string PropertyDescriptionDatabindingPropertyBinderProviderNull => ResourceManager.GetString(nameof(PropertyDescriptionDatabindingPropertyBinderProviderNull), Culture);
        public static string SelectorViewModelBaseBindDescription => ResourceManager.GetString(nameof(SelectorViewModelBaseBindDescription), Culture);
        public static string SelectorViewModelBaseCannotBind => ResourceManager.GetString(nameof(SelectorViewModelBaseCannotBind), Culture);
        public static string SelectorViewModelBaseInvalidTargetOrSource => ResourceManager.GetString(nameof(SelectorViewModelBaseInvalidTargetOrSource), Culture);
        public static string SelectorViewModelBaseUpdateTextBox => ResourceManager.GetString(nameof(SelectorViewModelBaseUpdateTextBox), Culture);
        public static string UnableToFind => ResourceManager.GetString(nameof(UnableToFind), Culture);
    }
}
