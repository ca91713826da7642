/*
 * Runs the console program end to end on scripted input, then checks that its captured output
 * contains one expected text and lacks another.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData("a@b.com\nn\n", "Sign up saved - a@b.com", "friend's email")]
        [InlineData("bad\nn\n", "Cancelled", "Invite friend")]
        [InlineData("bad\ny\nn\n", "Sign up saved - bad", "Cancelled")]
        [InlineData("a@b.com\ny\nf@b.com\n", "Friend invited - f@b.com", "Friend cancelled")]
        [InlineData("a@b.com\ny\n \n", "Friend cancelled", "Friend invited")]
        public void SaveSignUp(string input, string shown, string notShown)
        {
            StringWriter output = new StringWriter();
            // Each input line answers one Console.ReadLine in turn, the address first and then
            // each prompt, where only "y" counts as yes.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);

            ConsoleUI.Program.Main(new string[0]);

            Assert.Contains(shown, output.ToString());
            Assert.DoesNotContain(notShown, output.ToString());
        }
    }
}
