namespace Zalvivan.V1
{
    using System;
    using System.CodeDom.Compiler;
    using Zalvivan.Net;
	using Simple.OData.Client;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// Client Resources
    /// An IW client module 
    /// extension class 
    /// </summary>
    [GeneratedCode("codegen.py", null)]
    public static class ClientModuleActionExtensions
    {
        /// <summary>
        /// Adds or updates a client module. Updates using Id. 
        /// </summary>
        /// <param name="client"><see cref="Simple.OData.Client.IBoundClient<T>"/> for making the call.</param>
        /// <param name="Input"><see cref="NewClientModule"/></param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns><see cref="Task<ClientModule>"/></returns>
        public static Task<ClientModule> AddAsync(this IBoundClient<ClientModule> client, NewClientModule Input, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Action(ClientModule.ActionNames.Add);
            ActionParameterClass<NewClientModule> parameters = new ActionParameterClass<NewClientModule>(Input);
            client.Set(parameters);
            return client.ExecuteAsSingleAsync<ClientModule>(cancellationToken);
        }
    }
}
