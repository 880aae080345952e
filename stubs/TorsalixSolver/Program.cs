// STAND-IN: the external native solver "C++/Torsalix 2026.exe" that the program starts is a host program
// that is not part of this repository and is not rebuilt here. This plain console program takes its place:
// it reads "--crystal=prediction|extraction -i <input file> [flags...]", reads the input file, prints the
// mode and the file's section headers (lines starting with '&'), and exits 0. It computes no crystals.
// A missing "-i" or input file is reported on stderr with a non-zero exit code.

namespace TorsalixSolver
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string mode = args.Where(arg => arg.StartsWith("--crystal=")).Select(arg => arg.Substring("--crystal=".Length)).FirstOrDefault();
            int inputIndex = Array.IndexOf(args, "-i");
            if (inputIndex < 0 || inputIndex + 1 >= args.Length)
            {
                Console.Error.WriteLine("Torsalix 2026 (stand-in): no input file given with -i.");
                return 2;
            }

            string inputFilePath = args[inputIndex + 1].Trim('"');
            if (!File.Exists(inputFilePath))
            {
                Console.Error.WriteLine("Torsalix 2026 (stand-in): input file not found: " + inputFilePath);
                return 1;
            }

            Console.WriteLine("Torsalix 2026 (stand-in): crystal " + mode + ", input file " + inputFilePath);
            foreach (string line in File.ReadLines(inputFilePath).Where(line => line.StartsWith("&")))
            {
                Console.WriteLine(line);
            }
            return 0;
        }
    }
}
