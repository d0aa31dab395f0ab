// Stand-ins for the remote servers the app calls, which these machines can't reach, on 127.0.0.1:
// - the countdown clock API: the current UTC time as plain text ("M/d/yyyy h:mm:ss tt"), from its own
//   clock, which may start at a given moment and runs on from there;
// - the chat token API: a user id and a token;
// - the bot conversation service: conversations, token refresh, posted messages and the activity list,
//   where each message gets a reply made from its text, with suggestion buttons. It is a plain
//   stand-in for the bot, not a bot, and refuses tokens it didn't issue.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Text.Json.Nodes;

public static class StandInServers
{
    public static WebApplication Create(string url, DateTime? clockStart)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(url);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();

        var clockStartedAt = Stopwatch.StartNew();
        var clockOrigin = clockStart ?? DateTime.UtcNow;
        app.MapGet("/api/timer", () => (clockOrigin + clockStartedAt.Elapsed).ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture));

        var userTokens = new ConcurrentDictionary<string, string>();
        var conversationTokens = new ConcurrentDictionary<string, Conversation>();
        var conversations = new ConcurrentDictionary<string, Conversation>();

        app.MapGet("/api/directline/token", () =>
        {
            var userId = "dl_" + Guid.NewGuid().ToString("N");
            var token = NewToken();
            userTokens[token] = userId;
            return Results.Json(new { userId, token });
        });

        app.MapPost("/v3/directline/conversations", (HttpRequest request) =>
        {
            // Only user tokens from /api/directline/token open a conversation, whereas Direct Line
            // also accepts the bot's secret here.
            if (!userTokens.ContainsKey(Bearer(request)))
                return Results.StatusCode(403);
            var conversation = new Conversation { Id = Guid.NewGuid().ToString("N") };
            conversations[conversation.Id] = conversation;
            var token = NewToken();
            conversationTokens[token] = conversation;
            // Direct Line also returns a streamUrl for receiving activities over a WebSocket;
            // without one, clients here can only poll. expires_in is sent, but tokens here never
            // expire.
            return Results.Json(new { conversationId = conversation.Id, token, expires_in = 1800 });
        });

        app.MapPost("/v3/directline/tokens/refresh", (HttpRequest request) =>
        {
            if (!conversationTokens.TryGetValue(Bearer(request), out var conversation))
                return Results.StatusCode(403);
            var token = NewToken();
            conversationTokens[token] = conversation;
            return Results.Json(new { conversationId = conversation.Id, token, expires_in = 1800 });
        });

        app.MapPost("/v3/directline/conversations/{id}/activities", async (string id, HttpRequest request) =>
        {
            if (!conversationTokens.TryGetValue(Bearer(request), out var conversation) || conversation.Id != id)
                return Results.StatusCode(403);
            var message = (await JsonNode.ParseAsync(request.Body))!;
            var question = (string)message["text"] ?? "";
            lock (conversation)
            {
                var messageId = conversation.NextId();
                conversation.Activities.Add(new JsonObject
                {
                    ["type"] = "message",
                    ["id"] = messageId,
                    ["from"] = message["from"]?.DeepClone(),
                    ["text"] = question
                });
                conversation.Activities.Add(new JsonObject
                {
                    ["type"] = "message",
                    ["id"] = conversation.NextId(),
                    ["from"] = new JsonObject { ["id"] = "radar", ["name"] = "Radar" },
                    ["text"] = $"You asked: \"{question}\". Radar is scanning the skies for the answer!",
                    ["replyToId"] = messageId,
                    ["attachments"] = new JsonArray(new JsonObject
                    {
                        ["contentType"] = "application/vnd.microsoft.card.hero",
                        ["content"] = new JsonObject
                        {
                            ["buttons"] = new JsonArray(Suggestion("Where is Santa now?"), Suggestion("How fast is Santa's sleigh?"))
                        }
                    })
                });
                return Results.Json(new { id = messageId });
            }
        });

        app.MapGet("/v3/directline/conversations/{id}/activities", (string id, HttpRequest request) =>
        {
            if (!conversationTokens.TryGetValue(Bearer(request), out var conversation) || conversation.Id != id)
                return Results.StatusCode(403);
            lock (conversation)
            {
                var activities = new JsonArray(conversation.Activities.Select(a => a.DeepClone()).ToArray());
                // Direct Line returns only the activities newer than the watermark given in the
                // request. Here any watermark parameter is ignored, and the whole list comes back
                // on every call.
                return Results.Text(new JsonObject { ["activities"] = activities, ["watermark"] = conversation.Activities.Count.ToString() }.ToJsonString(), "application/json");
            }
        });

        return app;
    }

    private static string NewToken() => Convert.ToHexString(Guid.NewGuid().ToByteArray()) + Convert.ToHexString(Guid.NewGuid().ToByteArray());

    private static string Bearer(HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        return authorization.StartsWith("Bearer ") ? authorization["Bearer ".Length..] : "";
    }

    private static JsonObject Suggestion(string text) => new() { ["type"] = "imBack", ["title"] = text, ["value"] = text };

    private class Conversation
    {
        private int sequence;
        public string Id { get; init; }
        public List<JsonObject> Activities { get; } = new();
        public string NextId() => $"{Id}|{++sequence:D7}";
    }
}
