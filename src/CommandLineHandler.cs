/*
 * Runs a linked-server copy from two command-line arguments, prints each server's result, and
 * returns 0 only if every server moved; the completion handler runs inside Move, so retVal is
 * final when Move returns.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    using Melretro.SqlAdminToolset.Core;

    using System;
    using System.Collections.Generic;

    internal class CommandLineHandler : ICommandLineHandler
    {
        public int Run(string[] args)
        {
            int retVal = 1;

            if(args.Length == 2)
            {
                LinkedServerMoveTask task = new LinkedServerMoveTask();
                task.MoveComplete += (sender, e) =>
                {
                    retVal = 0;
                    foreach(KeyValuePair<string, Exception> result in e.MoveResults)
                    {
                        Console.WriteLine(result.Key + ": " + (result.Value == null ? "moved" : result.Value.Message));
                        // Any failure sets the code to 1 for good: NEW moved and SAME failed gives
                        // 0|0|1 = 1.
                        retVal |= result.Value == null ? 0 : 1;
                    }
                };
                task.Move(args[0], args[1]);
            }
            else
            {
                Console.WriteLine("Usage: LinkedServerCopy SOURCE DESTINATION");
            }

            return retVal;
        }
    }
}
