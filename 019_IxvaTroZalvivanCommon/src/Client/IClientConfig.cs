/*
 * Component configuration exposing the endpoint URI a client connects to.
 */
using IxvaTro.Common.Configuration;

namespace IxvaTro.Zalvivan.Common.Client;

public interface IClientConfig : IComponentConfig
{
    Uri Endpoint { get; }
}
