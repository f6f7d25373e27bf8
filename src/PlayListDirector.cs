/*
 * Gives one shared instance, created on first use, that forwards playlist table work to
 * PlayListDao and logs before and after each call. Every method catches and logs any exception, so
 * a failing step does not stop DBFactory.initPlayListTable from calling the next. Callers cannot
 * tell from the void return whether a step succeeded.
 */
using System;
using iTunesLib;

namespace JointVideoSound
{
    public class PlayListDirector
    {
        private static PlayListDirector _playlistDirector;

        /// <summary>
        /// Creates the instance on the first call and returns that same one on every later call.
        /// </summary>
        public static PlayListDirector getInstance()
        {
            if (_playlistDirector == null)
            {
                _playlistDirector = new PlayListDirector();
            }
            return _playlistDirector;
        }

        public void createTable()
        {
            try
            {
                Loggers.Logger.Info(TableName.PlayList + "テーブルを作成します。");
                PlayListDao.getInstance().createTable();
                Loggers.Logger.Info(TableName.PlayList + "テーブルを作成しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// tablename goes to the DAO unchanged and names the new table; DBFactory passes playlist
        /// Ids through the music director.
        /// </summary>
        public void createTableFromName(String tablename)
        {
            try
            {
                Loggers.Logger.Info(TableName.PlayList + "テーブルを作成します。");
                PlayListDao.getInstance().createTableFromName(tablename);
                Loggers.Logger.Info(TableName.PlayList + "テーブルを作成しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
        public void insertPlayListOfItunesApi(IITPlaylistCollection playlists)
        {
            try
            {
                Loggers.Logger.Info(TableName.PlayList + "テーブルにデフォルトレコードをInsertします。");
                // The collection is passed through as received; DBFactory hands in the iTunes
                // library's playlists.
                PlayListDao.getInstance().insertPlayListOfItunesApi(playlists);
                Loggers.Logger.Info(TableName.PlayList + "テーブルにデフォルトレコードをInsertしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
        public void createList()
        {
            try
            {
                Loggers.Logger.Info("PlayList情報リストを作成します。");
                // DBFactory calls this right after the insert and then reads PlayListFactory's
                // array, so it must run before that array is used.
                PlayListDao.getInstance().createList();
                Loggers.Logger.Info("PlayList情報リストを作成しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
    }
}
