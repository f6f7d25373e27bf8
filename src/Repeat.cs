namespace JointVideoSound
{
    enum Repeat
    {
        OFF = 0, // リピートしない
        ON = 1, // 全曲リピート
        TRACK = 2 // 1曲リピート
    }
}
