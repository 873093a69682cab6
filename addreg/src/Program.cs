/*
 * Runs addreg.vbs from the install folder with the quoted full path of TSPrint.dll as its
 * argument, building both paths through installdir and printing any failure instead of throwing.
 */
using System;
using System.Diagnostics;


namespace addreg
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Process process = new Process();
                // Quotes keep the DLL path as one argument, since Program Files paths contain
                // spaces.
                process.StartInfo.Arguments = "\""+ installdir("TSPrint.dll") + "\"";
                process.StartInfo.FileName = installdir("addreg.vbs");
                Console.WriteLine(process.StartInfo.FileName);
                process.Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        public static string installdir(string file)
        {
            string programFilesX86 = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            // Null falls back to the plain Program Files folder, as on 32-bit Windows where this
            // variable is not set.
            if ( programFilesX86 == null)
            {
              return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) +"\\QuaroRio\\TSPrint\\"  + file;
            }
            return programFilesX86 + "\\QuaroRio\\TSPrint\\" + file;
        }
    }
}
