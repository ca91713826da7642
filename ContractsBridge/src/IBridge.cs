using System.Threading.Tasks;

namespace Contracts.Bridge
{
    /// <summary>
    /// The side that faces the user, telling the messages apart by their class. Send shows a
    /// message without waiting; Listen shows it and completes with the user's answer.
    /// </summary>
    public interface IBridge
    {
        void Send<T>(BaseBridgeMessage<T> message);
        Task<T> Listen<T>(BaseBridgeMessage<T> message);
    }
}
