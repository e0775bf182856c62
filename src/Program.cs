/*
 * Starts the Windows Forms app and keeps it running until the Main form closes.
 */
using System;
using System.Windows.Forms;

namespace Odstranovac_Diakritiky
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Called before any form is created, so that its controls use visual styles.
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}
