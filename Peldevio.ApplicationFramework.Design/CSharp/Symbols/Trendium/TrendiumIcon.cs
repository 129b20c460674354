namespace CSharp.Symbols.Trendium
{
    /// <summary>Characters of the designer's icon font used by the text ribbon groups.</summary>
    public static class TrendiumIcon
    {
        public const string alignment = "\uE8E3";
        public const string edit = "\uE70F";
        public const string bin_content = "\uE74D";
    }
}
