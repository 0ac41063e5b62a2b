using System;
using System.Windows.Forms;

namespace Speak
{
    static class Program
    {
        // "Speak.exe" opens the call screen; "Speak.exe download" opens the sound-file settings.
        // With the automatic download chosen, the clips of all names are fetched first.
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "download")
            {
                Application.Run(new Form_Download());
                return;
            }
            if (Properties.Settings.Default.Setting_start)
            {
                new Form_Dowload_Now(0, int.MaxValue).ShowDialog();
            }
            Application.Run(new Form_Show());
        }
    }
}
