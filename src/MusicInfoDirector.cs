/*
 * Passes music-table operations through to the shared MusicInfoDao instance. Each instance method
 * logs a start message, calls the DAO method of the same name, and logs a completion message.
 * Exceptions are logged and not rethrown, so a caller cannot tell failure from success except by
 * the missing completion line in the log. createIndex and the one-argument searchFromKeyWord skip
 * this wrapper, so their exceptions reach the caller.
 */
using System;
using System.Windows.Forms;
using iTunesLib;

namespace JointVideoSound
{
    public class MusicInfoDirector
    {
        private static MusicInfoDirector _musicInfoDirector;

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object afterward.
        /// </summary>
        public static MusicInfoDirector getInstance()
        {
            //シングルトンパターン
            if (_musicInfoDirector == null)
            {
                _musicInfoDirector = new MusicInfoDirector();
            }
            return _musicInfoDirector;
        }

        //テーブルをdeleteする。
        public void deleteAll()
        {
            try
            {
                Loggers.Logger.Info("MusicInfoテーブルをdeleteします。");
                MusicInfoDao.getInstance().deleteAll();
                Loggers.Logger.Info("MusicInfoテーブルをdeleteしました。");
            }
            catch (Exception ex)
            {
                // When the DAO throws, only the error is logged and the completion message is
                // skipped.
                Loggers.Logger.Error(ex);
            }
        }

        //MusicInfoテーブルへLibraryの曲リストをinsertする。
        public void insertItunesApiMusicList()
        {
            try
            {
                Loggers.Logger.Info("MusicInfoテーブルへinsertします。");
                MusicInfoDao.getInstance().insertItunesApiMusicList();
                Loggers.Logger.Info("MusicInfoテーブルへinsertしました。");
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //テンポラリテーブルへ、リビジョンと採番したシーケンスNoを挿入する。
        public void insertItunesApiMusicList(string tablename, IITPlaylist playlist)
        {
            try
            {
                Loggers.Logger.Info("PlayListテンポラリテーブルへinsertします。");
                // The table name and the iTunes playlist COM object are passed to the DAO
                // unchanged.
                MusicInfoDao.getInstance().insertItunesApiMusicList(tablename, playlist);
                Loggers.Logger.Info("PlayListテンポラリテーブルへinsertしました。");
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //テーブルの情報を表示する処理
        public void selectAll()
        {
            try
            {
                Loggers.Logger.Info("MusicInfoテーブルをselectし表示します。");
                // Returns nothing to the caller, so any output comes from the DAO call itself.
                MusicInfoDao.getInstance().selectAll();
                Loggers.Logger.Info("MusicInfoテーブルをselectし表示しました。");
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //指定したテーブルをselectし表示する
        public void selectAllFromName(string tablename)
        {
            try
            {
                Loggers.Logger.Info(string.Format("{0}テーブルをselectし表示します。", tablename));
                MusicInfoDao.getInstance().selectAllFromName(tablename);
                Loggers.Logger.Info(string.Format("{0}テーブルをselectし表示しました。", tablename));
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //MusicInfoDBを作成する処理　作成済み
        public void createTableFromName(string tablename)
        {
            try
            {
                Loggers.Logger.Info(string.Format("{0}テーブルを作成します。", tablename));
                MusicInfoDao.getInstance().createTableFromName(tablename);
                Loggers.Logger.Info(string.Format("{0}テーブルを作成しました。", tablename));
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //MusicInfoDBを作成する処理　作成済み
        public void createTable()
        {
            try
            {
                // Both log lines name TableName.MusicInfo, while the DAO's createTable chooses the
                // table on its own.
                Loggers.Logger.Info(string.Format("{0}テーブルを作成します。", TableName.MusicInfo));
                MusicInfoDao.getInstance().createTable();
                Loggers.Logger.Info(string.Format("{0}テーブルを作成しました。", TableName.MusicInfo));
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        #region -- インデックス作成キーワード検索  --
        //インデックスを作成する
        public static void createIndex()
        {
            // Static, so it can be called without getInstance. It has no try/catch, so DAO
            // exceptions go straight to the caller.
            MusicInfoDao.getInstance().createIndex();
        }

        //キーワードを使って検索する処理
        public void searchFromKeyWord()
        {
        }

        //キーワードを使って検索する処理
        public void searchFromKeyWord(string playlistname)
        {
            // Unlike the wrapped methods, this call has no logging and no exception handling.
            MusicInfoDao.getInstance().searchFromKeyWord(playlistname);
        }
        #endregion
    }
}
