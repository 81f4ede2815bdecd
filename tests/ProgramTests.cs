/*
 * Runs the real FileSplitter entry point by reflection on a fresh 7-byte temp file and a temp
 * folder that does not exist yet, then checks what was written.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace FileSplitter.Tests
{
    public class ProgramTests
    {
        private static string Run(bool withFileList)
        {
            string input = Path.GetTempFileName();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllBytes(input, new byte[] { 1, 2, 3, 4, 5, 6, 7 });
            // The options come in a different order from the usage text, since Main accepts them
            // in any order.
            string[] args = withFileList
                ? new[] { "-f", "a.bin,b.bin,c.bin", "-o", folder, "-i", input }
                : new[] { "-o", folder, "-i", input };
            Assembly.Load("FileSplitter").EntryPoint.Invoke(null, new object[] { args });
            return folder;
        }

        [Fact]
        public void SplitsTheInputIntoOnePiecePerName()
        {
            string folder = Run(true);
            // Seven bytes over three names gives pieces of 3, 3 and the remaining 1.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(folder, "a.bin")));
            Assert.Equal(new byte[] { 4, 5, 6 }, File.ReadAllBytes(Path.Combine(folder, "b.bin")));
            Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Path.Combine(folder, "c.bin")));
        }

        [Fact]
        public void WritesNothingWithoutFileList()
        {
            // Without -f, Main returns before it creates the output folder.
            Assert.False(Directory.Exists(Run(false)));
        }
    }
}
