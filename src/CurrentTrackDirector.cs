using System.Windows.Forms;

namespace JointVideoSound
{
    /// <summary>
    /// カレント試聴プロパティ
    /// </summary>
    public class CurrentTrackDirector
    {
    }
}
