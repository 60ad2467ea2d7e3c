/*
 * Immutable record pairing a service's version string with its last release date.
 */
namespace NetworkResurrector.Server.PublishedLanguage.Dto;

public record ServiceVersion(
    string Version,
    DateTime LastReleaseDate
);
