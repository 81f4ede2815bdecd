/*
 * Splits one input file into consecutive byte pieces, one per name given after -f, and writes them
 * into the output folder under those names. Main accepts the options in any order, reads each
 * value through CommandLineArgsProcessor, and checks all three before touching the file system.
 */
using System;
using CommandLineTools;

namespace FileSplitter.vbproj
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            string inputPath = null;
            string outputFolder = null;
            string[] fileList = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-i")
                {
                    inputPath = CommandLineArgsProcessor.ReadInputPath(args, i);
                }
                else if (args[i] == "-o")
                {
                    outputFolder = CommandLineArgsProcessor.ReadOutputPath(args, i);
                }
                else if (args[i] == "-f")
                {
                    fileList = CommandLineArgsProcessor.ReadFileList(args, i);
                }
            }
            // If any option is missing, only the usage line is printed and nothing is read or
            // created.
            if (inputPath == null || outputFolder == null || fileList == null)
            {
                Console.WriteLine("Usage: " + new My.MyApplication().Info.AssemblyName + " -i <input file> -o <output folder> -f <name1,name2,...>");
                return;
            }
            var fileSystem = new My.MyComputer().FileSystem;
            byte[] data = fileSystem.ReadAllBytes(inputPath);
            fileSystem.CreateDirectory(outputFolder);
            // Ceiling division makes every byte fit in that many pieces: 7 bytes over 3 names
            // gives (7+2)/3 = 3, so the pieces are 3, 3 and 1 bytes.
            int pieceLength = (data.Length + fileList.Length - 1) / fileList.Length;
            for (int n = 0; n < fileList.Length; n++)
            {
                // Clamping gives trailing names empty files: 2 bytes over 3 names gives length 1,
                // and the third name starts at 2 and gets 0 bytes.
                int start = Math.Min(n * pieceLength, data.Length);
                byte[] piece = new byte[Math.Min(pieceLength, data.Length - start)];
                Array.Copy(data, start, piece, 0, piece.Length);
                fileSystem.WriteAllBytes(fileSystem.CombinePath(outputFolder, fileList[n]), piece, false);
            }
            MySettings.Value.Save();
        }
    }
}
