/*
 * Names three library view columns, valued zero to two by default.
 */
using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// ライブラリ内カラム名称
    /// </summary>
    enum LibraryColumnName
    {
        LibraryBlank,
        LibraryIcon,
        LibraryMusic
    }
}
