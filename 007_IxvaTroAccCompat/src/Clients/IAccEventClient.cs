/*
 * Declares sending one event request under a given session and returning the raw HTTP response.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IxvaTro.AccClient.Models;
using Pb.Rpc.SvcEvents;

namespace IxvaTro.AccCompat.Clients;

public interface IAccEventClient
{
    Task<HttpResponseMessage> SendEventAsync(EventSendReq eventReq, IAccSession session);
}
