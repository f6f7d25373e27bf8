/*
 * Acts as a global registry for the main window, the DB, iTunes API and movie-file factories, the
 * layout designer and the status stored after API calls. Each one is a static field behind a
 * get/set property, so whatever a caller assigns is what every later reader sees. Nothing here
 * creates these objects, so each one reads as null until it is assigned.
 */
using JointVideoSound;

namespace JointVideoSound
{
    public class MainManager
    {
        //メイン画面
        private static JointVideoSound _JointVideoSound;
        //DBファクトリー
        private static DBFactory _dbFactory;
        //ITunesAPIファクトリー
        private static ITunesAPIFactory _musicFactory;
        //動画ファイルファクトリー
        private static MovieFileFactory _movieFactory;
        //レイアウトデザイナー
        private static LayoutDesigner _layoutDesigner;
        //API実行後ステータスを保存するプロパティ
        private static JVSAPIStatus _jvsApiStatus;

        #region --<Property>
        //メイン画面
        public static JointVideoSound JointVideoSound
        {
            get { return _JointVideoSound; }
            set { _JointVideoSound = value; }
        }
        //DBファクトリー
        public static DBFactory DbFactory
        {
            get { return _dbFactory; }
            set { _dbFactory = value; }
        }
        //ITunesAPIファクトリー
        public static ITunesAPIFactory ITunesMusicFactory
        {
            get { return _musicFactory; }
            set { _musicFactory = value; }
        }
        //動画ファイルファクトリー
        public static MovieFileFactory MovieFactory
        {
            get { return _movieFactory; }
            set { _movieFactory = value; }
        }
        //レイアウトデザイナー
        public static LayoutDesigner LayoutDesigner
        {
            get { return _layoutDesigner; }
            set { _layoutDesigner = value; }
        }
        //API実行後ステータスを保存するプロパティ
        public static JVSAPIStatus JvsApiStatus
        {
            get { return _jvsApiStatus; }
            set { _jvsApiStatus = value; }
        }
        #endregion

    }
}
