// Stand-in for the raw-input library that tells keyboards apart, which does not exist here.
// It hooks KeyDown of the control behind the handle (KeyDown comes before the form's KeyUp) and
// reports each key. The source keyboard is the environment variable RAWINPUT_SOURCE, or
// "Keyboard_01" when it is unset.
using System;
using System.Windows.Forms;

namespace RawInput_dll
{
    public class KeyPressEvent
    {
        public int VKey;
        public string Source;
    }

    public class RawInputEventArg : EventArgs
    {
        public RawInputEventArg(KeyPressEvent keyPressEvent)
        {
            KeyPressEvent = keyPressEvent;
        }

        public KeyPressEvent KeyPressEvent { get; private set; }
    }

    public class RawInput
    {
        public event EventHandler<RawInputEventArg> KeyPressed;

        public RawInput(IntPtr handle)
        {
            Control.FromHandle(handle).KeyDown += (s, e) =>
            {
                KeyPressed?.Invoke(this, new RawInputEventArg(new KeyPressEvent
                {
                    VKey = (int)e.KeyCode,
                    Source = Environment.GetEnvironmentVariable("RAWINPUT_SOURCE") ?? "Keyboard_01"
                }));
            };
        }
    }
}
