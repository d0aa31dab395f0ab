/*
 * Reports chat as Available on every call. SetChatIsUnreachable only raises
 * ChatAvailabilityChanged with Unreachable and does not change what later calls return.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class AlwaysAvailableChatAvailabilityChecker : IChatAvailabilityChecker
{
    public event EventHandler<ChatAvailability> ChatAvailabilityChanged;

    public async Task<ChatAvailability> GetChatAvailability()
    {
        return await Task.FromResult(ChatAvailability.Available);
    }

    public void SetChatIsUnreachable()
    {
        ChatAvailabilityChanged?.Invoke(this, ChatAvailability.Unreachable);
    }
}
