/*
 * Reports chat as Unavailable on every call. SetChatIsUnreachable only raises
 * ChatAvailabilityChanged with Unreachable, and later calls still return Unavailable.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class AlwaysUnAvailableChatAvailabilityChecker: IChatAvailabilityChecker
{
    public event EventHandler<ChatAvailability> ChatAvailabilityChanged;

    public async Task<ChatAvailability> GetChatAvailability()
    {
        return await Task.FromResult(ChatAvailability.Unavailable);
    }

    public void SetChatIsUnreachable()
    {
        ChatAvailabilityChanged?.Invoke(this, ChatAvailability.Unreachable);
    }
}
