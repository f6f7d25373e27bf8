// Stand-in for Windows Media Player's ActiveX control (AxWMPLib, WMPLib), which these machines
// don't have. A plain control: setting URL loads the file (its length read with TagLibSharp),
// and the player plays by the clock. It shows no picture.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState { wmppsUndefined = 0, wmppsStopped = 1, wmppsPaused = 2, wmppsPlaying = 3, wmppsMediaEnded = 8 }

    public class IWMPMedia
    {
        public double duration { get; internal set; }
    }

    public class IWMPSettings
    {
        public bool mute { get; set; }
    }

    public class IWMPControls
    {
        private readonly Stopwatch clock = new Stopwatch();
        private double heldPosition;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        internal readonly IWMPMedia Media = new IWMPMedia();

        // Playing ends by itself at the media's end.
        internal WMPPlayState State
        {
            get
            {
                if (state == WMPPlayState.wmppsPlaying && heldPosition + clock.Elapsed.TotalSeconds >= Media.duration)
                {
                    clock.Reset();
                    heldPosition = Media.duration;
                    state = WMPPlayState.wmppsMediaEnded;
                }
                return state;
            }
        }

        public double currentPosition
        {
            get
            {
                return State == WMPPlayState.wmppsPlaying ? heldPosition + clock.Elapsed.TotalSeconds : heldPosition;
            }
            set
            {
                heldPosition = Math.Max(0, Math.Min(value, Media.duration));
                if (State == WMPPlayState.wmppsPlaying) clock.Restart(); else clock.Reset();
            }
        }

        public void play()
        {
            if (State == WMPPlayState.wmppsUndefined) return;
            if (state == WMPPlayState.wmppsMediaEnded) heldPosition = 0;
            state = WMPPlayState.wmppsPlaying;
            clock.Start();
        }

        public void pause()
        {
            if (State != WMPPlayState.wmppsPlaying) return;
            heldPosition = currentPosition;
            clock.Reset();
            state = WMPPlayState.wmppsPaused;
        }

        public void stop()
        {
            if (State == WMPPlayState.wmppsUndefined) return;
            heldPosition = 0;
            clock.Reset();
            state = WMPPlayState.wmppsStopped;
        }

        internal void Load(double duration)
        {
            Media.duration = duration;
            heldPosition = 0;
            clock.Reset();
            state = WMPPlayState.wmppsStopped;
        }
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_KeyDownEvent
    {
        public short nKeyCode;
        public short nShiftState;
        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState)
        {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            BackColor = System.Drawing.Color.Black;
            Ctlcontrols = new WMPLib.IWMPControls();
            settings = new WMPLib.IWMPSettings();
        }

        public event _WMPOCXEvents_KeyDownEventHandler KeyDownEvent;

        // Kept and unused: there is no ActiveX state to restore.
        public AxHost.State OcxState { get; set; }
        public WMPLib.IWMPControls Ctlcontrols { get; private set; }
        public WMPLib.IWMPSettings settings { get; private set; }
        public WMPLib.IWMPMedia currentMedia { get { return Ctlcontrols.Media; } }
        /// <summary>
        /// uiMode and fullScreen only store their values in this stub, whereas Windows Media Player
        /// changes its visible controls and switches to full-screen display from them.
        /// </summary>
        public string uiMode { get; set; }
        public bool fullScreen { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                // Here, setting URL only loads the file and leaves it stopped, unlike Windows
                // Media Player, which with its default autoStart begins playing the new URL at
                // once.
                Ctlcontrols.Load(ReadDuration(value));
            }
        }

        public WMPLib.WMPPlayState playState
        {
            get { return Ctlcontrols.State; }
        }

        // The Japanese player's status words.
        public string status
        {
            get
            {
                switch (playState)
                {
                    case WMPLib.WMPPlayState.wmppsPlaying: return "再生中";
                    case WMPLib.WMPPlayState.wmppsPaused: return "一時停止";
                    case WMPLib.WMPPlayState.wmppsMediaEnded: return "メディアの終わり";
                    case WMPLib.WMPPlayState.wmppsStopped: return "停止";
                    default: return "";
                }
            }
        }

        private static double ReadDuration(string path)
        {
            try
            {
                using (var file = TagLib.File.Create(path))
                {
                    return file.Properties.Duration.TotalSeconds;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var handler = KeyDownEvent;
            if (handler != null)
            {
                handler(this, new _WMPOCXEvents_KeyDownEvent((short)e.KeyValue, (short)((int)e.Modifiers >> 16)));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
