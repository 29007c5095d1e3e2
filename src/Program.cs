/*
 * Starts the Windows Forms application with visual styles on and runs Eagle3EventsUtilityForm as
 * the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Eagle3EventsUtility
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Eagle3EventsUtilityForm());
        }
    }
}
