/*
 * Enables visual styles, then runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace wordmemory
{
    public class init
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
