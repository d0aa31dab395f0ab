/*
 * Sends user text to a bot service over HTTP and passes the bot's replies back through
 * ChatReceived. SendMessage first makes sure a conversation exists. If none exists, it fetches a
 * token from the chat token endpoint and opens a conversation. Otherwise it refreshes the
 * conversation token. It then posts the message and raises a private event whose handler polls the
 * conversation's activities in the background. The activeConversation field holds the shared id,
 * token and user id, and every step after the first depends on it being set.
 */
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class RadarRESTChatter : IChatter
{
    /// <summary>
    /// Read once when the type is initialised. An environment variable overrides the default token
    /// endpoint.
    /// </summary>
    private static readonly string OBDEVAN_CHAT_API_URI = Environment.GetEnvironmentVariable("OBDEVAN_CHAT_TOKEN_URI") ?? @"https://chat.tracker-service.example/api/directline/token";

    private static readonly HttpClient client = new();
    /// <summary>
    /// The base URI must end with a slash, because the conversation and refresh URIs are built by
    /// plain string concatenation, for example base + "conversations/".
    /// </summary>
    private static readonly string BOT_FRAMEWORK_BASE_URI = Environment.GetEnvironmentVariable("OBDEVAN_DIRECTLINE_BASE_URI") ?? "https://directline.botframework.com/v3/directline/";
    private static readonly string BOT_FRAMEWORK_CONVERSATION_BASE_URI = BOT_FRAMEWORK_BASE_URI + "conversations/";
    private static readonly string BOT_FRAMEWORK_REFRESH_URI = BOT_FRAMEWORK_BASE_URI + "tokens/refresh";
    private const int MAX_POLL_ATTEMPTS = 3;

    public event EventHandler<ChatMessage> ChatReceived;
    /// <summary>
    /// Decouples polling from SendMessage. The async void handler lets SendMessage return as soon
    /// as the post succeeds, before any reply is read.
    /// </summary>
    private event EventHandler<PostedMessage> MessagePollRequested;
    /// <summary>
    /// Stays null until StartConversation succeeds. It is replaced whenever a new conversation is
    /// started.
    /// </summary>
    private Conversation activeConversation;
    private object activeConversationLock = new Object();

    public RadarRESTChatter()
    {
        MessagePollRequested += PollForMessages;
    }

    /// <summary>
    /// Returns true only when the message was posted. Replies arrive later through ChatReceived,
    /// and any exception along the way returns false.
    /// </summary>
    public async Task<bool> SendMessage(string message)
    {
        try
        {
            // Use the current converstation token if we have one
            if (activeConversation == null)
            {
                // If starting the conversation fails, it fails silently and activeConversation
                // stays null. POSTMessage then throws on the null, and the catch below returns
                // false.
                await StartConversation();
            }
            else
            {
                // Refresh keeps the conversation but renews its token. If the refresh is rejected,
                // it starts a new conversation instead.
                await Refresh();
            }

            PostedMessage posted = await POSTMessage(message);
            if (posted == null)
            {
                return false;
            }

            MessagePollRequested?.Invoke(this, posted);

            return true;
        }
        catch
        {
            return false;
        }
    }

    private string GetBotFrameworkActivitiesURI()
    {
        // Example: with conversation id "abc", this gives base + "conversations/abc/activities".
        return BOT_FRAMEWORK_CONVERSATION_BASE_URI + activeConversation.Id + "/activities";
    }

    /// <summary>
    /// Fetches a user id and bearer token from the chat token endpoint.
    /// </summary>
    private async Task<ChatAuthorization> GetChatAuthorization()
    {
        try
        {
            var authJSON = await client.GetStringAsync(OBDEVAN_CHAT_API_URI);
            return JsonSerializer.Deserialize<ChatAuthorization>(authJSON);
        }
        catch
        {
        }

        // On any failure this returns empty strings, so StartConversation still runs, but with an
        // empty bearer token.
        return new ChatAuthorization() { Token = "", UserId = "" };
    }
    private async Task StartConversation()
    {
        var chatAuth = await GetChatAuthorization();
        try
        {
            // Posts an empty body to the conversations URI. A successful response carries the new
            // conversation id and a token scoped to that conversation.
            var response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Post, BOT_FRAMEWORK_CONVERSATION_BASE_URI) { Content = new StringContent(string.Empty), Headers = { Authorization = new AuthenticationHeaderValue("Bearer", chatAuth.Token) } });

            if (response.IsSuccessStatusCode)
            {
                var authJSON = await response.Content.ReadAsStringAsync();
                var botAuth = JsonSerializer.Deserialize<BotAuthorization>(authJSON);

                lock (activeConversationLock)
                {
                    // The user id comes from the token endpoint and not from the bot response;
                    // POSTMessage sends it back as the "from" id.
                    activeConversation = new()
                    {
                        Id = botAuth.ConversationId,
                        Token = botAuth.Token,
                        UserId = chatAuth.UserId
                    };
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Builds a message activity with a fixed locale, type "message" and the stored user id. It
    /// returns the posted activity's id, or null on a non-success status. Exceptions reach
    /// SendMessage.
    /// </summary>
    private async Task<PostedMessage> POSTMessage(string text)
    {
        string uri = GetBotFrameworkActivitiesURI();

        Message message = new()
        {
            Locale = "en-EN",
            MessageType = "message",
            Text = text,
            User = new User()
            {
                Id = activeConversation.UserId
            }
        };

        string jsonMessage = JsonSerializer.Serialize(message);

        var content = new StringContent(jsonMessage, Encoding.UTF8, "application/json");
        var response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Post, uri) { Content = content, Headers = { Authorization = new AuthenticationHeaderValue("Bearer", activeConversation.Token) } });

        if (response.IsSuccessStatusCode)
        {
            var responseJSON = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<PostedMessage>(responseJSON);
        }

        return null;
    }

    private async void PollForMessages(object sender, PostedMessage postedMessage)
    {
        CancellationTokenSource cancellationTokenSource = new();

        // We have to kick off a 'read' from the chat as we may have posted in silence.
        await Task.Factory.StartNew(async () =>
            {
                int attempt = 0;
                bool success = false;

                // Makes up to MAX_POLL_ATTEMPTS reads and stops at the first read that finds a
                // reply. Example: if the reply first appears on the second read, there are two
                // GETs and one 750 ms wait. If no reply appears at all, there are three GETs and
                // three waits.
                while (attempt < MAX_POLL_ATTEMPTS && success == false)
                {
                    attempt++;
                    success = await ReadMessages(postedMessage);
                    if (!success)
                    {
                        await Task.Delay(750);
                    }
                }
            },
            cancellationTokenSource.Token,
            TaskCreationOptions.LongRunning,
            TaskScheduler.Default);
    }

    /// <summary>
    /// Read and display all messages for the current chat
    /// </summary>
    private async Task<bool> ReadMessages(PostedMessage postedMessage)
    {
        bool result = false;
        try
        {
            // Each read fetches the conversation's full activity list, so older activities appear
            // again and are filtered out by reply id.
            string uri = GetBotFrameworkActivitiesURI();
            var activitiesResponse = await client.SendAsync(new HttpRequestMessage(HttpMethod.Get, uri) { Headers = { Authorization = new AuthenticationHeaderValue("Bearer", activeConversation.Token) } });

            // A non-success status throws here. The catch turns that into false, which counts as a
            // failed attempt.
            var activitiesJSON = await activitiesResponse.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            var activities = JsonSerializer.Deserialize<Activities>(activitiesJSON);

            // Process and post all the messages that are in response to the message we just sent.
            foreach (var activity in activities.activities)
            {
                // if activity.replyToId == message.id then we have a response to the chat message that was posted.
                if (activity.replyToId == postedMessage.Id)
                {
                    // The result is true as soon as at least one activity replies to the posted
                    // message, and every matching reply is raised separately.
                    result = true;
                    // A new message has been received so queue it up.
                    ChatMessage chatMessage = new();
                    chatMessage.MessageText = activity.text;
                    if (activity.attachments != null && activity.attachments.Count > 0)
                    {
                        // Suggestions are taken only from the first attachment's buttons, using
                        // each button's value rather than its title. Without buttons, Suggestions
                        // stays null.
                        if (activity.attachments[0].content != null && activity.attachments[0].content.buttons != null)
                        {
                            chatMessage.Suggestions = new List<ChatSuggestions>();
                            foreach (Button b in activity.attachments[0].content.buttons)
                            {
                                chatMessage.Suggestions.Add(new ChatSuggestions() { SuggestionText = b.value });
                            }
                        }
                    }

                    ChatReceived?.Invoke(this, chatMessage);
                }
            }
        }
        catch
        {
            return false;
        }

        return result;
    }

    private async Task Refresh()
    {
        try
        {
            // Posts the current conversation token to the refresh URI.
            var response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Post, BOT_FRAMEWORK_REFRESH_URI) { Content = new StringContent(string.Empty), Headers = { Authorization = new AuthenticationHeaderValue("Bearer", activeConversation.Token) } });

            if (response.IsSuccessStatusCode)
            {
                var authJSON = await response.Content.ReadAsStringAsync();
                var botAuth = JsonSerializer.Deserialize<BotAuthorization>(authJSON);

                lock (activeConversationLock)
                {
                    // Only the token is replaced; the conversation id and user id are kept.
                    activeConversation.Token = botAuth.Token;
                }
            }
            else
            {
                await StartConversation();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Shape of the token endpoint's JSON response.
    /// </summary>
    private class ChatAuthorization
    {
        [JsonPropertyName("userId")]
        public string UserId { get; set; }

        [JsonPropertyName("token")]
        public string Token { get; set; }
    }

    /// <summary>
    /// Shape of the JSON returned when opening a conversation or refreshing its token.
    /// </summary>
    private class BotAuthorization
    {
        [JsonPropertyName("conversationId")]
        public string ConversationId { get; set; }

        [JsonPropertyName("token")]
        public string Token { get; set; }
    }

    /// <summary>
    /// Local state only; it is never serialized. Inside RadarRESTChatter, the name Conversation
    /// refers to this nested class, not to the public one below.
    /// </summary>
    private class Conversation
    {
        public string Id { get; set; }
        public string Token { get; set; }
        public string UserId { get; set; }
    }

    private class User
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Serialized as the outgoing activity, with the property names set by the attributes.
    /// </summary>
    private class Message
    {
        [JsonPropertyName("locale")]
        public string Locale { get; set; }

        [JsonPropertyName("type")]
        public string MessageType { get; set; }

        [JsonPropertyName("from")]
        public User User { get; set; }

        [JsonPropertyName("text")]
        public string Text { get; set; }
    }

    /// <summary>
    /// Only the id of the posted activity is read. It is matched against each activity's replyToId.
    /// </summary>
    private class PostedMessage
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
    }
}

/// <summary>
/// The lowercase property names match the activity JSON keys under the default case-sensitive
/// System.Text.Json options.
/// </summary>
public class From
{
    public string id { get; set; }
    public string name { get; set; }
}

public class Conversation
{
    public string id { get; set; }
}

public class Button
{
    public string type { get; set; }
    public string title { get; set; }
    public string value { get; set; }
}

public class Content
{
    public List<Button> buttons { get; set; }
}

public class Attachment
{
    public string contentType { get; set; }
    public Content content { get; set; }
}

public class Activity
{
    public string type { get; set; }
    public string id { get; set; }
    public DateTime timestamp { get; set; }
    public string channelId { get; set; }
    public From from { get; set; }
    public Conversation conversation { get; set; }
    public string text { get; set; }
    public string inputHint { get; set; }
    public List<Attachment> attachments { get; set; }
    public List<object> entities { get; set; }
    public string replyToId { get; set; }
    public string serviceUrl { get; set; }
    public string locale { get; set; }
}

/// <summary>
/// The watermark is deserialized but not used when reading, so every read returns the whole list.
/// </summary>
public class Activities
{
    public List<Activity> activities { get; set; }
    public string watermark { get; set; }
}
