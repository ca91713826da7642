/*
 * Holds message text in a bool-typed bridge message; TypeName reports the runtime class name,
 * including any subclass's.
 */
namespace Contracts.Bridge
{
    public class SimpleMessage : BaseBridgeMessage<bool>
    {
        public string Message { get; set; }

        public string TypeName { get { return this.GetType().Name; } }

        public SimpleMessage(string msg)
        {
            Message = msg;
        }

    }
}
