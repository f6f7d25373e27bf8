/*
 * Wraps the movie-file data object from MovieFileFactory with logging and error handling for the
 * user interface. Each method forwards to that object, logs before and after, and catches every
 * exception, so callers never see one. Only createList's failure and a rejected batch add reach
 * the user as a message box; the rest only log. reload clears the grid and the stored list, then
 * rebuilds and shows them again, in that order.
 */
using System;
using System.Windows.Forms;

namespace JointVideoSound
{
    public class MovieFileDirector
    {
        #region privateVariable
        #endregion
        #region constructor
        #endregion
        #region getter
        /// <summary>
        /// 動画一覧情報リストを作成します。
        /// </summary>
        public static void createList()
        {
            try
            {
                Loggers.Logger.Info("動画情報を設定します。");
                MovieFileFactory.getMovieFileDao().createList();
                Loggers.Logger.Info("動画情報を設定しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
                // Shown after logging; the method still returns normally and the program carries
                // on.
                MessageBox.Show("動画情報設定中にエラーが発生しました。" + "動画ファイルの一部が表示できない場合があります。", "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public static void viewAll()
        {
            try
            {
                Loggers.Logger.Info("動画情報をすべて表示します。");
                MovieFileFactory.getMovieFileDao().viewAll();
                Loggers.Logger.Info("動画情報をすべて表示しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        public static void reload()
        {
            try
            {
                Loggers.Logger.Info("動画情報をリロードします。");
                // Grid rows and the stored list are both cleared first, so the rebuild and viewAll
                // start from nothing in both places.
                MainManager.JointVideoSound.dgvMovieList.Rows.Clear();
                MovieFileFactory.getMovieFileDao().Clear();
                MovieFileFactory.getMovieFileDao().createList();
                MovieFileFactory.getMovieFileDao().viewAll();
                Loggers.Logger.Info("動画情報をリロードしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        public static void add(string file)
        {
            try
            {                
                Loggers.Logger.Info("動画情報を追加します。");
                MovieFileFactory.getMovieFileDao().add(file);
                Loggers.Logger.Info("動画情報を追加しました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        public static void add(string[] files)
        {
            try
            {
                // A true result lets the whole batch through; false rejects every file in this
                // call, not only the clashing ones, and nothing is added.
                if (FileUtility.checkDuplicate(files))
                {
                    Loggers.Logger.Info("動画情報を追加します。");
                    MovieFileFactory.getMovieFileDao().add(files);
                    Loggers.Logger.Info("動画情報を追加しました。");

                }
                else
                {
                    MessageBox.Show("ファイル名が重複しています。ファイル名を変更してください。　　　" + Environment.NewLine + Environment.NewLine, "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        public static void remove(string value)
        {
            try
            {
                // Null is ignored without logging or any message.
                if (value == null)
                {
                    return;
                }
                Loggers.Logger.Info("動画情報を削除処理をします。");
                MovieFileFactory.getMovieFileDao().remove(value);
                Loggers.Logger.Info("動画情報を削除処理をしました。");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }        
        #endregion
    }
}
