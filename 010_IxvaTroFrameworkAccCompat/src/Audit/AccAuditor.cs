/*
 * Turns audit records into events and sends them through an event client under a system session.
 * Report maps the record to a new Event and fills user identity on user records from the current
 * HTTP request. It then lets AuditSituationMapper add record-specific data and stamps the server
 * name from the session before sending.
 */
namespace IxvaTro.Framework.AccCompat.Audit;

using AutoMapper;
using Common.DependencyInjection;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Session;
using Framework.Api.Authentication;
using Framework.Api.Authorization.Audit;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Pb.CmnSys.Events;
using Pb.Rpc.SvcEvents;
using Zalvivan.Common.Mapping;

[Component]
public class AccAuditor : IAuditor
{
    private readonly IAccEventClient eventClient;
    private readonly IAccSystemSessionManager accSystemSessionManager;
    private readonly IMapper
        mapper;
    private readonly IHttpContextAccessor? httpContextAccessor;

    public AccAuditor(IMapper mapper,
                      IAccServiceClientFactory clientFactory,
                      IAccSystemSessionManager accSystemSessionManager,
                      IHttpContextAccessor httpContextAccessor = null)
    {
        this.mapper = mapper;
        this.httpContextAccessor = httpContextAccessor;
        // The event client is created once here from the factory and reused for every report.
        eventClient = Guard.Against.Null(clientFactory).NewEventClient();
        this.accSystemSessionManager = Guard.Against.Null(accSystemSessionManager);
    }

    public async Task Report<T>(T auditRecord) where T : IAuditRecord
    {
        var baseEvent = mapper.MapNew<Event>(auditRecord);

        // Only user records get identity, and it is written to the record itself before
        // AuditSituationMapper.Extend receives it.
        if (auditRecord is UserAuditRecord userAudit)
        {
            SetUserEventAuthContext(userAudit);
        }

        AuditSituationMapper.Extend(baseEvent, auditRecord, mapper);

        var eventReq = new EventSendReq {Event = baseEvent, EventId = 0, CreatePair = false};

        var sysSession = await accSystemSessionManager.GetSystemSessionAsync().ConfigureAwait(false);
        baseEvent.OriginatingServerName = sysSession.ServerInfo.ServerName;
        await eventClient.SendEventAsync(eventReq, sysSession).ConfigureAwait(false);
    }

    private void SetUserEventAuthContext(UserAuditRecord userAuditRecord)
    {
        // Falls back to empty strings when there is no accessor, no request, or no AuthResult
        // stored under that key.
        var auth = httpContextAccessor?.HttpContext?.Items["AuthResult"] as AuthResult;
        userAuditRecord.UserId = auth?.UserId ?? string.Empty;
        userAuditRecord.UserName = auth?.UserName ?? string.Empty;
    }
}
