// Stand-in for the PostHog client's options (see README): an error-tracking service is not
// rebuilt here. Only the members lanroVio's ErrorTracking sets.
namespace PostHog.Library;

public sealed class PostHogOptions
{
    public string ProjectToken { get; set; } = string.Empty;

    public Uri? HostUrl { get; set; }

    public bool IsServer { get; set; }

    /// <summary>
    /// Sent with every event, beside the event's own properties.
    /// </summary>
    public Dictionary<string, object?> SuperProperties { get; } = [];
}
