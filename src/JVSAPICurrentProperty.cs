/*
 * Holds the current music-list selection as process-wide static state: the row index, the selected
 * row's cell value and the selected song's identifier string. Any code can overwrite these values,
 * and nothing here resets them.
 */
namespace JointVideoSound
{
    public class JVSAPICurrentProperty
    {

        #region -- Static - Field --
        //選択中レコードのインデックス
        private static int _musicRow = 0;

        //選択中レコードcellValue（SeqNo）
        private static int _selectedMusicRow = 0;

        //選択した曲のpersistentID
        private static string _selectedMusicName;
        #endregion

        #region -- Property --
        //選択中データのインデックス
        public static int MusicRow
        {
            get { return _musicRow; }
            set { _musicRow = value; }
        }

        //選択したcellValue(i_id)
        public static int SelectedMusicRow
        {
            get { return _selectedMusicRow; }
            set { _selectedMusicRow = value; }
        }

        //選択した曲のpersistentID
        public static string SelectedMusicName
        {
            // Holds null until some caller assigns it.
            get { return _selectedMusicName; }
            set { _selectedMusicName = value; }
        }
        #endregion
    }
}
