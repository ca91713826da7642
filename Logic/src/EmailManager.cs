/*
 * Runs an interactive sign-up over a resolved bridge: it announces the save, asks for confirmation
 * if the address fails a format check, reports success, then optionally asks for a friend's
 * address, awaiting each prompt in order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Contracts.Bridge;
using Contracts.SaveSignup;

namespace Logic
{
    public class EmailManager 
    {
        /// <summary>
        /// Built once and shared by every call.
        /// </summary>
        static Regex regex = new Regex(@"^[\w-+.&'/]+@\w+([-.\w]+)*\.\w+([-.\w]+)*$");


        public async Task SaveSignUp(string email)
        {
            IBridge bridge = Dependency.Resolve<IBridge>(null);
            bridge.Send(new SimpleMessage("Saving record " + email));
            // Blocks the calling thread for three seconds before the format check, although the
            // method is async.
            Thread.Sleep(3000);

            if (!regex.IsMatch(email))
            {
                bool saveAnyway = await bridge.Listen(new YesNoPrompt("Invalid email", "Your email is not a valid format. Are you sure you wish to save it?"));
                // Declining skips both the success message and the friend prompt.
                if (!saveAnyway)
                {
                    bridge.Send(new SimpleMessage("Cancelled"));
                    return;
                }
            }

            bridge.Send(new SimpleMessage("Sign up saved - " + email));

            bool inviteFriend = await bridge.Listen(new YesNoPrompt("Invite friend", "Would you like to invite a friend?"));
            if (inviteFriend)
            {
                string friend = await bridge.Listen(new Readline("Invite friend", "What is your friend's email address?"));
                // A null, empty or whitespace-only reply counts as cancelling.
                bridge.Send(new SimpleMessage(string.IsNullOrWhiteSpace(friend) ? "Friend cancelled" : "Friend invited - " + friend));
            }
        }
    }
}
