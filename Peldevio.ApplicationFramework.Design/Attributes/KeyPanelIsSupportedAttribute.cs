using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>Whether a property applies to panels with a key panel.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class KeyPanelIsSupportedAttribute : Attribute
    {
        public KeyPanelIsSupportedAttribute(bool keyPanelIsSupported)
        {
            KeyPanelIsSupported = keyPanelIsSupported;
        }

        public bool KeyPanelIsSupported { get; }
    }
}
