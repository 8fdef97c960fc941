/*
 * Hosts one RtfTextBox in a WPF window and passes it a number from an optional first command-line
 * argument.
 */
using System;
using System.Windows;
using Solredex.CC.TextBoxContorl;

namespace RtfTextBoxExample
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            RtfTextBox rtfTextBox = new RtfTextBox();
            // With no arguments 2 is passed, and a non-numeric first argument makes int.Parse
            // throw FormatException.
            rtfTextBox.SetMenuItem(args.Length > 0 ? int.Parse(args[0]) : 2);
            application.Run(new Window { Title = "RtfTextBox", Content = rtfTextBox });
        }
    }
}
