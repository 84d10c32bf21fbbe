// Stand-in for AutoMapper.Extensions.ExpressionMapping (package not served): only MethodBinding,
// the source of a user map MethodBinding -> MethodInfo that picks the method a call should bind to
// once its argument types have been remapped (e.g. string.Compare becoming CompareTo).
using System.Reflection;

namespace AutoMapper.Extensions.ExpressionMapping.Methods;

/// <summary>A method call being remapped: the original method and its arguments' new types.</summary>
public sealed class MethodBinding(MethodInfo method, IReadOnlyList<Type> remappedArgumentTypes)
{
    public MethodInfo Method { get; } = method;

    public IReadOnlyList<Type> RemappedArgumentTypes { get; } = remappedArgumentTypes;
}
