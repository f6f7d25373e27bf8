/*
 * Provides the shared SQLite helpers: it lists table names from sqlite_master and drops a table
 * inside an explicit transaction. Both methods run on the connection held by DBFactory.Conn. They
 * reuse the instance fields for the current command and reader, so each call replaces whatever the
 * previous call left there. Callers get the single instance through getInstance.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace JointVideoSound
{
    public class AbstractSQLiteDao
    {
        private static AbstractSQLiteDao _dao;
        protected SQLiteCommand command;
        protected SQLiteDataReader reader;

        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static AbstractSQLiteDao getInstance()
        {
            if (_dao == null)
            {
                _dao = new AbstractSQLiteDao();
            }
            return _dao;
        }

        /// <summary>
        /// テーブル名取得
        /// </summary>
        /// <returns>テーブル名</returns>
        public List<string> selectSqlite_Master()
        {
            List<string> tablename = new List<string>();
            string sql = @"select name from sqlite_master where type= 'table' order by name;";
            command = new SQLiteCommand(sql, DBFactory.Conn);
            // The reader is opened before the try, so a failing query propagates to the caller.
            // Only errors raised while reading rows are logged, and the names read so far are
            // still returned.
            reader = command.ExecuteReader();
            try
            {
                // レコードを１行ずつ処理
                while (reader.Read())
                {
                    // Column 0 is the name selected above; an empty database yields an empty list.
                    tablename.Add(reader.GetString(0));
                }

            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {   // 後始末
                    reader.Close();
                }
            }
            return tablename;
        }

        /// <summary>
        /// テーブルのドロップ
        /// </summary>
        /// <param name="tablename"></param>
        public void dropTable(string tablename)
        {
            try
            {
                // Explicit begin/commit wraps the drop; if the drop fails, the catch rolls the
                // transaction back and passes the error on to the caller.
                command = new SQLiteCommand("begin", DBFactory.Conn);
                command.ExecuteNonQuery();
                // A null name becomes an empty string, and each single quote is doubled so the
                // name stays inside the quoted identifier; for example a'b becomes 'a''b'.
                string sql = "DROP TABLE '" + (tablename ?? string.Empty).Replace("'", "''") + "'";
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();
                command = new SQLiteCommand("commit", DBFactory.Conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
                // AutoCommit is false only while a transaction is open, so if "begin" itself
                // failed, no rollback is sent.
                if (!DBFactory.Conn.AutoCommit)
                {
                    command = new SQLiteCommand("rollback", DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
                throw;
            }
        }
    }
}
