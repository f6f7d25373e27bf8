using System;

namespace JointVideoSound
{
    /// <summary>
    /// ログメッセージをリソースファイル化するのはつらいので、プロパティに定数で定義します。
    /// </summary>
    public class LogMessage
    {
        //起動系
        public const String error_001 = "アプリケーション起動処理中にエラーが発生しました。アプリケーションを終了します。";
    }
}
