/*
 * Defines the AutoMapper map from the framework notification subscription entity to the Zalvivan
 * V1 subscription message. Interest is decoded on the way, and IgnoreBaseResourceProperties is
 * applied to the rest of the map.
 */
using AutoMapper;

using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Zalvivan.Common.Mapping;

using TqNotificationSubscription = Zalvivan.V1.NotificationSubscription;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Mapping;

/// <summary>
/// Maps <see cref="NotificationSubscription"/> to <see cref="TqNotificationSubscription"/>
/// </summary>
public class NotificationSubscriptionMappingProfile : Profile
{
    /// <summary>
    /// Ctor
    /// </summary>
    public NotificationSubscriptionMappingProfile()
    {
        this.CreateMap<NotificationSubscription, TqNotificationSubscription>()
            .ForMember(tqSub => tqSub.Interest, opt =>
            {
                // Interest is filled from GetDecodedInterest rather than copied, so the target
                // receives the decoded form of the stored value.
                opt.MapFrom(sub => sub.GetDecodedInterest());
            })
            .IgnoreBaseResourceProperties();
    }
}
