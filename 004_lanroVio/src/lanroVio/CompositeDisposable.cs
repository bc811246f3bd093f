/*
 * Collects disposables and disposes them together, newest first, at most once; an item added after
 * disposal is disposed at once and the call throws.
 */
namespace lanroVio;

public sealed class CompositeDisposable(params IDisposable[] items) : IDisposable
{
    private bool _disposed;

    private readonly List<IDisposable> _items = [.. items];

    public void Add(IDisposable item)
    {
        if (_disposed)
        {
            item.Dispose();

            throw new ObjectDisposedException(nameof(CompositeDisposable));
        }

        _items.Add(item);
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;

        // Reverse order: with items A then B added, B is disposed before A.
        for (int i = _items.Count - 1; i >= 0; i--)
        {
            _items[i].Dispose();
        }

        _items.Clear();
    }
}
