/*
 * Result of a wake request: a success flag and status text, fixed at construction.
 */
namespace NetworkResurrector.Server.PublishedLanguage.Events;

public class MachineWaked(bool success, string status)
{
    public bool Success { get; } = success;
    public string Status { get; } = status;
}
