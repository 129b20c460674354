namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControlMetadata
    {
        /// <summary>What the toolbox knows of a control type: its font icon.</summary>
        double DefaultWidth { get; }
        double DefaultHeight { get; }
        string FontFamilyName { get; }
        string FontFamilyBaseUriString { get; }
        string FontIconUniCodeCharacter { get; }
    }
}
