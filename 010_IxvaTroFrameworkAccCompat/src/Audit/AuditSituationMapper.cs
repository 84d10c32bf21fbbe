namespace IxvaTro.Framework.AccCompat.Audit;

using AutoMapper;
using AutoMapper.Internal;
using Ardalis.GuardClauses;
using Framework.Api.Authorization.Audit;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Pb.CmnSys.Events;

/// <summary>
/// Adds the situation-specific part of an audit event: every message field of the event whose type
/// the mapping profiles map the audit record to (e.g. EventUserSiteUpgrade for a
/// SiteUpgradeAuditRecord) is filled from the record.
/// </summary>
public static class AuditSituationMapper
{
    public static void Extend<T>(Event baseEvent, T auditRecord, IMapper mapper) where T : IAuditRecord
    {
        Guard.Against.Null(baseEvent);
        Guard.Against.Null(auditRecord);
        Guard.Against.Null(mapper);

        var recordType = auditRecord.GetType();
        var configuration = mapper.ConfigurationProvider.Internal();
        foreach (var field in Event.Descriptor.Fields.InFieldNumberOrder())
        {
            if (field.FieldType != FieldType.Message || field.IsRepeated || field.IsMap)
            {
                continue;
            }

            var situationType = field.MessageType.ClrType;
            if (configuration.FindTypeMapFor(recordType, situationType) is null)
            {
                continue;
            }

            field.Accessor.SetValue(baseEvent, (IMessage)mapper.Map(auditRecord, recordType, situationType));
        }
    }
}
