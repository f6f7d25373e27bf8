/*
 * Reads and writes the playlist table through DBFactory's shared connection, using one lazily
 * created instance. createTable builds a two-column schema with a five-character id and a unique
 * name. insertPlayListOfItunesApi fills the table from an iTunes playlist collection, skipping
 * names rejected by checkPlayListName, and selectAll or createList read every row back into
 * PlayListFactory's shared array. Each call overwrites the inherited command and reader fields, so
 * a reader still open from one call is lost if another call starts first. updateIsCurrent writes
 * to the music information table, not the playlist table.
 */
using System;
using System.Linq;
using System.Data.SQLite;

namespace JointVideoSound
{
    /// <summary>
    /// 再生リスト情報テーブルDAO。
    /// </summary>
    public class PlayListDao : AbstractSQLiteDao, ISQLiteDao
    {
        /// <summary>
        /// インスタンス。
        /// </summary>
        static PlayListDao dao;

        /// <summary>
        /// インスタンスを返却。
        /// </summary>
        /// <returns></returns>
        public static PlayListDao getInstance()
        {

            // Created on the first call; later calls return the same object, so every caller
            // shares its command and reader fields.
            if (dao == null)
            {
                dao = new PlayListDao();
            }

            return dao;
        }

        /// <summary>
        /// テーブル生成。
        /// </summary>
        public void createTable()
        {
            // The statement has no IF NOT EXISTS, so running it when the table already exists
            // throws; the catch logs that and returns normally.
            try
            {
                // The table name is the TableName enum member's name, PlayList; id is the primary
                // key and both columns reject duplicates.
                string strSql = "CREATE TABLE [" + TableName.PlayList + "] ([id] VARCHAR(5) NOT NULL UNIQUE,[name] VARCHAR(100) NOT NULL UNIQUE,PRIMARY KEY(id));";
                command = new SQLiteCommand(strSql, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                Loggers.Logger.Error(ee);
            }

        }

        /// <summary>
        /// テーブル名を指定してテーブル生成
        /// </summary>
        /// <param name="tablename"></param>
        public void createTableFromName(string tablename)
        {
            try
            {
                // Doubling each ] keeps the name inside its brackets, e.g. a]b becomes [a]]b]; a
                // null name concatenates as empty, giving [].
                string strSql = "CREATE TABLE [" + (tablename == null ? null : tablename.Replace("]", "]]")) + "] ([id] VARCHAR(5) NOT NULL UNIQUE,[name] VARCHAR(100) NOT NULL UNIQUE,PRIMARY KEY(id));";
                command = new SQLiteCommand(strSql, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                Loggers.Logger.Error(ee);
            }
        }

        #region 削除

        /// <summary>
        /// 全レコード削除。
        /// </summary>
        public void deleteAll()
        {
            // There is no try block here, so a failure such as a missing table reaches the caller
            // instead of being logged.
            string strSql = "delete from " + TableName.PlayList;
            command = new SQLiteCommand(strSql, DBFactory.Conn);
            command.ExecuteNonQuery();

            // Logged only after the delete has succeeded.
            Loggers.Logger.Debug(strSql);
        }

        #endregion

        #region 全件検索

        /// <summary>
        /// 全権検索
        /// </summary>
        public void selectAll()
        {
            // Nothing here clears PlayListFactory's array before rows are added to it.
            string strSql = "select id,name from " + TableName.PlayList;
            command = new SQLiteCommand(strSql, DBFactory.Conn);
            // ExecuteReader sits outside the try, so a failing query reaches the caller; only
            // errors while reading rows are logged.
            reader = command.ExecuteReader();

            Loggers.Logger.Debug(strSql);

            try
            {
                while (reader.Read())
                {
                    PlayListEntity entity = new PlayListEntity();
                    entity.Id = reader["id"].ToString();
                    entity.Name = reader["name"].ToString();

                    PlayListFactory.getInstance().Array.Add(entity);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                // Closing in finally releases the reader even when reading a row throws.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 再生対象リストへセットします。
        /// </summary>
        public void createList()
        {
            // Same query and loop as selectAll; both add into the same factory array.
            string strSql = "select id,name from " + TableName.PlayList;
            command = new SQLiteCommand(strSql, DBFactory.Conn);
            reader = command.ExecuteReader();

            Loggers.Logger.Debug(strSql);

            try
            {
                while (reader.Read())
                {
                    PlayListEntity entity = new PlayListEntity();
                    entity.Id = reader["id"].ToString();
                    entity.Name = reader["name"].ToString();

                    PlayListFactory.getInstance().Array.Add(entity);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 取得した情報をDBへinsert。
        /// </summary>
        /// <param name="playlists"></param>
        public void insertPlayListOfItunesApi(iTunesLib.IITPlaylistCollection playlists)
        {

            // The collection is read with indices 1 to Count inclusive.
            for (int i = 1; i < playlists.Count + 1; i++)
            {

                // The id is the collection index zero-padded to five digits, e.g. 7 gives 00007,
                // which fits VARCHAR(5); skipped playlists leave gaps in the ids.
                string id = String.Format("{0:D5}", i);
                if (checkPlayListName(playlists[i].Name))
                {
                    string sql = "insert into " + TableName.PlayList + " values(";
                    sql += "'" + id + "',";
                    // The name is bound as a parameter, while the id, being only digits, is
                    // written into the SQL.
                    sql += "@name";
                    sql += ")";

                    command = new SQLiteCommand(sql, DBFactory.Conn);
                    command.Parameters.AddWithValue("@name", playlists[i].Name);
                    // There is no try here: a duplicate id or name, e.g. inserting again without
                    // deleteAll, violates the unique constraints, throws and stops the loop.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 件数取得
        /// </summary>
        /// <returns></returns>
        public int selectCount()
        {
            int cnt = 0;
            string strSql = "select count(*) from " + TableName.PlayList;
            command = new SQLiteCommand(strSql, DBFactory.Conn);
            reader = command.ExecuteReader();

            try
            {
                // count(*) yields one row, so the loop reads once; cnt stays 0 if reading fails.
                while (reader.Read())
                {
                    cnt = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return cnt;
        }

        /// <summary>
        /// 再生中ステータスを更新
        /// </summary>
        /// <param name="id"></param>
        public void updateIsCurrent(int id)
        {

            try
            {
                // Clearing every row before setting one leaves at most one row with isCurrent = 1;
                // an id with no matching row leaves none marked.
                string strSql = "update " + TableName.MusicInfo + " set isCurrent = 0 ";
                command = new SQLiteCommand(strSql, DBFactory.Conn);
                command.ExecuteNonQuery();

                strSql = "update " + TableName.MusicInfo + " set isCurrent = 1 where id = " + id;
                command = new SQLiteCommand(strSql, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                Loggers.Logger.Error(ee);
            }
        }

        /// <summary>
        /// Returns false for a name equal to one of the built-in playlist constants in
        /// ParameterConst, true otherwise; comparisons are exact and case-sensitive, and a null
        /// name throws.
        /// </summary>
        public bool checkPlayListName(string name)
        {

            //ライブラリは除く
            if (name.Equals(ParameterConst.plLibrary))
            {
                return false;
            }

            //ムービーは除く
            if (name.Equals(ParameterConst.plMovie))
            {
                return false;
            }

            //テレビ番組は除く
            if (name.Equals(ParameterConst.plTV))
            {
                return false;
            }

            //Podcastは除く
            if (name.Equals(ParameterConst.plPodCast))
            {
                return false;
            }

            //ラジオは除く
            if (name.Equals(ParameterConst.plRadio))
            {
                return false;
            }

            //iTunes Uは除く
            if (name.Replace("\u00A0", "") == ParameterConst.pliTunesU.Replace(" ", ""))
            {
                return false;
            }

            //ブックは除く
            if (name.Equals(ParameterConst.plBook))
            {
                return false;
            }

            //Appは除く
            if (name.Equals(ParameterConst.plApp))
            {
                return false;
            }

            //着信音は除く
            if (name.Equals(ParameterConst.plRecieveSound))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
