/*
 * Joins two shuffle and three repeat settings into six values numbered 1 to 6, so the default
 * value 0 names no member.
 */
namespace JointVideoSound
{
    enum Shuffle_Repeat
    {
        shuffle_OFF_repeat_OFF = 1, // シャッフルなし・リピートなし
        shuffle_ON_repeat_OFF = 2, // シャッフル・リピートなし
        shuffle_OFF_repeat_ON = 3, // シャッフルなし・全曲リピート
        shuffle_ON_repeat_ON = 4, // シャッフル・全曲リピート
        shuffle_OFF_repeat_TRACK = 5, // シャッフルなし・1曲リピート
        shuffle_ON_repeat_TRACK = 6 // シャッフル・1曲リピート
    }
}
