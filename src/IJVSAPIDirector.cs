/*
 * Declares the playback contract: back, forward and play actions, plus methods that set button
 * state, the current item by status id, shuffle status and the track bar, and refresh
 * current-track, repeat and shuffle views.
 */
namespace JointVideoSound
{
    interface IJVSAPIDirector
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

        void PlayDoubleClick();


        void setButtonToPlay();


        void setButtonToRest();


        void setCurrent(int statusId);


        void setShuffleStatus();


        void setTrackBar();


        void viewCurrentTrack();


        void viewCurrentTrackForStatusOne();


        void viewForBackOrForward();


        void viewRepeatStatus();


        void viewShuffleStatus();


    }
}
