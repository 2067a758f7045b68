/*
 * Starts the Windows Forms app, applying application configuration before running Form1 until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Odev.App
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new BasitSayiToplamaOyunu.Form1());
        }
    }
}
