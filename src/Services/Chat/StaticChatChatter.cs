/*
 * Echoes each sent message back through ChatReceived with no network call. Sent text is queued,
 * and a timer delivers one queued message per tick until the queue is empty.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class StaticChatChatter : IChatter
{
    readonly Timer timer;

    public event EventHandler<ChatMessage> ChatReceived;

    readonly Queue<string> messagesReceived = new();

    public StaticChatChatter()
    {
        timer = new Timer(ChatTimerCallback);
    }

    private void ChatTimerCallback(object arg)
    {
        // The same lock guards SendMessage, so ChatReceived handlers run on a timer thread while
        // the lock is held.
        lock (messagesReceived)
        {
            if (messagesReceived.Count > 0)
            {
                ChatReceived?.Invoke(this, new ChatMessage
                {
                    MessageText = messagesReceived.Dequeue()
                });
            }
            // Once the queue empties, the timer stops until the next SendMessage restarts it.
            if (messagesReceived.Count <= 0)
            {
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }
    }

    public async Task<bool> SendMessage(string message)
    {
        lock (messagesReceived)
        {
            messagesReceived.Enqueue(message);
            // Each send makes the timer fire at once and then every 1500 ms, so queued messages
            // are delivered about 1.5 s apart.
            timer.Change(0, 1500);
        }
        return await Task.FromResult(true);
    }
}
