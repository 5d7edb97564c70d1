/*
 * Identifiers of a venue: several ident strings and the tenant database Guid, each of which may be
 * null.
 */
namespace Artemis.Shared.Data;

public class GetVenueIdent
{
    public string? AppIdent { get; set; }
    public string? Ident { get; set; }
    public string? PublicIdent { get; set; }
    /// <summary>
    /// tenant database guid
    /// </summary>
    public string? DatabaseGuid { get; set; }
}
