// Starts the main window behind the licence check, as LicenseRegistForm does after a successful
// check: for tries under Xvfb (no argument), and for the tests of the start and the exit
// ("close": play, then close the window as its user would).
using System.Windows.Forms;

namespace JointVideoSound.Tests
{
    public static class Launcher
    {
        [System.STAThread]
        public static void Main(string[] args)
        {
            var form = new JointVideoSound();
            if (args.Length > 0 && args[0] == "close")
            {
                JVSAPIDirector.getInstance().Play();
                form.Close();
            }
            Application.Run(form);
        }
    }
}
