namespace IxvaTro.Framework.Api.Entities
{
    /// <summary>
    /// Interface to be implemented by classes wanting to support copying.
    /// </summary>
    /// <typeparam name="T">Type of object to be copied.</typeparam>
    public interface ICopy<out T>
    {
        /// <summary>
        /// Covariant out T, so an ICopy&lt;Derived&gt; can be used as an ICopy&lt;Base&gt;.
        /// </summary>
        T Copy();
    }
}
