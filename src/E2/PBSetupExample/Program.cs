using System;
using System.Windows.Forms;

namespace E2
{
    // The host's part of the plugboard set-up: it hands PBSetup a plugboard with two cables,
    // shows the dialog, and prints the cables afterwards.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            PBSetup setup = new PBSetup();
            setup.myPlugboard.num_cables = 2;
            setup.myPlugboard.route[0] = 25;
            setup.myPlugboard.route[25] = 0;
            setup.myPlugboard.route[1] = 24;
            setup.myPlugboard.route[24] = 1;
            if (setup.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine("Applied: " + cables(setup.myPlugboard));
            }
            else
            {
                Console.WriteLine("Cancelled: " + cables(setup.myPlugboard));
            }
        }

        static string cables(PlugBoard board)
        {
            string text = "";
            for (int i = 0; i < 26; i++)
            {
                if (board.route[i] > i)
                {
                    text += (char)('A' + i) + "-" + (char)('A' + board.route[i]) + " ";
                }
            }
            return text.Trim();
        }
    }
}
