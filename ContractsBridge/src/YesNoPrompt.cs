/*
 * Holds a title and message text in a bridge message whose base type argument is bool.
 */
namespace Contracts.Bridge
{
    public class YesNoPrompt : BaseBridgeMessage<bool>
    {
        public string Title { get; set; }
        public string Message { get; set; }

        public YesNoPrompt(string title, string msg)
        {
            Title = title;
            Message = msg;
        }
    }
}
