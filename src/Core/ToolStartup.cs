/*
 * Starts a tool either as a window, returning 0 once it closes, or as a command line that prints a
 * banner and returns its handler's exit code.
 */
namespace Melretro.SqlAdminToolset.Core
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Starts a tool: its window without arguments or command line, else its command line.
    /// </summary>
    public static class ToolStartup
    {
        public static int ToolMain(string[] args, string productName, string productDescription, string shortProductName, bool supportsCommandLine, Func<bool, object> interfaceFactory)
        {
            int retVal = 0;

            if(args.Length == 0 || !supportsCommandLine)
            {
                // The casts require the factory to return a Form for true and an
                // ICommandLineHandler for false.
                Form form = (Form)interfaceFactory(true);
                form.Text = productName;
                Application.Run(form);
            }
            else
            {
                Console.WriteLine(shortProductName + " - " + productName + ": " + productDescription);
                retVal = ((ICommandLineHandler)interfaceFactory(false)).Run(args);
            }

            return retVal;
        }
    }
}
