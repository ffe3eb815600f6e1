/*
 * Runs the ListTUsage executable as a child process and checks its console output for the sorted
 * list, the reversed list, and the messages for a successful and a failed removal.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class ListTUsageTests
    {
        [Fact]
        public void PrintsEachStepOfTheWalkthrough()
        {
            // The executable must sit in the test run's base directory, and redirecting the
            // streams requires UseShellExecute to be false.
            var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ListTUsage.exe"))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start))
            {
                // Closed input lets the final Console.ReadKey return at once.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                // The output is read to the end before waiting, and the run fails if the process
                // has not exited within 30 seconds.
                Assert.True(process.WaitForExit(30000));

                Assert.Contains("1, 3, 3, 4, 5, 10, 20, 44", output);
                Assert.Contains("44, 20, 10, 5, 4, 3, 3, 1", output);
                Assert.Contains("A 4 was successfully removed from the list.", output);
                Assert.Contains("Another 4 could not be removed from the list.", output);
            }
        }
    }
}
