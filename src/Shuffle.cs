/*
 * Shuffle on or off; the values 0 and 1 parallel Repeat's OFF and ON.
 */
namespace JointVideoSound
{
    enum Shuffle
    {
        OFF = 0, // シャッフルしない
        ON = 1 // シャッフルする
    }
}
