/*
 * Fronts player actions from the UI: each method logs before and after, then hands the work to its
 * single JVSAPI instance or to MainManager.JvsApiStatus. Playback and track moves are guarded
 * first, using the row count of the dgvMusicList grid, the current row in JVSAPICurrentProperty
 * and the play state in JVSAPIStatus. When a guard fails they return early with a log line.
 * Shuffle and repeat display read their values through StatusDao before passing them to the status
 * view.
 */
namespace JointVideoSound
{
    public class JVSAPIDirector : IJVSAPIDirector
    {
        /// <summary>
        /// One JVSAPI per director; since getInstance hands out a single director, all callers
        /// drive the same player object.
        /// </summary>
        public JVSAPI _jvsapi = new JVSAPI();
        public static JVSAPIDirector _jvsapidirector;
        /// <summary>
        /// Lazily creates the shared director on the first call and returns it afterwards.
        /// </summary>
        public static JVSAPIDirector getInstance()
        {
            if (_jvsapidirector == null)
            {
                _jvsapidirector = new JVSAPIDirector();
            }
            return _jvsapidirector;
        }

        /// <summary>
        /// 再生
        /// </summary>
        public void Play()
        {
            Loggers.Logger.Info("再生します。");
            // With no rows in the grid there is nothing to play, so the call stops before reaching
            // the player.
            if (MainManager.JointVideoSound.dgvMusicList.Rows.Count == 0)
            {
                Loggers.Logger.Info("音楽が存在しない為再生できません。");
                return;
            }
            _jvsapi.Play();
            Loggers.Logger.Info("再生しました。");
        }

        /// <summary>
        /// ダブルクリック再生
        /// </summary>
        public void PlayDoubleClick()
        {
            Loggers.Logger.Info("ダブルクリック再生します。");
            if (MainManager.JointVideoSound.dgvMusicList.Rows.Count == 0)
            {
                Loggers.Logger.Info("音楽が存在しない為再生できません。");
                return;
            }
            _jvsapi.PlayDoubleClick();
            Loggers.Logger.Info("ダブルクリック再生しました。");
        }

        /// <summary>
        /// バック
        /// </summary>
        public void Back()
        {
            Loggers.Logger.Info("Backトラックします。");
            // Track changes are refused while paused.
            if (JVSAPIStatus.PlayStatus == (int)PlayStatusEnum.None)
            {
                Loggers.Logger.Info("一時停止中です。");
                return;
            }

            // Row 0 is the first entry of the list, so there is no earlier track to move to.
            if (JVSAPICurrentProperty.MusicRow == 0)
            {
                Loggers.Logger.Info("リスト最初の曲の為次の曲は再生できません。");
                return;
            }
            _jvsapi.Back();
            Loggers.Logger.Info("Backトラックしました。");
        }

        /// <summary>
        /// フォワード
        /// </summary>
        public void Forward()
        {
            Loggers.Logger.Info("Forwardトラックします。");
            if (JVSAPIStatus.PlayStatus == (int)PlayStatusEnum.None)
            {
                Loggers.Logger.Info("一時停止中です。");
                return;
            }
            // The last row index is Count - 1, so with 5 rows, a current row of 4 is refused. An
            // empty grid gives -1, so every row is refused.
            if (JVSAPICurrentProperty.MusicRow >= MainManager.JointVideoSound.dgvMusicList.Rows.Count - 1)
            {
                Loggers.Logger.Info("リスト最後の曲の為次の曲は再生できません。");
                return;
            }
            _jvsapi.Forward();
            Loggers.Logger.Info("Forwardトラックしました。");
        }

        /// <summary>
        /// 再生ボタンを再生へ変更
        /// </summary>
        public void setButtonToPlay()
        {
            Loggers.Logger.Info("ボタンを再生へ変更します。");
            MainManager.JvsApiStatus.setButtonToPlay();
            Loggers.Logger.Info("ボタンを再生へ変更しました。");
        }

        /// <summary>
        /// 再生ボタンを一時停止へ変更
        /// </summary>
        public void setButtonToRest()
        {
            Loggers.Logger.Info("ボタンを一時停止へ変更します。");
            MainManager.JvsApiStatus.setButtonToRest();
            Loggers.Logger.Info("ボタンを一時停止へ変更しました。");
        }

        /// <summary>
        /// 再生状態の更新
        /// </summary>
        /// <param name="statusId"></param>
        public void setCurrent(int statusId)
        {
            Loggers.Logger.Info("再生状態を更新します。");
            MainManager.JvsApiStatus.setCurrent(statusId);
            Loggers.Logger.Info("再生状態を更新しました。");
        }

        /// <summary>
        /// シャッフル状態を更新
        /// </summary>
        public void setShuffleStatus()
        {
            // Only logs; no shuffle state is changed here.
            Loggers.Logger.Info("シャッフル状態を更新します。");
            Loggers.Logger.Info("シャッフル状態を更新しました。");
        }

        /// <summary>
        /// シャッフル状態を表示
        /// </summary>
        public void viewShuffleStatus()
        {
            Loggers.Logger.Info("シャッフル状態を表示します。");
            MainManager.JvsApiStatus.viewShuffleStatus(StatusDao.getInstance().selectShuffleStatus());
            Loggers.Logger.Info("シャッフル状態を表示しました。");
        }

        /// <summary>
        /// リピート状態を表示
        /// </summary>
        public void viewRepeatStatus()
        {
            Loggers.Logger.Info("リピート状態を表示します。");
            MainManager.JvsApiStatus.viewRepeatStatus(StatusDao.getInstance().selectRepeatStatus());
            Loggers.Logger.Info("リピート状態を表示しました。");
        }

        /// <summary>
        /// 現在のトラック情報を表示
        /// </summary>
        public void viewCurrentTrack()
        {
            Loggers.Logger.Info("現在のトラック情報を表示します。");
            _jvsapi.viewCurrentTrack();
            Loggers.Logger.Info("現在のトラック情報を表示しました。");
        }
        /// <summary>
        /// Refreshes the current track in the player before displaying it, so the view shows the
        /// updated track and not the previous one.
        /// </summary>
        public void viewCurrentTrackForStatusOne()
        {
            Loggers.Logger.Info("現在のトラック情報を表示します。");
            _jvsapi.updateCurrentTrack();
            _jvsapi.viewCurrentTrack();
            Loggers.Logger.Info("現在のトラック情報を表示しました。");
        }
        /// <summary>
        /// Same display path as viewCurrentTrack, with no refresh first.
        /// </summary>
        public void viewForBackOrForward()
        {
            Loggers.Logger.Info("現在のトラック情報を表示します。");
            _jvsapi.viewCurrentTrack();
            Loggers.Logger.Info("現在のトラック情報を表示しました。");
        }

        /// <summary>
        /// 現在のトラックバー情報の設定
        /// </summary>
        public void setTrackBar()
        {
            Loggers.Logger.Info("現在のトラックバー情報を設定します。");
            // Delegates to the player to set up the track bar for the current track.
            _jvsapi.setTrackBar();
            Loggers.Logger.Info("現在のトラックバー情報を設定しました。");
        }
    }
}
