/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using AxWMPLib;
using iTunesLib;
using System.Windows.Forms;
using JointVideoSound.Properties;
using WMPLib;

namespace JointVideoSound
{
    public class CurrentTrackFactory
    {
        public CurrentTrackFactory()
        {
        }
    }
}
