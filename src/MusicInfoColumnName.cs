/*
 * Gives explicit values zero through seven to the music information columns, from id to iscurrent.
 */
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// 音楽情報カラム名。
    /// </summary>
    enum MusicInfoColumnName
    {
        id = 0,
        name = 1,
        time = 2,
        artist = 3,
        album = 4,
        gunre = 5,
        playcount = 6,
        iscurrent = 7
    }
}
