/*
 * Keeps the movie track bar and the played and remaining time labels in step with the player.
 * Start takes the media length, sets the bar range and starts a background thread. Every 50 ms,
 * while _isWork is true, that thread runs setCurrentMovie on the UI thread through Invoke. Stop
 * and StopStart only flip the flag, so the thread keeps looping. The loop ends only through
 * Interupt, whose ThreadInterruptedException is caught and logged, or through Abort. All state is
 * static and shared.
 */
using System.Threading;

namespace JointVideoSound
{
    /// <summary>
    /// 動画用トラックバーのUI操作Thread
    /// </summary>
    public class MovieTrackBarThread
    {
        /// <summary>
        /// While this is false the worker skips updates but keeps waking every 50 ms.
        /// </summary>
        private static bool _isWork;
        private static Thread task;
        /// <summary>
        /// The length in seconds; it is also used for the remaining time.
        /// </summary>
        private static double totaltime = 0;

        /// <summary>
        /// Thread開始
        /// </summary>
        public static void Start()
        {
            _isWork = true;
            totaltime = MainManager.JointVideoSound.axWmp.currentMedia.duration;
            MainManager.JointVideoSound.tbMovie.Minimum = 0;
            // The maximum is truncated to whole seconds, so 125.7 s gives 125.
            MainManager.JointVideoSound.tbMovie.Maximum = (int)totaltime; // 再生時間を動画の全再生時間に設定
            MainManager.JointVideoSound.tbMovie.Value = 0; // 再生バーを再生位置に設定
            task = new Thread(worker);
            task.Start();
        }

        private delegate void setCurrentMovieDelegate();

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
                        // Invoke waits until the UI thread has run the update, because the
                        // controls may only be touched on that thread.
                        MainManager.JointVideoSound.Invoke(new setCurrentMovieDelegate(setCurrentMovie));
                    }
                    Thread.Sleep(50);
                }
            }
            catch (ThreadInterruptedException e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 時間を進める
        /// </summary>
        private static void setCurrentMovie()
        {
            try
            {
                double position = MainManager.JointVideoSound.axWmp.Ctlcontrols.currentPosition;
                MainManager.JointVideoSound.lbMoviePlayedTime.Text = TimeUtility.MinToTime(position);
                // Setting Value above Maximum throws ArgumentOutOfRangeException, so the position
                // is capped: at 125.9 s with Maximum 125, the value is 125.
                MainManager.JointVideoSound.tbMovie.Value = System.Math.Min((int)position, MainManager.JointVideoSound.tbMovie.Maximum);
                // The remaining time is the length minus the position, so 125.7 − 30.2 gives 95.5
                // s.
                MainManager.JointVideoSound.lbMovieRestTime.Text = TimeUtility.MinToTime(totaltime - position);
            }
            catch (System.Exception e)
            {
                // Any failure is logged, and the next tick tries again.
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 動画Thread一時停止
        /// </summary>
        public static void Stop()
        {
            _isWork = false;
        }

        /// <summary>
        /// 動画Thread再開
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
                // The loop never ends by itself, so Join returns only after Interupt or Abort.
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
                // The interrupt lands in Thread.Sleep, and the worker catches it, logs it and
                // exits.
                task.Interrupt();
            }
        }
    }
}
