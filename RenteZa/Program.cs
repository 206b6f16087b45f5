using System;
using System.Windows.Forms;

namespace RenteZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
            // Mono aborts a background thread at a normal exit, and the receive loop's catch would
            // then hold the process with an error box; Environment.Exit ends it at once.
            Environment.Exit(0);
        }
    }
}
