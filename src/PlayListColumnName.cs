/*
 * Names three playlist view columns, valued zero, one and two by default.
 */
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// プレイリスト画面内カラム名称
    /// </summary>
    enum PlayListColumnName
    {
        PlayListBlank,
        PlayListIcon,
        PlayListMusic
    }
}
