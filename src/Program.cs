/*
 * Starts the application. If another process with the same name is running, it restores that
 * process's main window to normal size, brings it to the front and exits. Otherwise it sets up
 * Windows Forms and opens the main JointVideoSound form, or LicenseRegistForm when a certain file
 * is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JointVideoSound
{
    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    static class Program
    {

        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Value 1 is the Win32 show-window code that restores a minimized or maximized window to
        /// its normal size and position.
        /// </summary>
        private const int SW_NORMAL = 1;

        [STAThread]
        static void Main()
        {
            // More than one process with this name means another instance besides this one is
            // running. If the loop below finds no process with a different ID, execution falls
            // through and the application starts normally.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                Loggers.Logger.Info("既に起動しています。");
                // 現在実行中のプロセスを取得
                Process currentProcess = Process.GetCurrentProcess();
                // 現在実行中のプロセスと同じ名前のプロセスを取得
                Process[] processArray = Process.GetProcessesByName(currentProcess.ProcessName);
                // 実行している現在のプロセスのプロセスIDを取得
                int currentProcessID = currentProcess.Id;
                // 同じ名前のすべてのプロセスを走査する
                foreach (Process p in processArray)
                {
                    // 現在実行中のプロセスと等しいかどうか
                    if (p.Id != currentProcessID)
                    {
                        //すでに起動していると思われるプロセスを見つけた
                        // 画面を元に戻す
                        ShowWindow(p.MainWindowHandle, SW_NORMAL);
                        // 最小化されているウィンドウを回復して、最前面に表示する
                        SetForegroundWindow(p.MainWindowHandle);
                        //二重起動をやめる
                        return;
                    }
                }
            }

            // These two calls must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Which form is shown depends only on whether this file exists.
            if(File.Exists("C:\\\\Windows\\\\videoWindows.licx"))
            {
                Application.Run(new JointVideoSound());
            }
            else
            {
                Application.Run(new LicenseRegistForm());
            }
        }
    }
}
