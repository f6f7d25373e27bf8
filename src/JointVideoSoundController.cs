/*
 * Drives the application's life cycle through a lazily created single instance. init prepares
 * objects, the database and the layout; initSetInfo syncs the music table with iTunes and loads
 * the movie folder; initViewInfo fills the grids and restores saved mute and repeat states;
 * ApplicationExit shuts things down in order. It also points the video player at movie files,
 * keeps its mute setting in line with the menu items, and measures a video's length by playing it
 * briefly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iTunesLib;

namespace JointVideoSound
{
    /// <summary>
    /// 動画、音楽共に再生・停止を行うクラスです。
    /// </summary>
    public class JointVideoSoundController
    {

        private static JointVideoSoundController jvs;

        /// <summary>
        /// 1つのインスタンスを生み出します
        /// </summary>
        /// <returns></returns>
        public static JointVideoSoundController getInstance()
        {
            if (jvs == null)
            {
                jvs = new JointVideoSoundController();
            }

            return jvs;
        }

        /// <summary>
        /// アプリケーションを終了することをアプリケーションに伝えます
        /// </summary>
        public void ApplicationExit()
        {
            //Form１のVisibleをFalseにしないとForm２は終了しません。
            MainManager.JointVideoSound.Visible = false;

            //データベース連結解除
            DBDirector.disConnect();

            //iTunesの再生を停止
            ITunesAPIFactory.getITunesApp().Stop();

            //TrackBarを動かすスレッドを停止
            MusicTrackBarThread.Abort();
            // Abort and Join are called for each trackbar thread in turn, music first, after the
            // database is disconnected and iTunes stopped, and before the process exits.
            MusicTrackBarThread.Join();
            MovieTrackBarThread.Abort();
            MovieTrackBarThread.Join();

            //アプリケーションを閉じる
            System.Environment.Exit(0);

            LicenseRegistForm.Lrform.Close();
        }

        /// <summary>
        /// アプリケーションを初期化します
        /// </summary>
        public void init(JointVideoSound jointvideosound)
        {
            // The form is handed to ObjectInitializer first; the database and layout steps run
            // after it.
            ObjectInitializer.initialize(jointvideosound);

            //DBの初期化
            DBDirector.getInstance().initDb();

            LayoutDirector.initializeGui();

        }

        /// <summary>
        /// The music table is rebuilt only when the iTunes track count and the database row count
        /// differ, so equal counts keep the existing rows even if the tracks changed; the list is
        /// built before the delete, and the insert reads that list.
        /// </summary>
        public void initSetInfo()
        {
            //iTunesの曲数とDBの曲数が異なれば取得し直す
            if (ITunesAPIFactory.getITunesAPIDao().getMusicCount() != MusicInfoDao.getInstance().selectCount())
            {
                //iTunesAPIファクトリーにiTunesのデータをリストアップ
                ITunesAPIDirector.createList();

                //t_music_infoテーブルの内容を全て削除
                MusicInfoDirector.getInstance().deleteAll();

                // iTunesFactoryの内容をt_music_infoテーブルに挿入                                
                MusicInfoDirector.getInstance().insertItunesApiMusicList();
            }

            //動画フォルダがなければ、フォルダを作る
            if (!Directory.Exists(ParameterConst.movieFullPath))
            {
                // The movie scan in MovieFileDao.createList calls Directory.GetFiles on this path,
                // which throws if the folder is missing.
                Directory.CreateDirectory(ParameterConst.movieFullPath);
            }

            //動画フォルダをDirectoryからスキャンしてMovieFileFactoryのListに格納します
            MovieFileDirector.createList();

            //JVSAPIのDirectorでTrackBarの最大値をデータベースから取得します
            JVSAPIDirector.getInstance().setTrackBar();
        }

        public void initViewInfo()
        {

            //MovieFileFactoryに格納された動画を表示する
            MovieFileDirector.viewAll();

            //t_music_infoテーブルの全てをMusicInfoFactoryに格納する
            MusicInfoDirector.getInstance().selectAll();

            //選択楽曲状態を表示する
            JVSAPIDirector.getInstance().viewCurrentTrack();

            //動画のミュートの状態を再び表示する
            if (StatusDirector.getInstance().selectMovieSound() == 0)
            {
                // A saved status of 0 mutes the video and unchecks the menu item, 1 does the
                // opposite, and any other value changes neither; the status is read again for the
                // second test.
                MainManager.JointVideoSound.axWmp.settings.mute = true;
                MainManager.JointVideoSound.toolStripMenuItem2.Checked = false;
            }
            else if (StatusDirector.getInstance().selectMovieSound() == 1)
            {
                MainManager.JointVideoSound.axWmp.settings.mute = false;
                MainManager.JointVideoSound.toolStripMenuItem2.Checked = true;
            }

            JVSAPIDirector.getInstance().viewRepeatStatus();

            //各Buttonの名前を設定
            MainManager.LayoutDesigner.setSelectStatus();
        }

        /// <summary>
        /// メインフォーム側から動画ミュートのon、offを行います
        /// </summary>
        public void updteMuteStatus()
        {
            // The mute state is always the inverse of toolStripMenuItem2.Checked.
            if (!MainManager.JointVideoSound.toolStripMenuItem2.Checked)
            {
                MainManager.JointVideoSound.axWmp.settings.mute = true;
            }
            else
            {
                MainManager.JointVideoSound.axWmp.settings.mute = false;
            }
        }

        public void setCurrent()
        {
            // Index 2 of SelectedCells is read, so at least three cells must be selected; column 2
            // of the movie grid holds the file path.
            MainManager.JointVideoSound.axWmp.URL = MainManager.JointVideoSound.dgvMovieList.SelectedCells[2].Value.ToString();
            getInstance().updteMuteStatus();
        }

        public int setMovieTime(MovieDto dto)
        {
            MainManager.JointVideoSound.axWmp.URL = dto.FilePath;
            // This path checks movieSoundStripMenuItem, not toolStripMenuItem2, and only ever
            // turns mute on.
            if (!MainManager.JointVideoSound.movieSoundStripMenuItem.Checked)
            {
                MainManager.JointVideoSound.axWmp.settings.mute = true;
            }
            MainManager.JointVideoSound.axWmp.Ctlcontrols.play();
            
            // Polls every 10 ms, for at most 10 seconds, until the player reports that it plays;
            // the play state does not depend on the language of the player's status text.
            for (int i = 0; i < 1000; i++)
            {
                if (MainManager.JointVideoSound.axWmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    // duration is in fractional seconds and the cast drops the fraction, e.g. 95.7
                    // becomes 95.
                    int time = (int)MainManager.JointVideoSound.axWmp.currentMedia.duration;
                    
                    dto.Time = time;
                    // Playback was only needed to read the length, so the player is stopped before
                    // returning.
                    MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
                    return time;
                }
                System.Threading.Thread.Sleep(10);
            }
            // The media never started: its length is unknown, and dto.Time is left as it was.
            MainManager.JointVideoSound.axWmp.Ctlcontrols.stop();
            return 0;
        }

    }
}
