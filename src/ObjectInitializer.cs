/*
 * Startup wiring that stores the main form in MainManager, creates an iTunes COM object, and then
 * creates LayoutDesigner and JVSAPIStatus and stores them in MainManager too. The form is stored
 * first because JVSAPIStatus reaches every control through MainManager.JointVideoSound. If
 * creating the iTunes object or either helper throws, the catch logs it, shows the same message as
 * the null branch, closes LicenseRegistForm.Lrform and ends the process with exit code 0.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace JointVideoSound
{
    /// <summary>
    /// JVSオブジェクトを初期化します。
    /// </summary>
    public class ObjectInitializer
    {
        public static void initialize(JointVideoSound form)
        {
            try
            {
                Loggers.Logger.Info("オブジェクトの初期化をします。");
                MainManager.JointVideoSound = form;
                // The object is kept only in this local and is not stored in MainManager.
                iTunesLib.iTunesApp iTunesApp = new iTunesLib.iTunesApp();

                if (iTunesApp == null)
                {
                    MessageBox.Show("iTunesが処理中であるかBusy状態であるかインストールされていない為、起動できません。" + Environment.NewLine + "iTunesがインストールされていない場合はiTunesをインストールしてください。", "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    LicenseRegistForm.Lrform.Close();
                    System.Environment.Exit(0);
                }
                LayoutDesigner layoutDesigner = new LayoutDesigner();
                MainManager.LayoutDesigner = layoutDesigner;

                JVSAPIStatus jvsApiStatus = new JVSAPIStatus();
                MainManager.JvsApiStatus = jvsApiStatus;
                Loggers.Logger.Info("オブジェクトの初期化をしました。");

            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
                MessageBox.Show("iTunesが処理中であるかBusy状態であるかインストールされていない為、起動できません。" + Environment.NewLine + "iTunesがインストールされていない場合はiTunesをインストールしてください。", "Joint Video Sound", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                LicenseRegistForm.Lrform.Close();
                System.Environment.Exit(0);
            }
        }
    }
}
