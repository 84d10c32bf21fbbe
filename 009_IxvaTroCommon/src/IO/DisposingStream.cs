using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;

namespace IxvaTro.Common.IO;

/// <summary>
///     A stream decorator that defers the disposing of any number of streams until the
///     receiving stream is disposed.
/// </summary>
public class DisposingStream (Stream stream) : DecoratorBaseStream(stream)
{
    private readonly CompositeDisposable disposables = new();

    protected override void Dispose(bool disposing)
    {
        // Registered disposables are disposed before the wrapped stream.
        disposables.Dispose();

        base.Dispose(disposing);
    }


    [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
    public override async ValueTask DisposeAsync()
    {
        // CompositeDisposable ignores repeated Dispose calls. The second call, reached via
        // base.DisposeAsync and Dispose(true), is therefore harmless.
        disposables.Dispose();

        await base.DisposeAsync().ConfigureAwait(false);
        GC.SuppressFinalize(this);
    }
}
