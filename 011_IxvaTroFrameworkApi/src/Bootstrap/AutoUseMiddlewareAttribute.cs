/*
 * Data-free marker attribute, applied to a class at most once.
 */
using System;

namespace IxvaTro.Framework.Api.Bootstrap;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class AutoUseMiddlewareAttribute : Attribute
{
    public AutoUseMiddlewareAttribute() { }
}
