/*
 * Starts the main form, using a named mutex so that only one copy runs at a time; a second launch
 * only shows a message and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace System_Controller
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool ret;
            Mutex mut = new Mutex(true, "ZALBEFEN-100", out ret);
            if (ret)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Main());
                // The mutex is released only after the form closes, so the first instance holds it
                // for its whole life.
                mut.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("ZALBEFEN-100 is allready running.");
                Application.Exit();
            }
        }
    }
}
