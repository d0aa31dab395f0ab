/*
 * Runs a modal chat page in which typed questions and tapped suggestions both go through
 * Submit_Button_Clicked. That handler clears the entry, raises ChatSent to add a right-aligned
 * bubble, then awaits the chatter's send. Replies do not come back as the send's result. They
 * arrive through the chatter's ChatReceived event, which adds a left-aligned bubble and one button
 * for each suggestion. Every bubble is added in a main-thread dispatch, followed by a scroll to
 * the end of chatStack.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Button = Microsoft.Maui.Controls.Button;
using OBDEVAN.Santa.Mobile.Services.Chat;
using System.Runtime.Versioning;

namespace OBDEVAN.Santa.Mobile.Views.Chat;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChatView : ContentPage
{
    private readonly IChatAvailabilityChecker _chatAvailabilityChecker;
    /// <summary>
    /// Both events are raised and handled only inside this page, so sent and error bubbles go
    /// through the same main-thread helpers as received replies.
    /// </summary>
    private event EventHandler<string>? ChatSent;
    private event EventHandler<string>? ErrorChatOccurred;
    /// <summary>
    /// Created here rather than injected; its ChatReceived subscription is made in the constructor.
    /// </summary>
    private readonly IChatter chatter = new RadarRESTChatter();

    public ChatView(IChatAvailabilityChecker chatAvailabilityChecker)
    {
        InitializeComponent();

        _chatAvailabilityChecker = chatAvailabilityChecker;

        imgBack.Source = ImageSource.FromResource("OBDEVAN.Santa.Mobile.Assets.Images.back-50px.png");

        // ReceiveChat dispatches to the main thread itself, so it works on whatever thread the
        // chatter raises the event from.
        chatter.ChatReceived += ReceiveChat;
        ChatSent += Chat_Sent;
        ErrorChatOccurred += Error_Chat_Occurred;
    }

    void Back_TapGestureRecognizer_Tapped(object? sender, EventArgs e)
    {
        ClosePage();
    }

    /// <summary>
    /// Returning true stops the default back handling, so the hardware back button pops the modal
    /// just like the on-screen back image.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        ClosePage();
        return true;
    }

    private async void ClosePage()
    {
        await Navigation.PopModalAsync();
    }

    private void ReceiveChat(object? sender, ChatMessage message)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            chatStack.Children.Add(new Frame
            {
                BackgroundColor = Colors.DodgerBlue,
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(10),
                Content = new Label()
                {
                    Text = message.MessageText,
                    TextColor = Colors.White
                }
            });

            // A null or empty suggestion list adds only the reply bubble.
            if (message.Suggestions != null && message.Suggestions.Count > 0)
            {
                foreach (var suggestion in message.Suggestions)
                {
                    var suggestionButton = new Button()
                    {
                        Text = suggestion.SuggestionText,
                        TextColor = Colors.White,
                        BackgroundColor = Colors.CornflowerBlue,
                    };
                    // All suggestion buttons share one handler that reads the tapped button's
                    // text, so older suggestions stay clickable after newer messages arrive.
                    suggestionButton.Clicked += Suggestion_Clicked;
                    chatStack.Children.Add(new Frame
                    {
                        BackgroundColor = Colors.DodgerBlue,
                        HorizontalOptions = LayoutOptions.Start,
                        Padding = new Thickness(10),
                        Content = suggestionButton
                    });
                }
            }

            // Scrolls without animation so the newest bubble is in view.
            scrollViewMessages.ScrollToAsync(chatStack, ScrollToPosition.End, false);
        });
    }

    private void AddSentChat(string message)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            chatStack.Children.Add(new Frame
            {
                BackgroundColor = Colors.CornflowerBlue,
                HorizontalOptions = LayoutOptions.End,
                Padding = new Thickness(10),
                Content = new Label()
                {
                    Text = message,
                    TextColor = Colors.White
                }
            });

            scrollViewMessages.ScrollToAsync(chatStack, ScrollToPosition.End, false);
        });
    }

    private void AddErrorChat(string errorMessage)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            chatStack.Children.Add(new Frame
            {
                BackgroundColor = Colors.DarkGray,
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(10),
                Content = new Label()
                {
                    Text = errorMessage,
                    TextColor = Colors.White
                }
            });

            scrollViewMessages.ScrollToAsync(chatStack, ScrollToPosition.End, false);
        });
    }

    void Chat_Sent(object? sender, string message)
    {
        AddSentChat(message);
    }

    void Error_Chat_Occurred(object? sender, string message)
    {
        AddErrorChat(message);
    }

    void Suggestion_Clicked(object? sender, EventArgs e)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            // If the sender is not a Button, the text becomes null and the whitespace check in
            // Submit_Button_Clicked returns early.
            questionInput.Text = (sender as Button)?.Text;
            Submit_Button_Clicked(submitBtn, new());
        });
    }

    async void Submit_Button_Clicked(object? sender, EventArgs e)
    {
        var sentSuccess = false;
        var question = questionInput.Text;

        // Empty, null or whitespace input returns before the button is touched, so nothing is sent
        // and the button keeps its state.
        if (string.IsNullOrWhiteSpace(question))
        {
            return;
        }

        try
        {
            // Disabled before the await so that a second tap, or the entry's Completed event,
            // cannot start another send while this one is pending.
            submitBtn.IsEnabled = false;

            questionInput.Text = string.Empty;

            ChatSent?.Invoke(this, question);

            sentSuccess = await chatter?.SendMessage(question);

            if (!sentSuccess)
            {
                ErrorChatOccurred?.Invoke(this, "We're having trouble communicating with Radar right now.");
                _chatAvailabilityChecker.SetChatIsUnreachable();
            }
        }
        finally
        {
            // sentSuccess is true only if SendMessage returned true, so only a successful send
            // re-enables the button. A false result or a thrown exception leaves it disabled.
            submitBtn.IsEnabled = sentSuccess;
        }
    }
}
