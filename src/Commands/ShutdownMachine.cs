/*
 * MediatR request to shut down a host given by IP address or name; sending it yields a
 * MachineShutdown result.
 */
using MediatR;
using NetworkResurrector.Server.PublishedLanguage.Events;

namespace NetworkResurrector.Server.PublishedLanguage.Commands;

public class ShutdownMachine : IRequest<MachineShutdown>
{
    public string IPAddressOrMachineName { get; set; }
}
