using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1
{
    using Simple.OData.Client;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class ServerActionExtensions
    {        
        /// <summary>
        /// Adds new compute to this Zalvivan.
        /// </summary>
        public static Task<Server> AddAsync(this IBoundClient<Server> client, NewServer Input, CancellationToken cancellationToken = default)
        {
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Action(Server.ActionNames.Add);
			var boundParameters = new {
                Input = Input
			};
			client.Set(boundParameters);
            return client.ExecuteAsSingleAsync<Server>(cancellationToken);
        }        
        /// <summary>
        /// Joins a server to a site.
        /// </summary>
        public static Task JoinSiteAsync(this IBoundClient<Server> client, string id, SiteHello Input, CancellationToken cancellationToken = default)
        {
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Key(id);
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Action(Server.ActionNames.JoinSite);
			var boundParameters = new {
                Input = Input
			};
			client.Set(boundParameters);
            return client.ExecuteAsync(cancellationToken);
        }        
        /// <summary>
        /// Called by a server to join a particular site. Returns information to allow the server to impersonate the site.
        /// </summary>
        public static Task<SiteJoin> JoinSiteRequestAsync(this IBoundClient<Server> client, string id, CancellationToken cancellationToken = default)
        {
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Key(id);
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Action(Server.ActionNames.JoinSiteRequest);
            return client.ExecuteAsSingleAsync<SiteJoin>(cancellationToken);
        }        
        /// <summary>
        /// Reboots the device
        /// </summary>
        public static Task RebootAsync(this IBoundClient<Server> client, string id, CancellationToken cancellationToken = default)
        {
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Key(id);
			(client as IFluentClient<Server, IBoundClient<Server>>)!.Action(Server.ActionNames.Reboot);
            return client.ExecuteAsync(cancellationToken);
        }
    }
}
