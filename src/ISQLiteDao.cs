/*
 * Declares creating a fixed or named table, deleting all rows and a full select.
 */
namespace JointVideoSound
{
    interface ISQLiteDao
    {
        void createTable();

        /// <summary>
        /// テーブル名を指定してテーブル生成
        /// </summary>
        /// <param name="tablename"></param>
        void createTableFromName(string tablename);

        void deleteAll();

        void selectAll();
    }
}
