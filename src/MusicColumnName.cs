/*
 * Names nine music view columns; with no explicit values they number zero to eight in order.
 */
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// 音楽再生画面内カラム名称
    /// </summary>
    enum MusicColumnName
    {
        MusicIcon,
        MusicTitle,
        MusicName,
        MusicTime,
        MusicArtist,
        MusicAlbum,
        MusicGenre,
        MusicPlayCount,
        MusicDammy
    }
}
