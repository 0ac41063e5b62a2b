// Stand-in for the Windows Media Player control (WMPLib), which does not exist here.
// It plays nothing: setting URL writes "play <URL> rate <rate>" to standard output and, when
// the file exists, raises state 3 (playing) and then state 8 (media ended) from a WinForms
// timer on the UI thread, never inside the setter. A missing file writes "missing <URL>" and
// raises MediaError instead, from the same timer, as the real player does when it can't open it.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(int NewState);
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object pMediaObject);

    public class Settings
    {
        public double rate = 1.0;
    }

    public class WindowsMediaPlayer
    {
        private string url = "";
        private Timer timer;

        public Settings settings = new Settings();

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Console.WriteLine("play " + url + " rate " + settings.rate.ToString(CultureInfo.InvariantCulture));
                bool found = File.Exists(url);
                if (!found) Console.WriteLine("missing " + url);
                int state = 3;
                timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    if (!found) { timer.Stop(); MediaError?.Invoke(url); return; }
                    if (state == 8) timer.Stop();
                    PlayStateChange?.Invoke(state);
                    state = 8;
                };
                timer.Start();
            }
        }

        public void close()
        {
            timer?.Stop();
        }
    }
}
