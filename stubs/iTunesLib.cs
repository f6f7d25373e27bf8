// Stand-in for iTunes' automation interface (iTunesLib), which these machines don't have.
// Every iTunesApp shares one library and one player. The library is read from the UTF-8 file
// named by ITUNES_LIBRARY: one track a line, tab-separated name, artist, album, genre, length
// in seconds, play count and its playlists separated by ';'. The player plays by the clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace iTunesLib
{
    public enum ITPlayerState { ITPlayerStateStopped = 0, ITPlayerStatePlaying = 1 }

    public delegate void _IiTunesEvents_OnPlayerStopEventEventHandler(object iTrack);
    public delegate void _IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler();

    public interface IITTrack
    {
        string Name { get; }
        string Artist { get; }
        string Album { get; }
        string Genre { get; }
        string Time { get; }
        int Duration { get; }
        int PlayedCount { get; }
        int TrackDatabaseID { get; }
        void Play();
    }

    public interface IITTrackCollection : IEnumerable
    {
        int Count { get; }
        IITTrack get_ItemByName(string name);
    }

    public interface IITPlaylist
    {
        string Name { get; }
        IITTrackCollection Tracks { get; }
    }

    public interface IITPlaylistCollection : IEnumerable
    {
        int Count { get; }
        IITPlaylist this[int index] { get; }
    }

    public interface IITSource
    {
        IITPlaylistCollection Playlists { get; }
    }

    public class iTunesApp
    {
        private static readonly Player player = new Player();

        public event _IiTunesEvents_OnPlayerStopEventEventHandler OnPlayerStopEvent
        {
            add { player.Stopped += value; }
            remove { player.Stopped -= value; }
        }

        // iTunes raises this before its own quit prompt; there is no such prompt here.
        public event _IiTunesEvents_OnAboutToPromptUserToQuitEventEventHandler OnAboutToPromptUserToQuitEvent
        {
            add { }
            remove { }
        }

        public IITPlaylist LibraryPlaylist { get { return player.Library.Playlists[1]; } }
        public IITSource LibrarySource { get { return player.Library; } }
        public IITTrack CurrentTrack { get { return player.Current; } }
        public ITPlayerState PlayerState { get { return player.State; } }
        public int PlayerPosition { get { return player.Position; } set { player.Seek(value); } }
        public int SoundVolume { get { return player.Volume; } set { player.Volume = Math.Max(0, Math.Min(100, value)); } }
        public void Pause() { player.Pause(); }
        public void PlayPause() { player.PlayPause(); }
        public void Stop() { player.Stop(); }
    }

    internal class Track : IITTrack
    {
        internal Player Owner;
        public string Name { get; internal set; }
        public string Artist { get; internal set; }
        public string Album { get; internal set; }
        public string Genre { get; internal set; }
        public int Duration { get; internal set; }
        public int PlayedCount { get; internal set; }
        /// <summary>
        /// Here the id is the track's position among the lines read, counted from 1, so it shifts
        /// when the file changes, whereas iTunes keeps its own persistent database ids.
        /// </summary>
        public int TrackDatabaseID { get; internal set; }
        public string Time { get { return string.Format("{0}:{1:00}", Duration / 60, Duration % 60); } }
        public void Play() { Owner.Play(this); }
    }

    internal class TrackCollection : List<IITTrack>, IITTrackCollection
    {
        public IITTrack get_ItemByName(string name) { return this.FirstOrDefault(t => t.Name == name); }
    }

    internal class Playlist : IITPlaylist
    {
        public string Name { get; internal set; }
        public IITTrackCollection Tracks { get; internal set; }
    }

    internal class Library : List<IITPlaylist>, IITPlaylistCollection, IITSource
    {
        public IITPlaylistCollection Playlists { get { return this; } }
        // iTunes numbers its collections from 1.
        public new IITPlaylist this[int index] { get { return base[index - 1]; } }

        internal static Library Read(string path, Player owner)
        {
            var library = new Library();
            var all = new TrackCollection();
            library.Add(new Playlist { Name = "ライブラリ", Tracks = all });
            if (string.IsNullOrEmpty(path))
            {
                return library;
            }
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('\t');
                var track = new Track
                {
                    Owner = owner, Name = f[0], Artist = f[1], Album = f[2], Genre = f[3],
                    Duration = int.Parse(f[4]), PlayedCount = int.Parse(f[5]), TrackDatabaseID = all.Count + 1
                };
                all.Add(track);
                foreach (string name in f.Length > 6 ? f[6].Split(';') : new string[0])
                {
                    if (name.Length == 0) continue;
                    var playlist = library.Cast<Playlist>().FirstOrDefault(p => p.Name == name);
                    if (playlist == null)
                    {
                        playlist = new Playlist { Name = name, Tracks = new TrackCollection() };
                        library.Add(playlist);
                    }
                    ((TrackCollection)playlist.Tracks).Add(track);
                }
            }
            return library;
        }
    }

    internal class Player
    {
        private readonly object gate = new object();
        private Library library;
        private Track current;
        private bool playing;
        private int heldPosition;
        private readonly Stopwatch clock = new Stopwatch();
        private Timer timer;
        internal int Volume = 100;
        internal event _IiTunesEvents_OnPlayerStopEventEventHandler Stopped;

        internal Library Library
        {
            get
            {
                lock (gate)
                {
                    if (library == null)
                    {
                        library = Library.Read(Environment.GetEnvironmentVariable("ITUNES_LIBRARY"), this);
                    }
                    return library;
                }
            }
        }

        internal IITTrack Current { get { Tick(); return current; } }
        internal ITPlayerState State { get { Tick(); return playing ? ITPlayerState.ITPlayerStatePlaying : ITPlayerState.ITPlayerStateStopped; } }
        internal int Position { get { Tick(); lock (gate) { return RawPosition(); } } }

        private int RawPosition()
        {
            return heldPosition + (playing ? (int)clock.Elapsed.TotalSeconds : 0);
        }

        internal void Play(Track track)
        {
            lock (gate)
            {
                current = track;
                heldPosition = 0;
                playing = true;
                clock.Restart();
                if (timer == null)
                {
                    timer = new Timer(delegate { Tick(); }, null, 200, 200);
                }
            }
        }

        internal void Seek(int seconds)
        {
            lock (gate)
            {
                heldPosition = Math.Max(0, seconds);
                clock.Restart();
            }
        }

        internal void Pause()
        {
            lock (gate)
            {
                heldPosition = RawPosition();
                playing = false;
                clock.Reset();
            }
        }

        internal void PlayPause()
        {
            lock (gate)
            {
                if (playing)
                {
                    Pause();
                }
                else if (current != null)
                {
                    playing = true;
                    clock.Restart();
                }
            }
        }

        internal void Stop()
        {
            Track stopped;
            lock (gate)
            {
                stopped = current;
                current = null;
                playing = false;
                heldPosition = 0;
                clock.Reset();
            }
            // iTunes delivers its events on another thread, after the call has returned.
            var handler = Stopped;
            if (handler != null)
            {
                ThreadPool.QueueUserWorkItem(delegate { handler(stopped); });
            }
        }

        // At the end of a track the next track of the library plays; after the last it stops.
        private void Tick()
        {
            Track next;
            lock (gate)
            {
                if (!playing || current == null || RawPosition() < current.Duration)
                {
                    return;
                }
                var all = (TrackCollection)Library.Playlists[1].Tracks;
                int index = all.IndexOf(current);
                next = index + 1 < all.Count ? (Track)all[index + 1] : null;
                if (next != null)
                {
                    // A track that plays to its end keeps its PlayedCount in this stub, unlike
                    // iTunes, which adds one to a track's play count when it finishes.
                    Play(next);
                    return;
                }
            }
            Stop();
        }
    }
}
