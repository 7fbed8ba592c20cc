using System;
using System.Threading;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        // An error that a screen lets through is shown and the program goes on, as .NET does by
        // default; Mono would otherwise print it and close the program.
        Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
        {
            new ThreadExceptionDialog(e.Exception).ShowDialog();
        };
        Application.Run(new MainForm());
    }
}
