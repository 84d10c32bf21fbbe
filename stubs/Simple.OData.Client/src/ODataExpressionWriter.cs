// Stand-in for Simple.OData.Client (not served by the package registry): OData v4 literals for
// keys and function parameters, and $filter text written from LINQ predicates.
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace Simple.OData.Client;

internal static class ODataLiteral
{
    public static string Format(object? value) => value switch
    {
        null => "null",
        string s => "'" + s.Replace("'", "''") + "'",
        char c => "'" + (c == '\'' ? "''" : c.ToString()) + "'",
        bool b => b ? "true" : "false",
        Guid g => g.ToString("D"),
        DateTimeOffset dto => dto.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture),
        DateTime dt => new DateTimeOffset(dt.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt, DateTimeKind.Utc) : dt)
            .ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture),
        TimeSpan ts => "duration'" + System.Xml.XmlConvert.ToString(ts) + "'",
        Enum e => "'" + EnumText(e) + "'",
        float f => f.ToString("R", CultureInfo.InvariantCulture),
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        decimal m => m.ToString(CultureInfo.InvariantCulture),
        IFormattable n => n.ToString(null, CultureInfo.InvariantCulture),
        _ => "'" + value.ToString()!.Replace("'", "''") + "'",
    };

    /// <summary>The wire name of an enum member: its EnumMember value when it has one.</summary>
    public static string EnumText(Enum value)
    {
        FieldInfo? field = value.GetType().GetField(value.ToString());
        return field?.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? value.ToString();
    }
}

internal static class ODataExpressionWriter
{
    public static string Write<T>(Expression<Func<T, bool>> predicate) => Write(predicate.Body);

    /// <summary>The path of a member chain on the lambda parameter, e.g. <c>Site/Security</c>.</summary>
    public static string MemberPath(Expression expression)
    {
        expression = StripConvert(expression);
        if (expression is MemberExpression member && IsOnParameter(member))
        {
            return string.Join("/", Chain(member).Select(WireName));
        }
        throw new NotSupportedException($"Not a member path: {expression}");
    }

    private static string Write(Expression expression)
    {
        switch (expression)
        {
            case BinaryExpression binary:
                return WriteBinary(binary);
            case UnaryExpression { NodeType: ExpressionType.Not } not:
                return $"not ({Write(not.Operand)})";
            case UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } convert:
                return Write(convert.Operand);
            case MemberExpression member when IsOnParameter(member):
                return MemberPath(member);
            case MethodCallExpression call when DependsOnParameter(call):
                return WriteCall(call);
            default:
                if (!DependsOnParameter(expression)) return ODataLiteral.Format(Evaluate(expression));
                throw new NotSupportedException($"Not supported in a filter: {expression}");
        }
    }

    private static string WriteBinary(BinaryExpression binary)
    {
        string op = binary.NodeType switch
        {
            ExpressionType.Equal => "eq",
            ExpressionType.NotEqual => "ne",
            ExpressionType.GreaterThan => "gt",
            ExpressionType.GreaterThanOrEqual => "ge",
            ExpressionType.LessThan => "lt",
            ExpressionType.LessThanOrEqual => "le",
            ExpressionType.AndAlso or ExpressionType.And => "and",
            ExpressionType.OrElse or ExpressionType.Or => "or",
            ExpressionType.Add => "add",
            ExpressionType.Subtract => "sub",
            ExpressionType.Multiply => "mul",
            ExpressionType.Divide => "div",
            ExpressionType.Modulo => "mod",
            _ => throw new NotSupportedException($"Operator not supported in a filter: {binary.NodeType}"),
        };

        // Enum comparisons reach here as numbers converted from the enum type: the literal side
        // is turned back into the enum so it is written by name.
        Type? enumType = EnumTypeOf(binary.Left) ?? EnumTypeOf(binary.Right);
        string left = WriteOperand(binary.Left, enumType);
        string right = WriteOperand(binary.Right, enumType);
        bool nested = op is "and" or "or";
        return nested ? $"({left}) {op} ({right})" : $"{left} {op} {right}";
    }

    private static string WriteOperand(Expression operand, Type? enumType)
    {
        if (enumType is not null && !DependsOnParameter(operand))
        {
            object? value = Evaluate(StripConvert(operand));
            return value switch
            {
                null => "null",
                Enum e => ODataLiteral.Format(e),
                string text => ODataLiteral.Format(text),
                _ => ODataLiteral.Format((Enum)Enum.ToObject(enumType, value)),
            };
        }
        return Write(operand);
    }

    private static string WriteCall(MethodCallExpression call)
    {
        if (call.Method.DeclaringType == typeof(string) && call.Object is not null)
        {
            string target = Write(call.Object);
            switch (call.Method.Name)
            {
                case nameof(string.Contains) when call.Arguments.Count >= 1:
                    return $"contains({target},{Write(call.Arguments[0])})";
                case nameof(string.StartsWith) when call.Arguments.Count >= 1:
                    return $"startswith({target},{Write(call.Arguments[0])})";
                case nameof(string.EndsWith) when call.Arguments.Count >= 1:
                    return $"endswith({target},{Write(call.Arguments[0])})";
                case nameof(string.ToLower) or nameof(string.ToLowerInvariant):
                    return $"tolower({target})";
                case nameof(string.ToUpper) or nameof(string.ToUpperInvariant):
                    return $"toupper({target})";
                case nameof(string.Trim):
                    return $"trim({target})";
            }
        }
        if (call.Method.Name == nameof(Equals) && call.Object is not null && call.Arguments.Count == 1)
        {
            return $"{Write(call.Object)} eq {Write(call.Arguments[0])}";
        }
        throw new NotSupportedException($"Method not supported in a filter: {call.Method}");
    }

    private static Type? EnumTypeOf(Expression expression)
    {
        Expression inner = StripConvert(expression);
        if (!DependsOnParameter(inner)) return null;
        Type type = Nullable.GetUnderlyingType(inner.Type) ?? inner.Type;
        return type.IsEnum ? type : null;
    }

    private static Expression StripConvert(Expression expression)
    {
        while (expression is UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } convert)
            expression = convert.Operand;
        return expression;
    }

    private static IEnumerable<MemberInfo> Chain(MemberExpression member)
    {
        var chain = new Stack<MemberInfo>();
        Expression? current = member;
        while (current is MemberExpression m)
        {
            chain.Push(m.Member);
            current = StripConvert(m.Expression!);
        }
        return chain;
    }

    /// <summary>The payload name of a property: its JSON/DataMember name when it declares one.</summary>
    private static string WireName(MemberInfo member)
        => member.GetCustomAttribute<Newtonsoft.Json.JsonPropertyAttribute>()?.PropertyName
           ?? member.GetCustomAttribute<DataMemberAttribute>()?.Name
           ?? member.Name;

    private static bool IsOnParameter(MemberExpression member)
    {
        Expression? current = member;
        while (current is MemberExpression m) current = m.Expression is null ? null : StripConvert(m.Expression);
        return current is ParameterExpression;
    }

    private static bool DependsOnParameter(Expression expression)
    {
        var finder = new ParameterFinder();
        finder.Visit(expression);
        return finder.Found;
    }

    private static object? Evaluate(Expression expression)
    {
        if (expression is ConstantExpression constant) return constant.Value;
        return Expression.Lambda<Func<object?>>(Expression.Convert(expression, typeof(object))).Compile().Invoke();
    }

    private sealed class ParameterFinder : ExpressionVisitor
    {
        public bool Found { get; private set; }

        protected override Expression VisitParameter(ParameterExpression node)
        {
            Found = true;
            return node;
        }
    }
}
