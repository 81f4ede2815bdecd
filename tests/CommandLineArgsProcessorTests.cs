/*
 * Checks that CommandLineArgsProcessor reads the value after an option: a comma-separated list
 * becomes an array of names, a path comes back as given, and an option with nothing after it
 * throws.
 */
using System;
using CommandLineTools;
using Xunit;

namespace FileSplitter.Tests
{
    public class CommandLineArgsProcessorTests
    {
        [Fact]
        public void ReadFileListSplitsAtCommas()
        {
            Assert.Equal(new[] { "a.bin", "b.bin", "c.bin" }, CommandLineArgsProcessor.ReadFileList(new[] { "-f", "a.bin,b.bin,c.bin" }, 0));
            // A value without commas yields a one-name list.
            Assert.Equal(new[] { "a.bin" }, CommandLineArgsProcessor.ReadFileList(new[] { "-f", "a.bin" }, 0));
        }

        [Fact]
        public void ReadPathsGiveTheValueAfterTheirOption()
        {
            string[] args = { "-i", "data.bin", "-o", "parts" };
            Assert.Equal("data.bin", CommandLineArgsProcessor.ReadInputPath(args, 0));
            // The index passed is the option's own position, here 2 for -o.
            Assert.Equal("parts", CommandLineArgsProcessor.ReadOutputPath(args, 2));
        }

        [Fact]
        public void OptionAsLastArgumentThrows()
        {
            Assert.Throws<IndexOutOfRangeException>(() => CommandLineArgsProcessor.ReadFileList(new[] { "-f" }, 0));
        }
    }
}
