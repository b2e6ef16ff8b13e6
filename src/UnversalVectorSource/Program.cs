/*
 * Runs FormUvs as the main window on an STA thread, with visual styles enabled, until it closes.
 */
using System;
using System.Windows.Forms;

namespace Unversal_Vector_Source
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormUvs());
        }
    }
}
