/*
 * Carries out the player controls of a form that pairs a movie list with iTunes music. The movie
 * actions share one order: check that the movie grid has rows, fix the current position through
 * JointVideoSoundController, drive the video and track-bar thread through JVSAPIAdapter, then
 * update the screen through JVSAPIDirector. Play branches on the shared JVSAPIStatus.PlayStatus
 * value, while Back and Forward read the iTunes player state afterwards to choose the button. The
 * other methods copy the iTunes current track's name, length and position into the form's panel,
 * labels, track bar and music grid.
 */
using System;
using System.Windows.Forms;
using iTunesLib;
using JointVideoSound.Properties;

namespace JointVideoSound
{
    public class JVSAPI : IJVSAPI
    {
        #region メソッド

        /// <summary>
        /// 再生
        /// </summary>
        public void Play()
        {
            // PlayStatus is stopped, playing or paused; the button toggles between them, and other
            // values do nothing.
            switch (JVSAPIStatus.PlayStatus)
            {
                //停止
                case (int)PlayStatusEnum.r:
                    // With no movie rows the press only logs and returns, before any controller,
                    // adapter or screen call. PlayDoubleClick, Back and Forward open with the same
                    // guard.
                    if (MainManager.JointVideoSound.dgvMovieList.Rows.Count == 0)//動画リスト空
                    {
                        Loggers.Logger.Info("動画情報がありません。");
                        return;
                    }
                    //カレント位置設定
                    JointVideoSoundController.getInstance().setCurrent();
                    //動画再生
                    JVSAPIAdapter.iPlay();
                    //音楽再生スレッド再スタート
                    JVSAPIAdapter.iTrackBarThreadStart();
                    //韻シート制御
                    JVSAPIDirector.getInstance().setCurrent((int)PlayStatusEnum.r);
                    // Each case hands JVSAPIDirector.setCurrent the value it matched, which is the
                    // status before the press.
                    break;
                //再生
                case (int)PlayStatusEnum.p:
                    //動画再生ポーズ
                    JVSAPIAdapter.iPause();
                    //音楽再生スレッド停止
                    JVSAPIAdapter.iTrackBarThreadStop();
                    //韻シート制御
                    JVSAPIDirector.getInstance().setCurrent((int)PlayStatusEnum.p);
                    break;
                //一時停止
                case (int)PlayStatusEnum.None:
                    //動画再生再開
                    JVSAPIAdapter.iPlayPause();
                    //音楽再生スレッド再開
                    JVSAPIAdapter.iTrackBarThreadStopStart();
                    //韻シート制御
                    JVSAPIDirector.getInstance().setCurrent((int)PlayStatusEnum.None);
                    // The paused case resumes through iPlayPause and iTrackBarThreadStopStart and,
                    // unlike the stopped case, does not call JointVideoSoundController.setCurrent.
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 再生（ダブルクリック）
        /// </summary>
        public void PlayDoubleClick()
        {
            // Runs the stopped-case steps of Play whatever PlayStatus holds, so a double-click
            // starts playback again even while playing or paused.
            if (MainManager.JointVideoSound.dgvMovieList.Rows.Count == 0)//動画リスト空
            {
                Loggers.Logger.Info("動画情報がありません。");
                return;
            }
            //カレント位置設定
            JointVideoSoundController.getInstance().setCurrent();
            //動画再生
            JVSAPIAdapter.iPlay();
            //音楽再生スレッド再スタート
            JVSAPIAdapter.iTrackBarThreadStart();
            //韻シート制御
            JVSAPIDirector.getInstance().setCurrent((int)PlayStatusEnum.r);
        }

        /// <summary>
        /// バック
        /// </summary>
        public void Back()
        {
            if (MainManager.JointVideoSound.dgvMovieList.Rows.Count == 0)//動画リスト空
            {
                Loggers.Logger.Info("動画情報がありません。");
                return;
            }
            //カレント位置設定
            JointVideoSoundController.getInstance().setCurrent();
            //動画バック
            JVSAPIAdapter.iBackTrack();
            //音楽再生スレッド再スタート
            JVSAPIAdapter.iTrackBarThreadStart();
            //画面
            JVSAPIDirector.getInstance().viewForBackOrForward();
            // The iTunes state after the jump picks the button. Stopped shows the play button and
            // also stops the video, playing shows the rest button, and any other state leaves the
            // button unchanged here.
            ITPlayerState state = ITunesAPIFactory.getITunesApp().PlayerState;
            if (state == ITPlayerState.ITPlayerStateStopped)
            {
                JVSAPIDirector.getInstance().setButtonToPlay();

                //動画再生
                JVSAPIAdapter.iStop();
            }
            else if (state == ITPlayerState.ITPlayerStatePlaying)
            {
                JVSAPIDirector.getInstance().setButtonToRest();
            }
        }

        /// <summary>
        /// フォワード
        /// </summary>
        public void Forward()
        {
            if (MainManager.JointVideoSound.dgvMovieList.Rows.Count == 0)//動画リスト空
            {
                Loggers.Logger.Info("動画情報がありません。");
                return;
            }
            //カレント位置設定
            JointVideoSoundController.getInstance().setCurrent();
            //動画フォワード
            JVSAPIAdapter.iForward();
            //音楽再生スレッド再スタート
            JVSAPIAdapter.iTrackBarThreadStart();
            //画面
            JVSAPIDirector.getInstance().viewForBackOrForward();
            // Same choice as Back, except that a stopped iTunes player only resets the button; the
            // video is not stopped.
            ITPlayerState state = ITunesAPIFactory.getITunesApp().PlayerState;
            if (state == ITPlayerState.ITPlayerStateStopped)
            {
                JVSAPIDirector.getInstance().setButtonToPlay();
            }
            else if (state == ITPlayerState.ITPlayerStatePlaying)
            {
                JVSAPIDirector.getInstance().setButtonToRest();
            }
        }

        /// <summary>
        /// 現在再生中の曲をパネルに表示する。
        /// </summary>
        /// <remarks>
        /// パネルなのに、なぜかgbtPlayWindowを設定しています。
        /// </remarks>
        public void viewCurrentTrack()
        {

            // Without an iTunes current track, the panel and remaining-time label keep their old
            // text. Otherwise the text is a newline, the name, a newline and then artist ― album,
            // e.g. \nSong\nSinger ― Record. The label shows the track's whole Duration.
            if (ITunesAPIFactory.getITunesApp().CurrentTrack == null)
            {
                return;
            }

            //現在再生中の曲をパネルに表示する。
            MainManager.JointVideoSound.gbtPlayWindow.Text = Environment.NewLine +
                                                             ITunesAPIFactory.getITunesApp().CurrentTrack.Name +
                                                             Environment.NewLine +
                                                             ITunesAPIFactory.getITunesApp().CurrentTrack.Artist +
                                                             " ― " +
                                                             ITunesAPIFactory.getITunesApp().CurrentTrack.Album;

            //再生時間表示
            MainManager.JointVideoSound.lbMusicRestTime.Text =
                TimeUtility.MinToTime(ITunesAPIFactory.getITunesApp().CurrentTrack.Duration);
        }

        /// <summary>
        /// 現在再生曲の行に再生中マークを設定する。
        /// </summary>
        public void updateCurrentTrack()
        {
            //現在再生曲の行を再生中マークで更新
            if (MainManager.JointVideoSound.dgvMusicList.RowCount > JVSAPICurrentProperty.MusicRow)
            {
                // Every row's column 0 is cleared only while the stored MusicRow still lies inside
                // the grid. For example, with 5 rows and MusicRow 7, nothing is cleared.
                for (int i = 0; i < MainManager.JointVideoSound.dgvMusicList.RowCount; i++)
                {
                    //設定箇所以外は未再生マークにクリアしておく
                    MainManager.JointVideoSound.dgvMusicList.Rows[i].Cells[0].Value = null;
                }
            }
            // The mark goes on the grid's current row, which must exist here. Its index is then
            // stored in MusicRow for the next call's range check.
            MainManager.JointVideoSound.dgvMusicList.CurrentRow.Cells[0].Value =
                Resources.volume_on_none_select;

            JVSAPICurrentProperty.MusicRow = MainManager.JointVideoSound.dgvMusicList.CurrentRow.Index;
        }

        /// <summary>
        /// トラックバーの値を設定する
        /// </summary>
        public void setTrackBar()
        {
            // Nothing changes without a current track. Maximum is set from Duration before Value,
            // so a position up to the new track's length fits the range. The remaining time is
            // Duration minus PlayerPosition, e.g. 240 and 90 give 150 for MinToTime.
            if (ITunesAPIFactory.getITunesApp().CurrentTrack != null)
            {
                //経過時間表示
                MainManager.JointVideoSound.lbMusicPlayedTime.Text =
                    TimeUtility.MinToTime(ITunesAPIFactory.getITunesApp().PlayerPosition);

                //トラックバーの最大値
                MainManager.JointVideoSound.tbMusic.Maximum = ITunesAPIFactory.getITunesApp().CurrentTrack.Duration;

                //トラックバーの最小値
                MainManager.JointVideoSound.tbMusic.Minimum = 0;

                //トラックバーの現在値
                MainManager.JointVideoSound.tbMusic.Value = ITunesAPIFactory.getITunesApp().PlayerPosition;

                //曲の残時間
                int restTime = ITunesAPIFactory.getITunesApp().CurrentTrack.Duration - ITunesAPIFactory.getITunesApp().PlayerPosition;

                //残時間表示
                MainManager.JointVideoSound.lbMusicRestTime.Text = TimeUtility.MinToTime(restTime);
            }
        }

        #endregion
    }
}
