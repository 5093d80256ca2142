namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    #region Using Directives

    using Melretro.SqlAdminToolset.Core;

    using System;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// This is main entry point for the LinkedServerCopy.Exe
    /// This can be utilized with a GUI or CommandLine
    /// If no command line arguments are passed Form_Main (GUI) is Launched,
    /// Otherwise the built-in CommandLineHandler is utilized
    /// </summary>
    internal static class Program
    {
        #region Main

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            int retVal = 0;

            // The exit code returned by ToolMain becomes the process exit code, so command-line
            // callers can detect failure.
            retVal = ToolStartup.ToolMain(args, ProductConstants.productName, ProductConstants.productDescription, ProductConstants.shortProductName, ProductConstants.supportsCommandLine, InterfaceFactory);

            return retVal;
        }

        /// <summary>
        /// We're passed a flag which indicates a GUI or CLI interface is expected.
        /// We create the appropriate interface and return to the caller.
        /// </summary>
        /// <param name="useGUI">True if the GUI interface is expected.</param>
        /// <returns>An instance of a class to serve as the application interface object.</returns>
        public static object InterfaceFactory(bool useGUI)
        {
            object retVal = null;
            
            // Visual styles and text rendering must be set before the first form is created, which
            // is why they sit here and not in Main.
            if(useGUI)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                retVal = new Form_Main();
            }
            else
            {
                // The command-line path never touches these Application settings, since no window
                // is shown.
                retVal = new CommandLineHandler();
            }

            // The caller receives an object and must cast it to the interface it expects.
            return retVal;
        }

        #endregion
    }
}
