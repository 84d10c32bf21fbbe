using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Services;
using Serilog.Core;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging.Enrichers;

///<summary>Serilog enricher to enrich all log events with Acc specific props from IServerInfoService.</summary>
public class AccInfoEnricher : ILogEventEnricher {
	private readonly IServerInfoService? serverInfo;

	public AccInfoEnricher(IServerInfoService? serverInfo) {
		this.serverInfo = serverInfo;
	}
	
	///<summary>Called by Serilogs' Enricher chain to enrich the log with site and server information.</summary>
	public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory) {
		// Serilog always supplies both; the guards reject direct misuse.
		Guard.Against.Null(logEvent);
		Guard.Against.Null(propertyFactory);
		
		// Without a server info service events pass through unchanged.
		if (serverInfo is not null) {
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("Acc.SiteId", serverInfo.SiteId));
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("Acc.ServerId", serverInfo.ServerId));
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("Acc.ServerName", serverInfo.ServerName));
			// Site name is optional, so the property is omitted rather than written as null.
			if (serverInfo.SiteName is not null) {
				logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("Acc.SiteName", serverInfo.SiteName));
			}
		}
	}
}
