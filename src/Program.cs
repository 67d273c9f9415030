using System;
using System.Windows.Forms;

namespace TinyTunes
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            TinyTunesMain form = new TinyTunesMain();
            // The form closes itself in its constructor when the player is not to be started.
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
