namespace JointVideoSound
{
    enum PlayStatusEnum
    {
        r = 1, // 停止
        p = 2, // 再生
        None = 3 // 一時停止
    }
}
