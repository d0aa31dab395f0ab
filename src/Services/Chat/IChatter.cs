/*
 * Contract for sending a chat message with a success flag and receiving messages through an event.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

#nullable disable
internal interface IChatter
{
    event EventHandler<ChatMessage> ChatReceived;

    Task<bool> SendMessage(string message);
}
