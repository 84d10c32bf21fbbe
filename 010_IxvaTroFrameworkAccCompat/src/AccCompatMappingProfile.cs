/*
 * Registers two AutoMapper maps that fill a UserAuditRecord from ACC models. Client info supplies
 * ClientIp from ClientHost, and user info supplies UserName from Username. Other members follow
 * AutoMapper's same-name matching.
 */
using AutoMapper;
using IxvaTro.AccClient.Models;
using IxvaTro.Framework.Api.Authorization.Audit;

namespace IxvaTro.Framework.AccCompat;

public class AccCompatMappingProfile : Profile
{
	public AccCompatMappingProfile()
	{
		CreateMap<AccClientInfo, UserAuditRecord>().ForMember((UserAuditRecord dest) => dest.ClientIp, delegate(IMemberConfigurationExpression<AccClientInfo, UserAuditRecord, string> m)
		{
			m.MapFrom((AccClientInfo src) => src.ClientHost);
		});
		CreateMap<AccUserInfo, UserAuditRecord>().ForMember((UserAuditRecord dest) => dest.UserName, delegate(IMemberConfigurationExpression<AccUserInfo, UserAuditRecord, string> m)
		{
			m.MapFrom((AccUserInfo src) => src.Username);
		});
	}
}
