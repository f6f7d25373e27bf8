namespace JointVideoSound
{
    enum StatusRecordId
    {
        /// <summary>
        /// Explicit ids; a new status needs an unused number to stay distinct.
        /// </summary>
        RepeatStatus = 0, // リピート
        ShuffleStatus = 1, // シャッフル
        InitFlg = 2, // 初期化フラグ
        MovieCaptureFrame = 3, // キャプチャを取得するフレーム
        MovieSound = 4 // 音量
    }
}
