/*
 * A received chat message: its text and an optional list of suggested replies, where each reply is
 * a single text string.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class ChatMessage
{
    public string MessageText { get; set; }
    public List<ChatSuggestions> Suggestions { get; set; }
}

internal class ChatSuggestions
{
    public string SuggestionText { get; set; }
}
