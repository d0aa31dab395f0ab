/*
 * Tests for the chat. Its view is opened from Home, sends questions to chat servers that
 * ChatServers starts on this machine, and shows the question, reply and suggestion buttons as
 * bubbles in a stack. A failed send shows an error bubble and marks the shared availability
 * checker unreachable, which hides the chat on Home. RadarRESTChatter is checked through its
 * private conversation for token refresh and for restarting the conversation. Tests that need the
 * servers call Start, and the failure test calls Stop.
 */
using System.Reflection;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using OBDEVAN.Santa.Mobile.Components.Pages;
using OBDEVAN.Santa.Mobile.Services.Chat;
using OBDEVAN.Santa.Mobile.Views.Chat;
using Button = Microsoft.Maui.Controls.Button;

namespace OBDEVAN.Santa.Mobile.Tests;

public class ChatTests
{
    /// <summary>
    /// Each Frame in the chat stack wraps one bubble, which is either a Label or a Button. The
    /// bubbles are read on the main thread because they are MAUI views.
    /// </summary>
    private static View[] Bubbles(ChatView chat) => Device.OnMainThread(() => chat.FindByName<StackLayout>("chatStack").Children.Cast<Frame>().Select(f => f.Content).ToArray());

    /// <summary>
    /// Button bubbles get a "button:" prefix so assertions can tell suggestions from text.
    /// </summary>
    private static string[] Texts(ChatView chat) => Bubbles(chat).Select(v => v is Label label ? label.Text : "button:" + ((Button)v).Text).ToArray();

    /// <summary>
    /// Fills the question entry, then sends through either the entry's Completed event or the
    /// submit button, so both paths can be tested.
    /// </summary>
    private static void Ask(ChatView chat, string question, bool viaEntry = false) => Device.OnMainThread(() =>
    {
        var entry = chat.FindByName<Entry>("questionInput");
        entry.Text = question;
        if (viaEntry)
            entry.SendCompleted();
        else
            chat.FindByName<Button>("submitBtn").SendClicked();
        return true;
    });

    [Fact]
    public async Task Home_offers_Radar_whose_chat_sends_questions_and_shows_replies_with_suggestions()
    {
        ChatServers.Start();
        Device.CloseModals();
        await using var context = Device.Context();
        // An always-available checker makes Home offer the chat whether or not the servers answer
        // its probe.
        context.Services.AddSingleton<IChatAvailabilityChecker>(new AlwaysAvailableChatAvailabilityChecker());
        var home = context.Render<Home>();

        await home.InvokeAsync(() => home.FindAll(".mud-paper").Single(p => p.TextContent.Contains("Chat with Radar")).Click());
        var chat = Assert.IsType<ChatView>(Assert.Single(Device.Navigation.ModalStack));

        Ask(chat, "Where is Santa?");
        // Five bubbles are expected: the greeting, the question, the reply and two suggestion
        // buttons.
        Device.WaitFor(() => Bubbles(chat).Length == 5);
        Assert.Equal(new[] { "Hi, I'm Radar! Let me know if you have a question!", "Where is Santa?",
            "You asked: \"Where is Santa?\". Radar is scanning the skies for the answer!",
            "button:Where is Santa now?", "button:How fast is Santa's sleigh?" }, Texts(chat));

        // Clicking the second suggestion sends its text as a question and adds four bubbles, from
        // 5 to 9, with the question at index 5.
        Device.OnMainThread(() => { ((Button)Bubbles(chat)[4]).SendClicked(); return true; });
        Device.WaitFor(() => Bubbles(chat).Length == 9);
        Assert.Equal("How fast is Santa's sleigh?", Texts(chat)[5]);

        // Sending through the entry adds four more bubbles, from 9 to 13, with the question at
        // index 9.
        Ask(chat, "Is Rudolph there?", viaEntry: true);
        Device.WaitFor(() => Bubbles(chat).Length == 13);
        Assert.Equal("Is Rudolph there?", Texts(chat)[9]);

        // A blank or whitespace question adds no bubble. There is no event to wait for, so the
        // sleep gives any stray reply time to show before the count is checked.
        Ask(chat, "  ");
        Ask(chat, "", viaEntry: true);
        Thread.Sleep(500);
        Assert.Equal(13, Bubbles(chat).Length);
        Assert.True(Device.OnMainThread(() => chat.FindByName<Button>("submitBtn").IsEnabled));
        Device.CloseModals();
    }

    [Fact]
    public async Task Failed_send_shows_the_error_bubble_keeps_submit_disabled_and_Home_stops_offering_the_chat()
    {
        // With the servers stopped, the next send fails.
        ChatServers.Stop();
        var checker = new RadarAvailabilityChecker();
        var chat = Device.OnMainThread(() => new ChatView(checker));

        Ask(chat, "Hello?");
        // Three bubbles are expected: the greeting, the question and the error.
        Device.WaitFor(() => Bubbles(chat).Length == 3);

        Assert.Equal("We're having trouble communicating with Radar right now.", Texts(chat)[2]);
        Assert.False(Device.OnMainThread(() => chat.FindByName<Button>("submitBtn").IsEnabled));
        // The view was given this checker, so the failed send turned it unreachable, and a Home
        // that uses the same checker leaves the chat out.
        Assert.Equal(ChatAvailability.Unreachable, await checker.GetChatAvailability());
        await using var context = Device.Context();
        context.Services.AddSingleton<IChatAvailabilityChecker>(checker);
        Assert.DoesNotContain("Chat with Radar", context.Render<Home>().Markup);
    }

    private static (string Id, string Token) Conversation(RadarRESTChatter chatter)
    {
        // The conversation is a private field whose Id and Token are read by reflection, because
        // the chatter exposes neither.
        var conversation = typeof(RadarRESTChatter).GetField("activeConversation", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(chatter);
        string Read(string name) => (string)conversation.GetType().GetProperty(name)!.GetValue(conversation);
        return (Read("Id"), Read("Token"));
    }

    [Fact]
    public async Task Chatter_refreshes_the_conversation_token_and_starts_anew_when_the_refresh_is_refused()
    {
        ChatServers.Start();
        var chatter = new RadarRESTChatter();
        var replies = new List<string>();
        chatter.ChatReceived += (_, message) => { lock (replies) replies.Add(message.MessageText); };

        Assert.True(await chatter.SendMessage("one"));
        var first = Conversation(chatter);
        Assert.True(await chatter.SendMessage("two"));
        var second = Conversation(chatter);
        // The second send keeps the conversation but uses a new token, which means the token was
        // refreshed.
        Assert.Equal(first.Id, second.Id);
        Assert.NotEqual(first.Token, second.Token);
        Device.WaitFor(() => { lock (replies) return replies.Count == 2; });

        // After the restart the servers no longer know the old conversation, so the refresh is
        // refused and the chatter has to open a new conversation with a new Id.
        ChatServers.Stop();
        ChatServers.Start();
        Assert.True(await chatter.SendMessage("three"));
        Assert.NotEqual(first.Id, Conversation(chatter).Id);
        Device.WaitFor(() => { lock (replies) return replies.Count == 3; });
        // Replies quote the question, so this reply belongs to the third message.
        Assert.Contains(replies, r => r.Contains("\"three\""));
    }

    [Fact]
    public async Task Availability_stays_unreachable_once_told()
    {
        var checker = new RadarAvailabilityChecker();
        ChatAvailability? raised = null;
        checker.ChatAvailabilityChanged += (_, availability) => raised = availability;

        // Needs no server, because it only sets state on the checker.
        checker.SetChatIsUnreachable();

        Assert.Equal(ChatAvailability.Unreachable, raised);
        Assert.Equal(ChatAvailability.Unreachable, await checker.GetChatAvailability());
        // Asking twice shows the unreachable state is kept and not probed again.
        Assert.Equal(ChatAvailability.Unreachable, await checker.GetChatAvailability());
    }
}
