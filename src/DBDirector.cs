/*
 * Sets up the database at startup and wraps a few table operations with logging. initDb makes sure
 * the application root folder exists, opens the connection through the retry loop in connect, then
 * asks DBFactory to update the database when a file at ParameterConst.myMusic already exists or to
 * create it otherwise. connect and disConnect are static, while the other operations go through
 * the lazily created shared instance. In each method that catches, exceptions are logged and not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace JointVideoSound
{
    public class DBDirector
    {
        private static DBDirector dbDirector;

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object on every
        /// later call.
        /// </summary>
        public static DBDirector getInstance()
        {
            //シングルトンパターン
            if (dbDirector == null)
            {
                dbDirector = new DBDirector();
            }
            return dbDirector;
        }

        //データベースへコネクト　＆　PRAGMA設定
        public static void connect()
        {
            try
            {
                //Settingsを使ってリトライする
                int retryCounter = 1;
                // Because the loop uses <=, it makes DbRetryCount + 1 attempts. For example, a
                // setting of 3 gives 4 attempts, and it sleeps DbRetryInterval milliseconds after
                // each failed attempt, including the last one before exiting.
                for (int i = 0; i <= Properties.Settings.Default.DbRetryCount; i++)
                {
                    Loggers.Logger.Info("DBに接続します。");
                    if (DBFactory.connect())
                    {
                        Loggers.Logger.Info("DBに接続しました。");
                        return;
                    }
                    retryCounter++;
                    Thread.Sleep(Properties.Settings.Default.DbRetryInterval);
                }
                //リトライ回数の規定回数以上失敗したらアプリケーションを終了する
                Application.Exit();

            }
            catch (Exception ex)
            {
                // An exception here is logged and swallowed, so the caller goes on with no open
                // connection and Application.Exit is not reached.
                Loggers.Logger.Error(ex);
            }
        }

        //DBを切断する処理
        public static void disConnect()
        {
            Loggers.Logger.Info("DBから切断します。");
            // A failed disconnect is only logged, and the caller gets no return value or exception
            // to tell it apart from success.
            if (DBFactory.disconnect())
            {
                Loggers.Logger.Info("DBから切断しました。");
                return;
            }
            Loggers.Logger.Info("DB切断に失敗しました。");
        }

        //DBの初期化
        public void initDb()
        {
            if (!Directory.Exists(ParameterConst.appRoot))
            {
                Directory.CreateDirectory(ParameterConst.appRoot);
            }
            // Both branches call connect before the DBFactory step, so initUpdateDb or
            // initCreateDb runs only after the connection attempts have finished.
            if (FileUtility.isExist(ParameterConst.myMusic))
            {
                connect();
                DBFactory.getInstance().initUpdateDb();
                return;
            }
            connect();
            DBFactory.getInstance().initCreateDb();
        }

        #region -- DB操作系 --
        //テーブルを削除する処理
        public void dropTable(string tablename)
        {
            try
            {
                Loggers.Logger.Info(string.Format("{0}テーブルを削除します。", tablename));
                AbstractSQLiteDao.getInstance().dropTable(tablename);
                Loggers.Logger.Info(string.Format("{0}テーブルを削除しました。", tablename));
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }

        //作成したテーブル一覧を返す
        public List<string> selectSqlite_Master()
        {
            // Starting with an empty list means the caller gets an empty list rather than null
            // when the DAO call throws.
            List<string> allcreatedTableName = new List<string>();
            try
            {
                Loggers.Logger.Info("テーブルリストを取得します。");
                allcreatedTableName = AbstractSQLiteDao.getInstance().selectSqlite_Master();
                Loggers.Logger.Info("テーブルリストを取得しました。");
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
            return allcreatedTableName;
        }
        #endregion
    }
}
