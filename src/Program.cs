using System;
using System.Windows.Forms;

namespace ContactManager
{
    /// <summary>
    /// Starts the form with the raw command line so it can read the slot and the photo size.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main( string[] args )
        {
            Application.Run( new Form1(args) );
        }
    }
}
