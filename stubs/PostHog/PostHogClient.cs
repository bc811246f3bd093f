// Stand-in for the PostHog client (see README): an error-tracking service is not rebuilt here.
// It sends nothing over the network: it keeps the captured events, and FlushAsync writes each
// one as a line to standard error.
using System.Collections.Concurrent;
using PostHog.Library;

namespace PostHog;

public sealed class PostHogClient(PostHogOptions options)
{
    private readonly ConcurrentQueue<string> _events = new();

    public void CaptureException(Exception exception, string distinctId, IDictionary<string, object?> properties)
    {
        IEnumerable<string> all = options.SuperProperties.Concat(properties).Select(p => $"{p.Key}={p.Value}");
        string line = $"{exception.GetType().FullName}: {exception.Message} distinct_id={distinctId} {string.Join(" ", all)}";

        _events.Enqueue(line.Replace("\r", " ").Replace("\n", " "));
    }

    /// <summary>
    /// Writes the queued events and empties the queue.
    /// </summary>
    public Task FlushAsync()
    {
        while (_events.TryDequeue(out string? line))
        {
            Console.Error.WriteLine(line);
        }

        return Task.CompletedTask;
    }
}
