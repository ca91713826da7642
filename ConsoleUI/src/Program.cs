using System;
using Contracts.Bridge;
using Contracts.SaveSignup;
using Logic;

namespace ConsoleUI
{
    public class Program
    {
        /// <summary>
        /// Registers the console as the bridge, reads the address and saves the sign-up.
        /// </summary>
        public static void Main(string[] args)
        {
            Dependency.Register<IBridge>(new ConsoleBridge(), null);
            Console.WriteLine("What is your email address?");
            string email = Console.ReadLine() ?? string.Empty;
            new EmailManager().SaveSignUp(email).GetAwaiter().GetResult();
        }
    }
}
