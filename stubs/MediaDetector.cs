// Stand-in for DirectShow's frame grabber (Indexing.Windows.Media.MediaDetector), which these
// machines don't have. It reads the file with TagLibSharp, throws for a file that is no video,
// and gives a blank frame of the video's size.
using System;
using System.Drawing;
using System.Linq;

namespace Indexing.Windows.Media
{
    public class MediaDetector : IDisposable
    {
        public enum TimeFormat { Frame }

        private readonly Size size;

        public MediaDetector(string file)
        {
            using (var media = TagLib.File.Create(file))
            {
                var video = media.Properties.Codecs.OfType<TagLib.IVideoCodec>().FirstOrDefault();
                if (video == null)
                {
                    throw new ArgumentException("No video stream: " + file);
                }
                size = video.VideoWidth > 0 && video.VideoHeight > 0 ? new Size(video.VideoWidth, video.VideoHeight) : new Size(320, 240);
            }
        }

        public TimeFormat CurrentTimeFormat { get; set; }

        public Bitmap GetBitmap(int frame)
        {
            var bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Black);
            }
            return bitmap;
        }

        public void Dispose() { }
    }
}
