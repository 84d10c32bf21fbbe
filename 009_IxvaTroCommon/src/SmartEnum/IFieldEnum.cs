/*
 * Pairs a field name with a function that reads that field from a T.
 */
using Newtonsoft.Json;

namespace IxvaTro.Common.SmartEnum
{
    public interface IFieldEnum<T>
    {
        string Name { get; }
        Func<T, object> Accessor { get; }
    }
}
