/*
 * Holds a title and message text in a bridge message whose base type argument is string.
 */
namespace Contracts.Bridge
{
    public class Readline : BaseBridgeMessage<string>
    {
        public string Title { get; set; }
        public string Message { get; set; }

        public Readline(string title, string msg)
        {
            Title = title;
            Message = msg;
        }
    }
}
