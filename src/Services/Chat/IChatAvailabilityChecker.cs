namespace OBDEVAN.Santa.Mobile.Services.Chat;

/// <summary>
/// Contract for asking chat availability asynchronously, marking chat unreachable, and announcing
/// availability changes.
/// </summary>
public interface IChatAvailabilityChecker
{
    event EventHandler<ChatAvailability> ChatAvailabilityChanged;

    Task<ChatAvailability> GetChatAvailability();
    void SetChatIsUnreachable();
}
