/*
 * MediatR request to wake a machine identified by its MAC address; sending it yields a
 * MachineWaked result.
 */
using MediatR;
using NetworkResurrector.Server.PublishedLanguage.Events;

namespace NetworkResurrector.Server.PublishedLanguage.Commands;

public class WakeMachine : IRequest<MachineWaked>
{
    public string MacAddress { get; set; }
}
