/*
 * Keeps the music track bar and the played and remaining time labels in step with iTunes. Start
 * sizes the bar to the current track's duration and launches a background thread. Every 50 ms
 * while the shared _isWork flag is set, that thread marshals an update onto the UI thread. Each
 * update reads the player position, and when iTunes has moved to a track other than
 * ParameterConst.currentDatabaseId, it advances the list through JVSAPIDirector. Stop and
 * StopStart only toggle the flag, while Interupt, Abort and Join act on the thread itself.
 */
using iTunesLib;
using System.Threading;

namespace JointVideoSound
{
    /// <summary>
    /// 音楽用トラックバーのUI操作Thread
    /// </summary>
    public class MusicTrackBarThread
    {
        private static bool _isWork;
        private static Thread task;
        private static string nextMusicName;
        private static IITTrackCollection tracks;
        private static IITTrack track;
        private static int totaltime = 0;
        private static int resttime = 0;
        private static string selectMusicName = null;

        /// <summary>
        /// 合計時間
        /// </summary>
        public static int Totaltime { get { return totaltime; } set { totaltime = value; } }

        /// <summary>
        /// Thread開始
        /// </summary>
        public static void Start()
        {
            _isWork = true;
            // Start sets the form's controls directly, so it must run on the UI thread, and it
            // needs a current track. Each call starts a new thread and replaces the stored one.
            totaltime = ITunesAPIFactory.getITunesApp().CurrentTrack.Duration;
            MainManager.JointVideoSound.tbMusic.Minimum = 0;
            MainManager.JointVideoSound.tbMusic.Maximum = totaltime; // 再生時間をmp3の全再生時間に設定
            MainManager.JointVideoSound.tbMusic.Value = 0; // 再生バーを再生位置に設定
            task = new Thread(worker);
            task.Start();
        }

        private delegate void setCurrentTrackDelegate();

        /// <summary>
        /// worker
        /// </summary>
        public static void worker()
        {
            try
            {
                while (true)
                {
                    if (_isWork)
                    {
                        // Invoke blocks until the UI thread has run the update, so two updates
                        // never run at the same time.
                        MainManager.JointVideoSound.Invoke(new setCurrentTrackDelegate(setCurrentTrack));
                    }
                    Thread.Sleep(50);
                }
            }
            catch (ThreadInterruptedException e)
            {
                // Interupt raises ThreadInterruptedException while the thread sleeps or waits,
                // which ends the loop here.
                Loggers.Logger.Error(e);
            }
        }

        private static void setCurrentTrack()
        {
            // 現在位置を表示
            setProgressTime(totaltime);
        }

        /// <summary>
        /// 時間を進める
        /// </summary>
        /// <param name="currentTrackTotalTime"></param>
        private static void setProgressTime(int currentTrackTotalTime)
        {
            try
            {
                MainManager.JointVideoSound.lbMusicPlayedTime.Text = TimeUtility.MinToTime(ITunesAPIFactory.getITunesApp().PlayerPosition);
                // If the position is beyond the bar's Maximum, the setter throws and the catch
                // below logs it, skipping the rest of this tick.
                MainManager.JointVideoSound.tbMusic.Value = ITunesAPIFactory.getITunesApp().PlayerPosition;
                // Remaining time is total minus position; for example, 240 - 75 = 165, shown as
                // 02:45.
                resttime = currentTrackTotalTime - ITunesAPIFactory.getITunesApp().PlayerPosition;
                MainManager.JointVideoSound.lbMusicRestTime.Text = TimeUtility.MinToTime(resttime);

                // 今の行と現在再生行が異なる場合は変更
                if (ITunesAPIFactory.getITunesApp().CurrentTrack.TrackDatabaseID != ParameterConst.currentDatabaseId)
                {
                    // At the last row there is no next entry, so Play is called instead of
                    // Forward.
                    if (JVSAPICurrentProperty.MusicRow >= MainManager.JointVideoSound.dgvMusicList.Rows.Count - 1)
                    {
                        Loggers.Logger.Info("リスト最後の曲の為次の曲は再生できません。");
                        JVSAPIDirector.getInstance().Play();
                    }
                    else
                    {
                        JVSAPIDirector.getInstance().Forward();
                    }
                    
                }
            }
            catch (System.Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 音楽Thread一時停止
        /// </summary>
        public static void Stop()
        {
            // The worker keeps looping and sleeping; it only stops updating until StopStart sets
            // the flag again.
            _isWork = false;
        }

        /// <summary>
        /// 音楽Thread再開
        /// </summary>
        public static void StopStart()
        {
            _isWork = true;
        }

        /// <summary>
        /// Thread異常終了
        /// </summary>
        public static void Abort()
        {
            if (task != null)
            {
                task.Abort();
            }
        }

        /// <summary>
        /// Thread合流
        /// </summary>
        public static void Join()
        {
            if (task != null)
            {
                task.Join();
            }
        }

        /// <summary>
        /// Thread割り込み
        /// </summary>
        public static void Interupt()
        {
            if (task != null)
            {
                task.Interrupt();
            }

        }
    }
}
