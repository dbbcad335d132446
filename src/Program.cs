/*
 * Runs a SystemInfo form as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace testUpos
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SystemInfo());
        }
    }
}
