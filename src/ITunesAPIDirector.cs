/*
 * Builds the music list from the iTunes library through the DAO that ITunesAPIFactory supplies. It
 * logs before and after, then logs how many entries the factory instance's Array holds.
 */
using System;
using System.Linq;

namespace JointVideoSound
{
    /// <summary>
    /// ITunesAPI利用指揮官クラス
    /// </summary>
    public class ITunesAPIDirector
    {
        /// <summary>
        /// リストを作成します。
        /// </summary>
        public static void createList()
        {
            try
            {
                Loggers.Logger.Info("iTunesライブラリから音楽リストを作成します。");
                ITunesAPIFactory.getITunesAPIDao().createList();
                Loggers.Logger.Info("iTunesライブラリから音楽リストを作成しました。");

                //件数確認
                Loggers.Logger.Debug("音楽情報件数：" + ITunesAPIFactory.getInstance().Array.Count() + "件");
            }
            catch (Exception e)
            {
                // Any failure, including one while counting, is only logged, so the caller cannot
                // tell it happened.
                Loggers.Logger.Error(e);
            }
        }
    }
}
