/*
 * Wraps each StatusDao call for the status table in log lines and a catch-all handler. Every
 * exception is logged and swallowed, so callers never see a failure: void methods simply return.
 * The select methods then return 0, which cannot be told apart from a stored 0. Each method goes
 * through the single StatusDao instance, and this class is itself reached through getInstance.
 */
using System;
using System.Data.SQLite;

namespace JointVideoSound
{
    public class StatusDirector
    {
        private static StatusDirector _statusDirector;

        /// <summary>
        /// Lazily creates the shared instance on the first call and returns it afterwards.
        /// </summary>
        public static StatusDirector getInstance()
        {
            if (_statusDirector == null)
            {
                _statusDirector = new StatusDirector();
            }
            return _statusDirector;
        }

        /// <summary>
        /// 状態テーブル作成
        /// </summary>
        public void createTable()
        {
            try
            {
                Loggers.Logger.Info("Statusテーブルを作成します。");
                // A failure here is only logged, so whatever runs next after this call proceeds as
                // if the table were created.
                StatusDao.getInstance().createTable();
                Loggers.Logger.Info("Statusテーブルを作成しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 状態テーブル作成（テーブル名付き）
        /// </summary>
        /// <param name="tablename">テーブル名</param>
        public void createTableFromName(String tablename)
        {
            try
            {
                Loggers.Logger.Info("Statusテーブルを作成します。");
                // Same as createTable, except the table name is passed through to StatusDao
                // unchanged.
                StatusDao.getInstance().createTableFromName(tablename);
                Loggers.Logger.Info("Statusテーブルを作成しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 状態テーブルのdefaultレコード作成
        /// </summary>
        public void insertDefaultRecord()
        {
            try
            {
                Loggers.Logger.Info("StatusテーブルにデフォルトレコードをInsertします。");
                // The outcome of the insert is known only from the log; no result or error reaches
                // the caller.
                StatusDao.getInstance().insertDefaultRecord();
                Loggers.Logger.Info("StatusテーブルにデフォルトレコードをInsertしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 動画のキャプチャーフレームを取得
        /// </summary>
        /// <returns>動画のキャプチャーフレーム</returns>
        public int selectMovieCaptureFrame()
        {
            // Starts at 0, so a failed read returns 0.
            int frame = 0;
            try
            {
                Loggers.Logger.Info("Statusテーブルからキャプチャーフレームを取得します。");
                frame = StatusDao.getInstance().selectMovieCaptureFrame();
                Loggers.Logger.Info("Statusテーブルからキャプチャーフレームを取得しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            return frame;
        }

        /// <summary>
        /// Record更新
        /// </summary>
        /// <param name="frame">フレーム</param>
        public void updateMovieCaptureFrame(String frame)
        {
            try
            {
                Loggers.Logger.Info("Statusテーブルのキャプチャーフレームをアップデートします。");
                // The frame arrives as a string and is passed on unchanged.
                StatusDao.getInstance().updateMovieCaptureFrame(frame);
                Loggers.Logger.Info("Statusテーブルのキャプチャーフレームをアップデートしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 動画音をSELECT
        /// </summary>
        /// <returns>動画音の大きさ</returns>
        public int selectMovieSound()
        {
            // Starts at 0, so on failure the caller receives 0 as the volume.
            int volume = 0;
            try
            {
                Loggers.Logger.Info("Statusテーブルの動画音出力情報を首都します。");
                volume = StatusDao.getInstance().selectMovieSound();
                Loggers.Logger.Info("Statusテーブルの動画音出力情報を首都しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            return volume;
        }

        /// <summary>
        /// 動画音のUPDATE
        /// </summary>
        public void updateMovieSound(int status)
        {
            try
            {
                Loggers.Logger.Info("Statusテーブルの動画音出力情報をアップデートします。");
                // The status value is passed through here without any range check.
                StatusDao.getInstance().updateMovieSound(status);
                Loggers.Logger.Info("Statusテーブルの動画音出力情報をアップデートしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        public int getMovieSoundStatus()
        {
            // Reads through a separate StatusDao method from selectMovieSound; on failure it
            // returns 0.
            int status = 0;

            try
            {
                Loggers.Logger.Info("Statusテーブルの動画音出力情報を取得します。");
                status = StatusDao.getInstance().getMovieSoundStatus();
                Loggers.Logger.Info("Statusテーブルの動画音出力情報を取得しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            return status;

        }
    }
}
