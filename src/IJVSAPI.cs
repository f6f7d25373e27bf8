namespace JointVideoSound
{
    /// <summary>
    /// JVSAPI情報定義
    /// </summary>
    interface IJVSAPI
    {
        /// <summary>
        /// 戻る
        /// </summary>
        void Back();

        /// <summary>
        /// 次へ
        /// </summary>
        void Forward();

        /// <summary>
        /// 再生/停止（推奨）
        /// </summary>
        void Play();

        /// <summary>
        /// Kept apart from Play so a double-click can be handled separately from a single play
        /// action.
        /// </summary>
        void PlayDoubleClick();


        void viewCurrentTrack();

        void updateCurrentTrack();

        void setTrackBar();
    }
}
