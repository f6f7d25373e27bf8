/*
 * Holds program-wide constants and a few static values that other code changes. The application
 * folder, movie folder, log file and database paths all lie under the user's My Music folder and
 * are computed once when the class is first used. The license settings, playlist names and HTTP
 * domain are compile-time constants. lastSelectedPlayListRow and currentDatabaseId are plain
 * static fields, so any code can change them.
 */
using System;

namespace JointVideoSound
{
    public class ParameterConst
    {
        /// <summary>
        /// アプリケーション名です。
        /// </summary>
        public const string appName = "Joint Video Sound";
        /// <summary>
        /// 試用ライセンスキーファイルへのパスです。
        /// </summary>
        public const string trialLicenseFilePath = @"C:\\Windows\\videoTwindows.licx";
        /// <summary>
        /// 製品版ライセンスキーファイルへのパスです。
        /// </summary>
        public const string primalLicenseFilePath = @"C:\\Windows\\videoWindows.licx";
        /// <summary>
        /// 試用ライセンスキー使用予定日数です。
        /// </summary>
        public const int useDate = 30;
        /// <summary>
        /// アプリケーション利用モードです。
        /// </summary>
        public const string useMode = "primal";
        /// <summary>
        /// These paths are static fields, not constants, so they are read when the class first
        /// initialises; a later change to My Music does not update them.
        /// </summary>
        public static string appRoot = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic) + "\\JointVideoSound";
        public static string movieFullPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic) + "\\JointVideoSound\\movie";
        public const string encoding = "Shift_JIS";
        public static string logSaveSpace = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic) + "\\JointVideoSound\\JointVideoSound.log";
        public const string appender = "TraceAppender";
        public const string axWmpStatus = "接続しています...";

        /// <summary>
        /// DBFactory builds its connection string from this path, so the file lives beside the
        /// movie folder and log.
        /// </summary>
        public static string myMusic = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic) + "\\JointVideoSound\\JointVideoSound.db";
        
        /// <summary>
        /// Extensions are kept in lower case with their leading dot, so comparisons against them
        /// must use the same form.
        /// </summary>
        public static readonly string[] suportExtension = { ".wmv", ".asf", ".avi", ".mp4"};
        public static int defaultcaptureframe = 10;
        /// <summary>
        /// PlayListのライブラリ情報
        /// </summary>
        public const string plLibrary = "ライブラリ";
        /// <summary>
        /// PlayListのムービー情報
        /// </summary>
        public const string plMovie = "ムービー";
        /// <summary>
        /// PlayListのテレビ番組情報
        /// </summary>
        public const string plTV = "テレビ番組";
        /// <summary>
        /// PlayListのポッドキャスト情報
        /// </summary>
        public const string plPodCast = "Podcast";
        /// <summary>
        /// PlayListのiTunes情報
        /// </summary>
        public const string pliTunesU = "iTunes U";
        /// <summary>
        /// PlayListのブック情報
        /// </summary>
        public const string plBook = "ブック";
        /// <summary>
        /// PlayListのアプリ情報
        /// </summary>
        public const string plApp = "App";
        /// <summary>
        /// PlayListの着信音情報
        /// </summary>
        public const string plRecieveSound = "着信音";
        /// <summary>
        /// PlayListのラジオ情報
        /// </summary>
        public const string plRadio = "ラジオ";        
        /// <summary>
        /// http通信domeinです。
        /// </summary>
        public const string domein = "license.example";
        /// <summary>
        /// Starts at -1, which is not a valid row index.
        /// </summary>
        public static int lastSelectedPlayListRow = -1;
        public static int currentDatabaseId = 0;
    }
}
