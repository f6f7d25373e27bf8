/*
 * A one-member enum; NONE is its only value, zero.
 */
namespace JointVideoSound
{
    enum WmpUiMode
    {
        NONE //WMPプレーヤーコントロールを表示しない
    }
}
