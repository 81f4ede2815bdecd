/*
 * Static helpers that take an option's index in the argument array and return the argument right
 * after it, either as one string or split on commas.
 */
using System;

namespace CommandLineTools
{
    public class CommandLineArgsProcessor
    {
        public static string[] ReadFileList (string[] args,int index)
        {
            // For example, "a.txt,b.txt" yields two entries, and a value with no comma becomes a
            // one-element array.
            if (!args[index += 1].Contains(","))
            {
                return new string[] { args[index] };
            }
            return args[index].Split(',');
        }

        public static string ReadInputPath(string[] args, int index)
        {
            return args[index += 1];
        }

        public static string ReadOutputPath(string[] args, int index)
        {
            return args[index += 1];
        }
    }

}
