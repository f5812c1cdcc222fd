/*
 * Starts Wand.exe from this assembly's folder with this process's own argument text, waits for it
 * to finish and returns its exit code.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Wand.App.Migrator
{
    static class Program
    {
        static int Main()
        {
            var process = Process.Start(
                new ProcessStartInfo(
                    System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(
                            Assembly.GetExecutingAssembly().Location
                        ),
                        "Wand.exe"
                    ),
                    GetRawArgs()
                )
            );
            process.EnableRaisingEvents = true;
            process.WaitForExit();
            return process.ExitCode;
        }

        private static string GetRawArgs()
        {
            var raw = Environment.CommandLine;
            if (raw.StartsWith("\""))
            {
                // A quoted program path ends at the next quote, so "\"a b.exe\" run" leaves "
                // run".
                raw = raw.Substring(raw.IndexOf("\"", 1) + 1);
            }
            else
            {
                var index = raw.IndexOf(" ");
                // Without a space there are no arguments, so nothing is passed on.
                raw = index == -1 ? "" : raw.Substring(index + 1);
            }
            // Replace is case-sensitive, so only these two exact spellings change.
            return raw.Trim().Replace("aldarix", "wand").Replace("AldaRix", "Wand");
        }
    }
}
