/*
 * Result of a ping request: a success flag and status text, fixed at construction.
 */
namespace NetworkResurrector.Server.PublishedLanguage.Events;

public class MachinePinged(bool success, string status)
{
    public bool Success { get; } = success;
    public string Status { get; } = status;
}
