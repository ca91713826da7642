using System.Threading.Tasks;

namespace Contracts.Bridge
{
    /// <summary>
    /// A message from the logic to the side that faces the user. T is the type of the user's
    /// answer, which that side gives with Answer and the logic awaits as Response.
    /// </summary>
    public abstract class BaseBridgeMessage<T>
    {
        private readonly TaskCompletionSource<T> response = new TaskCompletionSource<T>();

        public Task<T> Response { get { return response.Task; } }

        public void Answer(T value)
        {
            response.SetResult(value);
        }
    }
}
