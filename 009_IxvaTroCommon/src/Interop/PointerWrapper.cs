using System.Runtime.InteropServices;

namespace IxvaTro.Common.Interop;

/// <summary>
/// A wrapper for pinned pointer to unmanaged code.
/// </summary>
///
/// <remarks>
/// Manages lifetime of the unmanaged resource (pinned pointer) and ensures its release.
/// </remarks>
///
/// <typeparam name="T">Type of the pointer target.</typeparam>
public sealed class PointerWrapper<T> : IDisposable
    where T : struct
{
    /// <summary>
    /// A mutable field, not readonly, so Free acts on this stored handle and not on a copy of the
    /// struct.
    /// </summary>
    private GCHandle handle;

    /// <summary>
    /// Gets the pinned pointer to unmanaged code.
    /// </summary>
    public nint Value => this.handle.AddrOfPinnedObject();

    /// <summary>
    /// Gets the structured object from the pointer.
    /// </summary>
    public T Struct => Marshal.PtrToStructure<T>(this.Value);

    /// <summary>
    /// Constructs new instance of the pointer wrapper.
    /// </summary>
    ///
    /// <param name="size">Required size of the unmanaged resource.</param>
    public PointerWrapper(int size)
    {
        // The buffer is zero-filled and of the given byte size; Struct reads a T from its start,
        // so size must be at least the marshalled size of T.
        var buffer = new byte[size];
        this.handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
    }

    /// <summary>
    /// Constructs new instance of the pointer wrapper.
    /// </summary>
    ///
    /// <param name="item">The object to be wrapped.</param>
    public PointerWrapper(T item)
    {
        // The struct is boxed and the box is pinned, so later changes to item are not seen through
        // Value.
        this.handle = GCHandle.Alloc(item, GCHandleType.Pinned);
    }

    /// <inheritdoc />
    public void Dispose()
    {
        // Dispose must be called exactly once; a second Free on the same handle throws.
        this.handle.Free();
    }
}
