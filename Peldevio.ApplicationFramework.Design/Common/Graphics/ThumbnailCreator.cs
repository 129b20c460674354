using System;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Common.Graphics
{
    /// <summary>Makes thumbnails: of a picture file, or of a video file (a frame taken from its start).</summary>
    public class ThumbnailCreator : IDisposable
    {
        private static readonly TimeSpan m_OpenTimeout = TimeSpan.FromSeconds(5);
        private MediaPlayer m_Player;

        /// <summary>The picture file drawn into a new width x height bitmap (the file is not kept open).</summary>
        public System.Drawing.Image GetThumbnail(string fileName, int width, int height)
        {
            System.Drawing.Bitmap thumbnail = new System.Drawing.Bitmap(width, height);
            using (System.IO.FileStream stream = System.IO.File.OpenRead(fileName))
            using (System.Drawing.Image source = System.Drawing.Image.FromStream(stream))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(thumbnail))
            {
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(source, 0, 0, width, height);
            }
            return thumbnail;
        }

        public void Dispose()
        {
            if (m_Player != null)
                m_Player.Close();
            m_Player = null;
        }

        /// <summary>A width x height picture of the video's frame at one second (at its first frame for a shorter one); null when the file can't be played.</summary>
        public BitmapSource GetBitmapSourceThumbnail(string fileName, int width, int height, bool keepAspectRatio)
        {
            MediaPlayer player = m_Player ?? (m_Player = new MediaPlayer { ScrubbingEnabled = true, IsMuted = true });
            try
            {
                player.Open(new Uri(fileName, UriKind.Absolute));
                DateTime until = DateTime.Now + m_OpenTimeout;
                while (player.NaturalVideoWidth == 0 && DateTime.Now < until)
                {
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Background);
                    Thread.Sleep(50);
                }
                if (player.NaturalVideoWidth == 0)
                    return null;
                player.Pause();
                player.Position = player.NaturalDuration.HasTimeSpan && player.NaturalDuration.TimeSpan < TimeSpan.FromSeconds(1)
                    ? TimeSpan.Zero : TimeSpan.FromSeconds(1);

                Rect frame = new Rect(0, 0, width, height);
                if (keepAspectRatio)
                {
                    double scale = Math.Min((double)width / player.NaturalVideoWidth, (double)height / player.NaturalVideoHeight);
                    double frameWidth = player.NaturalVideoWidth * scale, frameHeight = player.NaturalVideoHeight * scale;
                    frame = new Rect((width - frameWidth) / 2, (height - frameHeight) / 2, frameWidth, frameHeight);
                }
                DrawingVisual visual = new DrawingVisual();
                using (DrawingContext context = visual.RenderOpen())
                    context.DrawVideo(player, frame);
                RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
                bitmap.Render(visual);
                bitmap.Freeze();
                return bitmap;
            }
            finally
            {
                player.Close(); // the file is released; the player is reused for the next one
            }
        }
    }
}
