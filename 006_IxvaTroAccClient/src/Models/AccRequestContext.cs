/*
 * Pairs the calling client's details with the server that a request targets.
 */
namespace IxvaTro.AccClient.Models;

public record AccRequestContext(AccClientInfo ClientInfo, AccServerInfo TargetServer);
