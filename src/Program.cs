/*
 * Runs the ResourceViewer form on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace LocalizationEditor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ResourceViewer());
        }
    }
}
