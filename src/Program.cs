/*
 * Starts the message loop with frmMain as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace map_provider
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
