/*
 * Input with login fields and Password, AuthType, optional IsletmeId/FirmaId/SubeId, two admin
 * flags, application ids and NavYetki rows.
 */
using System.Collections.Generic;
using System.Security.Principal;

public class KullaniciKaydetDto
{
    public string? Email { get; set; }
    public string UserName { get; set; } = null!;
    public string? Telefon { get; set; }
    public string Name { get; set; } = null!;
    public string SurName { get; set; } = null!;
    public string Password { get; set; } = null!;
    public string AuthType { get; set; } = null!;
    /// <summary>
    /// The three ids are nullable, so a caller may leave any of them out.
    /// </summary>
    public long? IsletmeId { get; set; }
    public long? FirmaId { get; set; }
    public long? SubeId { get; set; }
    public List<ApplicationIdlistDto> ApplicationIdlist { get; set; } = null!;

    public bool IsAdmin { get; set; }
    public bool IsSuperAdmin { get; set; }

    public List<NavYetki> NavYetki { get; set; } = null!;
}

/// <summary>
/// Wraps one long Id, so each ApplicationIdlist entry is an object rather than a bare number.
/// </summary>
public class ApplicationIdlistDto
{
    public long Id { get; set; }
}
