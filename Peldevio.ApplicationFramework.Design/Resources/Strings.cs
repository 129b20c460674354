// Names and messages of the controls library (Strings.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources
{
    /// <summary>
    /// Each string property looks up its own name as a resource key. A property therefore returns
    /// the text stored under exactly that key, and GetString returns null when no resource of that
    /// name exists.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// This field stays null until ResourceManager is first read, and then holds the single
        /// manager that every property uses.
        /// </summary>
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// The manager is created on first read, using this type's full name as the base name and
        /// its assembly as the source, so the compiled resources must be embedded under that base
        /// name. Later reads reuse the stored manager.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(Strings).FullName, typeof(Strings).Assembly));

        /// <summary>
        /// This property is null by default. GetString with a null culture falls back to the
        /// current UI culture, so setting this overrides the lookup culture for every property here
        /// at once.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each read runs a fresh GetString, and nothing is stored per property. nameof keeps the
        /// key identical to the property name, so Black reads the resource keyed Black in the
        /// chosen culture.
        /// </summary>
        public static string Black => ResourceManager.GetString(nameof(Black), Culture);
        public static string BlackPlusBlue => ResourceManager.GetString(nameof(BlackPlusBlue), Culture);
        public static string Blue => ResourceManager.GetString(nameof(Blue), Culture);
        public static string BrickRed => ResourceManager.GetString(nameof(BrickRed), Culture);
        public static string Brown => ResourceManager.GetString(nameof(Brown), Culture);
        public static string Chartreuse => ResourceManager.GetString(nameof(Chartreuse), Culture);
        public static string CyanBlue => ResourceManager.GetString(nameof(CyanBlue), Culture);
        public static string CyanLight => ResourceManager.GetString(nameof(CyanLight), Culture);
        public static string Dark => ResourceManager.GetString(nameof(Dark), Culture);
        public static string DarkAuto => ResourceManager.GetString(nameof(DarkAuto), Culture);
        public static string DarkText => ResourceManager.GetString(nameof(DarkText), Culture);
        public static string DarkTextWide => ResourceManager.GetString(nameof(DarkTextWide), Culture);
        public static string DefaultNewComponentName => ResourceManager.GetString(nameof(DefaultNewComponentName), Culture);
        public static string FileNotFoundError => ResourceManager.GetString(nameof(FileNotFoundError), Culture);
        public static string FullGreen => ResourceManager.GetString(nameof(FullGreen), Culture);
        public static string Gray => ResourceManager.GetString(nameof(Gray), Culture);
        public static string GrayAuto => ResourceManager.GetString(nameof(GrayAuto), Culture);
        public static string Green => ResourceManager.GetString(nameof(Green), Culture);
        public static string GreenBlack => ResourceManager.GetString(nameof(GreenBlack), Culture);
        public static string GreenishBlue => ResourceManager.GetString(nameof(GreenishBlue), Culture);
        public static string ImageBuildFailed => ResourceManager.GetString(nameof(ImageBuildFailed), Culture);
        public static string LightAuto => ResourceManager.GetString(nameof(LightAuto), Culture);
        public static string LightGray => ResourceManager.GetString(nameof(LightGray), Culture);
        public static string LightMagenta => ResourceManager.GetString(nameof(LightMagenta), Culture);
        public static string Magenta => ResourceManager.GetString(nameof(Magenta), Culture);
        /// <summary>
        /// Name is a resource key like every other property here. Reading Strings.Name returns the
        /// localized text stored under Name, not a name of the class.
        /// </summary>
        public static string Name => ResourceManager.GetString(nameof(Name), Culture);
        public static string NavyBlue => ResourceManager.GetString(nameof(NavyBlue), Culture);
        /// <summary>
        /// Upper-case keys with underscores are looked up the same way. The key is the exact
        /// property name, case included, so the resource file must use the same spelling.
        /// </summary>
        public static string OBJECTBASE_ISGROUPED_DEPPROP_NAME => ResourceManager.GetString(nameof(OBJECTBASE_ISGROUPED_DEPPROP_NAME), Culture);
        public static string OBJECTBASE_ISHIDDEN_DEPPROP_NAME => ResourceManager.GetString(nameof(OBJECTBASE_ISHIDDEN_DEPPROP_NAME), Culture);
        public static string OBJECTBASE_ISLOCKED_DEPPROP_NAME => ResourceManager.GetString(nameof(OBJECTBASE_ISLOCKED_DEPPROP_NAME), Culture);
        public static string OrchidPurple => ResourceManager.GetString(nameof(OrchidPurple), Culture);
        public static string PeldevioTextItemDefaultName => ResourceManager.GetString(nameof(PeldevioTextItemDefaultName), Culture);
        public static string PureYellow => ResourceManager.GetString(nameof(PureYellow), Culture);
        public static string Purple => ResourceManager.GetString(nameof(Purple), Culture);
        public static string Red => ResourceManager.GetString(nameof(Red), Culture);
        public static string RepositoryTextIdBrowser => ResourceManager.GetString(nameof(RepositoryTextIdBrowser), Culture);
        public static string SemiDark => ResourceManager.GetString(nameof(SemiDark), Culture);
        public static string SpringGreen => ResourceManager.GetString(nameof(SpringGreen), Culture);
        public static string Tangerine => ResourceManager.GetString(nameof(Tangerine), Culture);
        public static string TealGreen => ResourceManager.GetString(nameof(TealGreen), Culture);
        public static string TooltipExpressionPropertyFormat => ResourceManager.GetString(nameof(TooltipExpressionPropertyFormat), Culture);
        public static string Turquoise => ResourceManager.GetString(nameof(Turquoise), Culture);
        public static string UnableToFindOwningGrid => ResourceManager.GetString(nameof(UnableToFindOwningGrid), Culture);
        public static string Violet => ResourceManager.GetString(nameof(Violet), Culture);
        public static string White => ResourceManager.GetString(nameof(White), Culture);
        public static string Yellow => ResourceManager.GetString(nameof(Yellow), Culture);
        public static string YellowGreen => ResourceManager.GetString(nameof(YellowGreen), Culture);
        public static string YellowishGreen => ResourceManager.GetString(nameof(YellowishGreen), Culture);
        public static string YellowishOrange => ResourceManager.GetString(nameof(YellowishOrange), Culture);
        /// <summary>
        /// This property keeps its lower-case, underscored form because nameof passes the
        /// identifier to GetString unchanged as the key. Renaming the property would change the key
        /// it reads.
        /// </summary>
        public static string edit_pop_up_text => ResourceManager.GetString(nameof(edit_pop_up_text), Culture);
    }
}
