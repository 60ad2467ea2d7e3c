/*
 * MediatR request to ping a host given by IP address or name; sending it yields a MachinePinged
 * result.
 */
using MediatR;
using NetworkResurrector.Server.PublishedLanguage.Events;

namespace NetworkResurrector.Server.PublishedLanguage.Commands;

public class PingMachine : IRequest<MachinePinged>
{
    public string IpAddressOrMachineName { get; set; }
}
