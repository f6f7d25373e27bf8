/*
 * Logs, through the shared logger, that application authentication starts and then that it has
 * completed; Start performs no step between the two entries.
 */
using System;

using System.Security.Cryptography;

namespace JointVideoSound
{
    /// <summary>
    /// アプリケーションを認証するクラス
    /// </summary>
    public class Auth
    {
        static String text;
        static String nowdate = DateTime.Now.ToString("yyyy/MM/dd");
        static String limitedDate;

        public static void Start()
        {
            Loggers.Logger.Info("アプリケーションの認証を開始します。");

            Loggers.Logger.Info("アプリケーションの認証が完了しました。");
           
        }

    }
}
