using System;
using System.Windows.Forms;

namespace TSAddinInCS
{
    /// <summary>
    /// Does the Remote Desktop client's part, which is not on this machine: opens the options dialog.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ClientOptions());
        }
    }
}
