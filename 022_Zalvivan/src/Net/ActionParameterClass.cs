namespace Zalvivan.Net;

/// <summary>
/// Body of an action whose single parameter is named "Input": serializes as <c>{"Input": ...}</c>.
/// </summary>
public class ActionParameterClass<T>
{
    public ActionParameterClass(T input)
    {
        Input = input;
    }

    [Newtonsoft.Json.JsonProperty(PropertyName = "Input")]
    public T Input { get; }
}
