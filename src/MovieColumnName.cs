using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// ムービー再生画面内カラム名称
    /// </summary>
    enum MovieColumnName
    {
        /// <summary>
        /// Image is 0 and Title is 1; reordering swaps their numbers.
        /// </summary>
        Image,          //画像
        Title           //ファイル名
    }
}
