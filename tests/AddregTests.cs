/*
 * Starts addreg.exe under Mono as a child process with a chosen ProgramFiles(x86) value, and
 * checks the lines it prints. The first line is the script path it built and the next reports what
 * happened. One test points the variable at the stubs folder; the other leaves it unset.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>Runs addreg.exe under Mono, as a user runs it.</summary>
    public class AddregTests
    {
        static string[] Run(string programFilesX86, out int exitCode)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "addreg.exe")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            // Removing the variable first means a null argument really leaves it unset, instead of
            // inheriting the test runner's value.
            start.EnvironmentVariables.Remove("ProgramFiles(x86)");
            if (programFilesX86 != null)
            {
                start.EnvironmentVariables["ProgramFiles(x86)"] = programFilesX86;
            }
            using (Process addreg = Process.Start(start))
            {
                // Reading all output before WaitForExit stops a full pipe from blocking the child
                // while the test waits for it to exit.
                string output = addreg.StandardOutput.ReadToEnd();
                addreg.WaitForExit();
                exitCode = addreg.ExitCode;
                // Dropping empty entries keeps the trailing newline from adding an extra line to
                // the count.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void Starts_the_installed_script_with_the_quoted_dll_path()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Program Files (x86)"));
            int exitCode;
            string[] output = Run(stubs, out exitCode);
            Assert.Equal(stubs + @"\QuaroRio\TSPrint\addreg.vbs", output[0]);
            // One argument, even with the spaces in the stubs path, shows the DLL path reached the
            // script as a single quoted word.
            Assert.Equal(@"addreg.vbs: 1 argument(s): " + stubs + @"\QuaroRio\TSPrint\TSPrint.dll", output[1]);
        }

        [Fact]
        public void Without_ProgramFiles_x86_falls_back_to_Program_Files_and_reports_a_missing_script()
        {
            int exitCode;
            string[] output = Run(null, out exitCode);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\QuaroRio\TSPrint\addreg.vbs", output[0]);
            Assert.Equal(2, output.Length);
            Assert.Equal(0, exitCode);
        }
    }
}
