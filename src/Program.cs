/*
 * Starts the program by running a Simulation form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace VSWinForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Simulation());
        }
    }
}
