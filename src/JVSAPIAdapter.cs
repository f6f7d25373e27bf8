/*
 * Translates play, stop, pause and track-change commands into calls on the shared iTunes COM
 * object and mirrors each on the video player axWmp, so audio and video move together. Tracks are
 * looked up in the iTunes library by the name in column 2 of the music grid.
 * JVSAPICurrentProperty.MusicRow records which grid row is current, and column 0 of that row
 * carries the equalizer image. Each track change also flags the track as current in the database
 * and stores its database ID in ParameterConst.currentDatabaseId. The trackbar methods forward to
 * the music and movie trackbar threads.
 */
using System;
using AxWMPLib;
using iTunesLib;
using System.Windows.Forms;
using JointVideoSound.Properties;
using WMPLib;

namespace JointVideoSound
{
    /// <summary>
    /// iTunesAPIの翻訳を行うクラスです
    /// </summary>
    public class JVSAPIAdapter
    {
        private static String selectMusicName = null;

        private static String nextMusicName = null;

        /// <summary>
        /// Every method that plays a track reassigns both right before use, so nothing read here
        /// carries over from an earlier call.
        /// </summary>
        private static IITTrackCollection tracks;

        private static IITTrack track;

        /// <summary>
        /// 現在選択している行の楽曲から再生を行います
        /// </summary>
        public static void iPlay()
        {
            // Column 2 of the current grid row holds the track name, which is the only key used to
            // find the iTunes library track; a grid without a current row fails here.
            selectMusicName = MainManager.JointVideoSound.dgvMusicList.CurrentRow.Cells[2].Value.ToString();
            
            tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;
            track = tracks.get_ItemByName(selectMusicName);

            //DBに現在再生している楽曲の値を更新
            MusicInfoDao.getInstance().updateIsCurrent(track.TrackDatabaseID);
            // The database flag and currentDatabaseId are both set from the same TrackDatabaseID
            // before playback starts.
            ParameterConst.currentDatabaseId = track.TrackDatabaseID;
            track.Play();
            MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
        }

        /// <summary>
        /// iTunesに対し、停止命令を行います
        /// </summary>
        public static void iStop()
        {
            // Audio is stopped before video; iPause below keeps the same order.
            ITunesAPIFactory.getITunesApp().Stop();
            MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
        }

        /// <summary>
        /// iTunesに対し、一時停止命令を行います
        /// </summary>
        public static void iPause()
        {
            ITunesAPIFactory.getITunesApp().Pause();
            MainManager.JointVideoSound.axWmp.Ctlcontrols.pause();
        }

        /// <summary>
        /// iTunesに対し、再生/一時停止の切り替え命令を行います
        /// </summary>
        public static void iPlayPause()
        {
            ITunesAPIFactory.getITunesApp().PlayPause();
            // The video follows the state the toggle left iTunes in.
            if (ITunesAPIFactory.getITunesApp().PlayerState == ITPlayerState.ITPlayerStatePlaying)
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
            }
            else
            {
                // Every non-playing state after the toggle, stopped included, pauses the video
                // rather than stopping it.
                MainManager.JointVideoSound.axWmp.Ctlcontrols.pause();
            }
        }

        /// <summary>
        /// 現在選択されている楽曲を基準として、その下の楽曲を再生を行います
        /// </summary>
        public static void iForward()
        {
            // Guards against moving past the list end: row MusicRow plus one must exist, so the
            // index on the next line is read only inside it.
            if (MainManager.JointVideoSound.dgvMusicList.RowCount > JVSAPICurrentProperty.MusicRow + 1)
            {
                //現在選択された行をイコライザ画像を外す
                MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
            
                selectMusicName = MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow + 1].Cells[2].Value.ToString();
            
                tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;
                track = tracks.get_ItemByName(selectMusicName);

                track.Play();

                // Example: with 5 rows and MusicRow 3, row 4's track plays and MusicRow becomes 4;
                // a further call finds 5 > 5 false, so the track and row stay and only the video
                // sync below runs.
                JVSAPICurrentProperty.MusicRow++;

                //新しく選択された行にイコライザ画像を付加する
                MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = Resources.volume_on_none_select;

                //DBに現在再生している楽曲の値を更新
                MusicInfoDao.getInstance().updateIsCurrent(track.TrackDatabaseID);
                ParameterConst.currentDatabaseId = track.TrackDatabaseID;
            }

            // Runs even when the guard skipped the change: the video stops if iTunes reports no
            // current track and plays otherwise, whatever iTunes' own play state is.
            IITTrack t = ITunesAPIFactory.getITunesApp().CurrentTrack;

            if (t == null)
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
            }
            else
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// 現在選択されている楽曲を基準として、その１つ上の楽曲を再生を行います
        /// </summary>
        public static void iBackTrack()
        {
            
            // Row MusicRow must exist; the row minus one branch below also needs the row above it.
            if (MainManager.JointVideoSound.dgvMusicList.RowCount > JVSAPICurrentProperty.MusicRow)
            {
                //曲再生開始から3秒以上経てば、先頭から再生
                if (ITunesAPIFactory.getITunesApp().PlayerPosition > 3)
                {
                    // More than 3 seconds in, the current row's track is looked up again and
                    // restarted from position 0; MusicRow, the row image and the database flag
                    // stay as they are.
                    nextMusicName = MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[2].Value.ToString();
            
                    tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;
                    track = tracks.get_ItemByName(nextMusicName);

                    ITunesAPIFactory.getITunesApp().PlayerPosition = 0;
                    track.Play();
                }
            
                //3秒以内であれば、１つ上の楽曲に戻る
                else if (JVSAPICurrentProperty.MusicRow >= 1)
                {
                    //現在選択された行をイコライザ画像を外す
                    MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
                
                        // Example: at 2 seconds with MusicRow 2, row 1's track plays and MusicRow
                        // becomes 1; with MusicRow 0 neither branch runs and only the video sync
                        // below takes effect.
                        nextMusicName = MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow - 1].Cells[2].Value.ToString();
                
                        tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;                       
                        track = tracks.get_ItemByName(nextMusicName);

                        track.Play();
                
                        JVSAPICurrentProperty.MusicRow--;

                        //新しく選択された行にイコライザ画像を付加する
                        MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = Resources.volume_on_none_select;
                     
                        //DBに現在再生している楽曲の値を更新
                        MusicInfoDao.getInstance().updateIsCurrent(track.TrackDatabaseID);
                        ParameterConst.currentDatabaseId = track.TrackDatabaseID;
                }                             
            }

            // Same video sync as in iForward, reached after either branch or neither.
            IITTrack t = ITunesAPIFactory.getITunesApp().CurrentTrack;

            if (t == null)
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
            }
            else
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// シャッフル再生中にランダムで決められた楽曲を再生するメソッドです
        /// </summary>
        /// <param name="rownum"></param>
        public static void iForwardShuffle(int rownum)
        {
            //現在選択された行をイコライザ画像を外す
            MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
                    
            // rownum is used as given, so the caller must pass an existing row index of the music
            // grid.
            selectMusicName = MainManager.JointVideoSound.dgvMusicList.Rows[rownum].Cells[2].Value.ToString();
                
            tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;
            track = tracks.get_ItemByName(selectMusicName);
            
            track.Play();

            // MusicRow changes only after the old row's image was cleared through its previous
            // value; doing it earlier would clear the new row instead.
            JVSAPICurrentProperty.MusicRow = rownum;

            //新しく選択された行にイコライザ画像を付加する
            MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = Resources.volume_on_none_select;

            //DBに現在再生している楽曲の値を更新
            MusicInfoDao.getInstance().updateIsCurrent(track.TrackDatabaseID);
            ParameterConst.currentDatabaseId = track.TrackDatabaseID;

            IITTrack t = ITunesAPIFactory.getITunesApp().CurrentTrack;

            if (t == null)
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
            }
            else
            {
                MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
            }
        }

        //スレッド管理のメソッド

        /// <summary>
        /// TrackBarを動かし始めます
        /// </summary>
        public static void iTrackBarThreadStart()
        {
            // Each trackbar thread gets Abort and then Start, the music thread before the movie
            // thread.
            MusicTrackBarThread.Abort();
            MusicTrackBarThread.Start();
            MovieTrackBarThread.Abort();
            MovieTrackBarThread.Start();
        }

        /// <summary>
        /// TrackBarの動きを止めます
        /// </summary>
        public static void iTrackBarThreadStop()
        {
            // This and the two forwarders below keep the same music-then-movie order.
            MusicTrackBarThread.Stop();
            MovieTrackBarThread.Stop();
        }

        public static void iTrackBarThreadStopStart()
        {
            MusicTrackBarThread.StopStart();
            MovieTrackBarThread.StopStart();
        }

        public static void iTrackBarThreadInterupt()
        {
            MusicTrackBarThread.Interupt();
            MovieTrackBarThread.Interupt();
        }

    }
}
