using System;
using System.Windows.Media.Imaging;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>Screen objects on the clipboard or in the component library: their XAML, preview and the files they use.</summary>
    [Serializable]
    public class ScreenDataObject : IScreenDataObject
    {
        /// <summary>The clipboard format under which screen objects travel.</summary>
        public const string ClipboardFormat = "PeldevioScreenDataObject";

        [NonSerialized]
        private readonly BitmapSource m_Thumbnail;

        public ScreenDataObject(string xaml, BitmapSource thumbnail, string name)
            : this(xaml, thumbnail, name, new AdditionalFileInfoList())
        {
        }

        public ScreenDataObject(string xaml, BitmapSource thumbnail, string name, AdditionalFileInfoList additionalFiles)
        {
            Xaml = xaml;
            m_Thumbnail = thumbnail;
            Name = name;
            AdditionalFiles = additionalFiles ?? new AdditionalFileInfoList();
        }

        public string Name { get; private set; }

        public string Xaml { get; set; }

        /// <summary>The screen the objects were copied from; null when they come from elsewhere.</summary>
        public string OriginatingScreenName { get; set; }

        public BitmapSource Thumbnail
        {
            get { return m_Thumbnail; }
        }

        public AdditionalFileInfoList AdditionalFiles { get; private set; }
    }
}
