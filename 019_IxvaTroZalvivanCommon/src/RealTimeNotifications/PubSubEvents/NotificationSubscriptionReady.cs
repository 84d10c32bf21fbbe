/*
 * Message saying a subscription is ready on a given server and process type;
 * ClusterSubscriptionsHandler uses both fields to decide whether to activate it.
 */
using IxvaTro.Common.Server;
using System.Text.Json.Serialization;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

public class NotificationSubscriptionReady
{
  [JsonConstructor]
  public NotificationSubscriptionReady(String notificationId, Guid sourceServer, ProcessType processType)
  {
    NotificationId = notificationId;
    SourceServer = sourceServer;
    ProcessType = processType;
  }

  public String NotificationId { get; init; }
  /// <summary>
  /// Has no setter, so System.Text.Json can fill it only through the constructor parameter of the
  /// same name.
  /// </summary>
  public Guid SourceServer { get; }
  public ProcessType ProcessType { get; set; }
}
