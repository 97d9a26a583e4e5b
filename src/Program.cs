/*
 * Runs Form1 with visual styles on, and shows only the message of any exception escaping its
 * message loop in a box.
 */
using System;
using System.Windows.Forms;

namespace AionLaunch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must come before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new Form1());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
