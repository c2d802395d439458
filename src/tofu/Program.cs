/*
 * Entry point that runs Form1's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace tofu_vc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
