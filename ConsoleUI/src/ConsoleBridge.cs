using System;
using System.Threading.Tasks;
using Contracts.Bridge;

namespace ConsoleUI
{
    /// <summary>
    /// Shows the logic's messages on the console and reads the user's answers from it.
    /// </summary>
    public class ConsoleBridge : IBridge
    {
        public void Send<T>(BaseBridgeMessage<T> message)
        {
            SimpleMessage simple = message as SimpleMessage;
            if (simple != null)
            {
                Console.WriteLine(simple.Message);
            }
        }

        /// <summary>
        /// Only "y" answers yes; the end of input reads as no, or as an empty reply.
        /// </summary>
        public Task<T> Listen<T>(BaseBridgeMessage<T> message)
        {
            YesNoPrompt prompt = message as YesNoPrompt;
            if (prompt != null)
            {
                Console.WriteLine(prompt.Title + ": " + prompt.Message + " (y/n)");
                prompt.Answer(Console.ReadLine() == "y");
            }
            Readline readline = message as Readline;
            if (readline != null)
            {
                Console.WriteLine(readline.Title + ": " + readline.Message);
                readline.Answer(Console.ReadLine() ?? string.Empty);
            }
            return message.Response;
        }
    }
}
