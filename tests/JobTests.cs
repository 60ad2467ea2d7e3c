/*
 * Sends ping, wake and shutdown commands through MediatR, which finds the handlers by scanning the
 * test assembly. Each handler returns a fixed success flag and echoes the request's address or
 * name as the reply's status. The other tests check that service versions compare by value and
 * that JSON keeps both address property spellings and round-trips an event.
 */
using System.Text.Json;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NetworkResurrector.Server.PublishedLanguage.Commands;
using NetworkResurrector.Server.PublishedLanguage.Dto;
using NetworkResurrector.Server.PublishedLanguage.Events;
using Xunit;

namespace NetworkResurrector.Server.PublishedLanguage.Tests;

// The server's part: answers with what each request carried.
public class Handlers : IRequestHandler<PingMachine, MachinePinged>, IRequestHandler<WakeMachine, MachineWaked>,
    IRequestHandler<ShutdownMachine, MachineShutdown>
{
    public Task<MachinePinged> Handle(PingMachine request, CancellationToken token) =>
        Task.FromResult(new MachinePinged(true, request.IpAddressOrMachineName));

    public Task<MachineWaked> Handle(WakeMachine request, CancellationToken token) =>
        Task.FromResult(new MachineWaked(true, request.MacAddress));

    /// <summary>
    /// Shutdown returns false where ping and wake return true, and the shutdown test expects false.
    /// </summary>
    public Task<MachineShutdown> Handle(ShutdownMachine request, CancellationToken token) =>
        Task.FromResult(new MachineShutdown(false, request.IPAddressOrMachineName));
}

public class JobTests
{
    /// <summary>
    /// xUnit makes a new class instance per test, so each test gets its own container and mediator.
    /// </summary>
    private readonly IMediator mediator = new ServiceCollection()
        .AddMediatR(config => config.RegisterServicesFromAssemblyContaining<Handlers>())
        .BuildServiceProvider().GetRequiredService<IMediator>();

    [Fact]
    public async Task PingReachesItsHandlerAndAnswers()
    {
        var pinged = await mediator.Send(new PingMachine { IpAddressOrMachineName = "host1" });
        Assert.Equal((true, "host1"), (pinged.Success, pinged.Status));
    }

    [Fact]
    public async Task WakeReachesItsHandlerWithTheMacAddressAsGiven()
    {
        // The handler does not check the MAC, so any string comes back unchanged as the status.
        var waked = await mediator.Send(new WakeMachine { MacAddress = "not a mac" });
        Assert.Equal((true, "not a mac"), (waked.Success, waked.Status));
    }

    [Fact]
    public async Task ShutdownReachesItsHandlerAndAnswers()
    {
        var shutdown = await mediator.Send(new ShutdownMachine { IPAddressOrMachineName = "host1" });
        Assert.Equal((false, "host1"), (shutdown.Success, shutdown.Status));
    }

    [Fact]
    public void ServiceVersionsWithSameVersionAndDateAreEqual() =>
        Assert.Equal(new ServiceVersion("1.0", default), new ServiceVersion("1.0", default));

    [Fact]
    public void WireKeepsFieldNamesAndEventValues()
    {
        // The two names differ in casing ("Ip" vs "IP"), and System.Text.Json keeps names as
        // declared by default.
        Assert.Contains("\"IpAddressOrMachineName\"", JsonSerializer.Serialize(new PingMachine()));
        Assert.Contains("\"IPAddressOrMachineName\"", JsonSerializer.Serialize(new ShutdownMachine()));
        var read = JsonSerializer.Deserialize<MachinePinged>(JsonSerializer.Serialize(new MachinePinged(true, "up")));
        Assert.Equal((true, "up"), (read.Success, read.Status));
    }
}
