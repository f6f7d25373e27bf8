/*
 * Keeps application settings in a small SQLite table of rows that pair a text id with an integer
 * status, one row per setting: repeat, shuffle, init flag, movie capture frame and movie sound.
 * Callers use the one lazily created instance. createTable or createTableFromName, then
 * insertDefaultRecord, set the table up; after that the select and update methods read or write a
 * single row by id. Each method builds a fresh SQLiteCommand on DBFactory.Conn and keeps it, with
 * any reader, in the inherited command and reader members, replacing those of the previous call.
 * Failures inside try blocks are logged, and the select methods then return 0. deleteAll, and
 * ExecuteReader in every reader method except getMovieSoundStatus, run outside any try, so their
 * exceptions reach the caller.
 */
using System;
using System.Data.SQLite;

namespace JointVideoSound
{
    /// <summary>
    /// Status用Dao
    /// </summary>
    public class StatusDao : AbstractSQLiteDao, ISQLiteDao
    {
        /// <summary>
        /// Set on the first getInstance call and returned from then on; nothing here clears it.
        /// </summary>
        private static StatusDao dao;

        private delegate void searchAllDelegate();
        private delegate void searchDelegate();

        /// <summary>
        /// StatusDaoクラスのインスタンスを取得します。
        /// </summary>
        public static StatusDao getInstance()
        {
            //StatusDaoクラスのインスタンスの作成
            if (dao == null)
            {
                dao = new StatusDao();
            }
            return dao;
        }

        /// <summary>
        /// DDL作成：テーブル作成
        /// </summary>
        public void createTable()
        {
            try
            {
                // The statement has no IF NOT EXISTS, so running it on an existing table fails and
                // is only logged. The UNIQUE id column makes a second insertDefaultRecord fail on
                // its first duplicate id.
                string ddl = "CREATE TABLE [" + TableName.Status + "] " +
                             "([id] VARCHAR(100) UNIQUE," +
                             "[status] INTEGER NOT NULL DEFAULT '0')";
                command = new SQLiteCommand(ddl, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// DDL作成：テーブル作成
        /// </summary>
        public void createTableFromName(String tablename)
        {
            try
            {
                // A ] in the name is doubled so it stays inside the bracket quoting, e.g. a]b
                // becomes [a]]b]. The columns match those of createTable.
                string ddl = "CREATE TABLE [" + tablename.Replace("]", "]]") + "] " + "([id] VARCHAR(100) UNIQUE," + "[status] INTEGER NOT NULL DEFAULT '0')";
                command = new SQLiteCommand(ddl, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// デフォルトレコード挿入
        /// </summary>
        public void insertDefaultRecord()
        {
            string sql = null;
            try
            {
                // Five rows go in one after another. A failure is logged and the later inserts are
                // skipped. Only MovieCaptureFrame starts at ParameterConst.defaultcaptureframe;
                // the others start at 0.
                sql = "insert into Status('id','status') values('" +
                      StatusRecordId.RepeatStatus
                      + "',0)";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

                sql = "insert into Status('id','status') values('" +
                      StatusRecordId.ShuffleStatus
                      + "',0)";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

                sql = "insert into Status('id','status') values('" +
                      StatusRecordId.InitFlg
                      + "',0)";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

                sql = "insert into Status('id','status') values('" +
                      StatusRecordId.MovieCaptureFrame
                      + "'," +
                      ParameterConst.defaultcaptureframe
                      + ")";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

                sql = "insert into Status('id','status') values('" +
                      StatusRecordId.MovieSound
                      + "',0)";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// Inintフラグ確認
        /// </summary>
        public int checkIndexInitFlg()
        {
            string query = "select status from " + TableName.Status + " where id = 'InitFlg'" ;
            int i = 0;

            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                // With several matching rows the last one read wins. With none, 0 is returned, the
                // same as a stored 0.
                while (reader.Read())
                {
                    i = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                // The reader is closed on every path once ExecuteReader has succeeded.
                if (reader != null) reader.Close();
            }
            return i;
        }

        /// <summary>
        /// 繰り返し再生ステータス取得
        /// </summary>
        public int selectRepeatStatus()
        {
            int repeatStatus = 0;
            string query = "select status from " + TableName.Status + " where id = 'RepeatStatus'" ;
            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                // As in checkIndexInitFlg, a missing RepeatStatus row reads as 0.
                while (reader.Read())
                {
                    repeatStatus = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return repeatStatus;
        }

        /// <summary>
        /// 繰り返し再生ステータス更新
        /// </summary>
        public void updateRepeatStatus(int status)
        {
            try
            {
                //繰り返し再生の場合
                if (status == (int)Repeat.OFF)
                {
                    // Repeat.OFF stores 1 and Repeat.ON stores 0; any other value runs no update.
                    string query = "update " + TableName.Status + " set status = 1 where id = 'RepeatStatus' ";
                    command = new SQLiteCommand(query, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
                //繰り返し停止の場合
                if (status == (int)Repeat.ON)
                {
                    string query = "update " + TableName.Status + " set status = 0 where id = 'RepeatStatus' ";
                    command = new SQLiteCommand(query, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// シャッフルステータス取得
        /// </summary>
        public int selectShuffleStatus()
        {
            string query = "select status from " + TableName.Status + " where id = 'ShuffleStatus'";
            int shuffleStatus = 0;
            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    shuffleStatus = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return shuffleStatus;
        }

        /// <summary>
        /// シャッフルステータス更新
        /// </summary>
        public void updateShuffleStatus(int status)
        {
            try
            {
                //シャッフル可能にする場合
                if (status == (int)Shuffle.OFF)
                {
                    // Shuffle.OFF stores 1; every other value, not only Shuffle.ON, stores 0.
                    string query = "update " + TableName.Status + " set status = 1 where id = 'ShuffleStatus' ";
                    command = new SQLiteCommand(query, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
                //シャッフル可能にしない場合
                else
                {
                    string query = "update " + TableName.Status + " set status = 0 where id = 'ShuffleStatus' ";
                    command = new SQLiteCommand(query, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// ムービー抽出間隔ステータス取得
        /// </summary>
        public int selectMovieCaptureFrame()
        {
            int captureframe = 0;
            string query = "select status from " + TableName.Status + " where id = '" + StatusRecordId.MovieCaptureFrame + "'" ;
            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                // The row id comes from StatusRecordId.MovieCaptureFrame, the same constant
                // insertDefaultRecord uses. A missing row gives 0.
                while (reader.Read())
                {
                    captureframe = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return captureframe;
        }

        /// <summary>
        /// ムービー抽出間隔ステータス更新
        /// </summary>
        public void updateMovieCaptureFrame(string status)
        {
            try
            {
                //ムービー抽出間隔更新
                string query = "update " + TableName.Status + " set status = @status where id = '" + StatusRecordId.MovieCaptureFrame + "'" ;
                command = new SQLiteCommand(query, DBFactory.Conn);
                // The string is bound as a parameter, so quotes in it cannot end the SQL text. The
                // column's INTEGER affinity stores numeric text such as "30" as the integer 30.
                command.Parameters.AddWithValue("@status", status);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
        
        /// <summary>
        /// 動画サウンド優先フラグ取得
        /// </summary>
        public int selectMovieSound()
        {
            int sound = 0;
            string query = "select status from " + TableName.Status + " where id = '" + StatusRecordId.MovieSound + "'" ;
            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // The last matching row wins, and none gives 0.
                    sound = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return sound;
        }

        /// <summary>
        /// 動画サウンド優先フラグ更新
        /// </summary>
        public void updateMovieSound(int status)
        {
            try
            {
                //動画サウンド優先フラグ更新
                string query = "update " + TableName.Status + " set status = " + status + " where id = '" + StatusRecordId.MovieSound + "'" ;
                // status is an int, so the concatenated SQL holds only a number, e.g. 1 gives set
                // status = 1.
                command = new SQLiteCommand(query, DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// 動画サウンド優先ステータス取得
        /// </summary>
        /// <returns>0：音楽優先、1：動画優先</returns>
        public int getMovieSoundStatus()
        {
            // Runs the same query as selectMovieSound, but ExecuteReader sits inside the try. A
            // failing query is therefore logged and 0 (music first) is returned instead of an
            // exception.
            int sound = 0;
            try
            {
                //動画サウンド優先フラグ取得
                string query = "select status from " + TableName.Status + " where id = '" + StatusRecordId.MovieSound + "'" ;
                command = new SQLiteCommand(query, DBFactory.Conn);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    sound = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return sound;
        }

        /// <summary>
        /// 全レコード削除
        /// </summary>
        public void deleteAll()
        {
            // Empties the table with no try, so a failure such as a missing table reaches the
            // caller. insertDefaultRecord can put the default rows back.
            string sql = "delete from " + TableName.Status;
            command = new SQLiteCommand(sql, DBFactory.Conn);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// 全ステータス検索
        /// </summary>
        public void selectAll()
        {
            string query = "select * from " + TableName.Status;
            command = new SQLiteCommand(query, DBFactory.Conn);
            reader = command.ExecuteReader();
            try
            {
                do
                {
                } while (reader.Read());
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }
    }
}
