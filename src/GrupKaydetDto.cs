/*
 * Input with ids, Kod, Aciklama and a NavYetki list; the null! initializers leave these null until
 * assigned.
 */
using System.Collections.Generic;

public class GrupKaydetDto
{
    public long Id { get; set; }
    public long IsletmeId { get; set; }
    public long FirmaId { get; set; }
    public long SubeId { get; set; }
    public string Kod { get; set; } = null!;
    public string Aciklama { get; set; } = null!;
    public List<NavYetki> NavYetki { get; set; } = null!;
}
