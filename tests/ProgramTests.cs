using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApplication1.Tests
{
    /// <summary>
    /// Drives Program.Main as a user does: the text, the option and the closing Enter on standard
    /// input, the "Результат: " line read back from standard output.
    /// </summary>
    public class ProgramTests
    {
        static string Run(string text, string option)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(text + "\n" + option + "\n\n"));
                Console.SetOut(output);
                Assembly.Load("ConsoleApplication1").GetType("ConsoleApplication1.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            foreach (string line in output.ToString().Split('\n'))
            {
                if (line.StartsWith("Результат: "))
                {
                    return line.Substring("Результат: ".Length).TrimEnd('\r');
                }
            }
            throw new Xunit.Sdk.XunitException("no result line in: " + output);
        }

        [Fact]
        public void Option1EncodesLettersOfBothCasesAndDoublesSpaces()
        {
            Assert.Equal("/_|)|/*),-*-  /=|/|)", Run("Привет мир", "1"));
        }

        [Fact]
        public void Option2HalvesSpacesAndDecodesToSmallLetters()
        {
            // "()" turns into "о" before the lone "(" turns into "с"; ",-" comes back as "е", never "ё".
            Assert.Equal("сон и еж", Run("(()|-  |/  ,-|<", "2"));
            // "j|()", "()*", ")*|$$" and "=|)*" each hold a pair that an earlier rule could split.
            Assert.Equal("слово учится яйцо объявление", Run(Run("слово учится яйцо объявление", "1"), "2"));
        }

        [Fact]
        public void OtherOptionLeavesTextUnchanged()
        {
            Assert.Equal("Привет", Run("Привет", "3"));
        }
    }
}
