/*
 * Builds and rebuilds the SQLite database and keeps the one connection the program shares through
 * static members. connect and disconnect open and close that connection; on a SQLite error each
 * logs it and returns false. initCreateDb makes the music and status tables, seeds the status
 * record and then builds the playlist tables. initUpdateDb drops every table other than MusicInfo
 * and Status, then builds the playlist tables again. The playlist data come from the iTunes
 * library source, read once when the single instance is created.
 */
using System.Collections.Generic;
using System;
using System.Data.SQLite;
using iTunesLib;
using System.Windows.Forms;


namespace JointVideoSound
{
    public class DBFactory : AbstractSQLiteDao
    {
        public static SQLiteConnection Conn { get { return DBFactory.conn; } set { DBFactory.conn = value; } }
        List<string> tableList = new List<string>();
        /// <summary>
        /// Read from the iTunes application as the instance is built, so iTunes must be reachable
        /// before getInstance is first called.
        /// </summary>
        IITPlaylistCollection playlists = ITunesAPIFactory.getITunesApp().LibrarySource.Playlists;

        public static DBFactory getInstance()
        {
            if (dbFactory == null)
            {
                dbFactory = new DBFactory();
            }
            return dbFactory;
        }
        private static DBFactory dbFactory = null;
        /// <summary>
        /// Created when the class loads, from the database path, but not opened; connect must
        /// succeed before any query runs.
        /// </summary>
        private static SQLiteConnection conn = new SQLiteConnection(@"Data Source=" + ParameterConst.myMusic);

        public static bool connect()
        {
            try
            {
                conn.Open();
                return true;
            }
            catch (SQLiteException e)
            {
                Loggers.Logger.Error(e);
                return false;
            }
        }

        public static bool disconnect()
        {
            try
            {
                if (conn != null)
                {
                    conn.Close();
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (SQLiteException e)
            {
                Loggers.Logger.Error(e);
                return false;
            }
        }

        /// <summary>
        /// DBの初回構築をおこないます。
        /// </summary>
        public void initCreateDb()
        {
            // The status table has to exist before its default record is inserted, so these two
            // calls cannot swap.
            MusicInfoDirector.getInstance().createTable();
            StatusDirector.getInstance().createTable();
            StatusDirector.getInstance().insertDefaultRecord();
            initPlayListTable();
        }

        public void initUpdateDb()
        {
            dropTableWithoutMusicInfoAndStatus();
            initPlayListTable();
        }

        public void dropTableWithoutMusicInfoAndStatus()
        {
            // Takes the table names from the SQLite catalog, including the per-playlist tables
            // that initPlayListTable made earlier.
            tableList = DBDirector.getInstance().selectSqlite_Master();
            foreach (string data in tableList)
            {
                // Names are compared exactly with the two enum names, so the PlayList table and
                // all per-playlist tables are dropped and rebuilt.
                if ((!data.Equals(TableName.MusicInfo.ToString())) && (!data.Equals(TableName.Status.ToString())))
                {
                    DBDirector.getInstance().dropTable(data);
                }
            }
        }

        public void initPlayListTable()
        {
            PlayListDirector.getInstance().createTable();
            PlayListDirector.getInstance().insertPlayListOfItunesApi(playlists);
            // createList reloads the rows just inserted into PlayListFactory's array, and each
            // entity's Id then names one music table.
            PlayListDirector.getInstance().createList();
            foreach (PlayListEntity playlistEntity in PlayListFactory.getInstance().Array)
            {
                MusicInfoDirector.getInstance().createTableFromName(playlistEntity.Id);
            }
            // iTunes playlists are paired with stored entities by exact, case-sensitive name; a
            // playlist with no matching entity adds no tracks.
            foreach (IITPlaylist data in playlists)
            {
                foreach (PlayListEntity playlistEntity in PlayListFactory.getInstance().Array)
                {
                    if (data.Name.Equals(playlistEntity.Name))
                    {
                        MusicInfoDirector.getInstance().insertItunesApiMusicList(playlistEntity.Id, data);
                    }
                }
            }
        }
    }
}
