/*
 * Creates or opens a SQLite database at the first argument, or example.db if there is none. It
 * checks two resources against their data annotations and adds only the one that passes. It saves
 * a licence, then a seat that points to the licence's generated Id, plus a navigation right. A
 * second context then reads everything back from the file and prints it. The rows are added again
 * on every run, because EnsureCreated does nothing to a database that already exists.
 */
using System.ComponentModel.DataAnnotations;
using Galbelor.System.Model.Entities;
using Galbelor.System.Model.Enums;
using Microsoft.EntityFrameworkCore;

var path = args.Length > 0 ? args[0] : "example.db";
var options = new DbContextOptionsBuilder<ExampleDbContext>().UseSqlite($"Data Source={path}").Options;

using (var db = new ExampleDbContext(options))
{
    db.Database.EnsureCreated();

    // Kaynak is one character over the 250 limit. This resource is only used to print its errors
    // and is never added.
    var refused = new SystemKaynak { Aciklama = "", Kaynak = new string('k', 251) };
    foreach (var error in Check(refused))
        Console.WriteLine($"refused: {error.ErrorMessage}");

    // Tip is stored as an int, so the enum is cast on the way in and cast back when printed.
    var kaynak = new SystemKaynak { Aciklama = "Sales total", Kaynak = "Satis", Tip = (int)KaynakSecimTip.Toplam };
    if (Check(kaynak).Count == 0)
        db.SystemKaynak.Add(kaynak);

    var lisans = new GeneralLisans { IsletmeId = 1, FirmaId = 1, KullaniciSayisi = 1, BaslangicTarihi = DateTime.Today, BitisTarihi = DateTime.Today.AddYears(1) };
    db.GeneralLisans.Add(lisans);
    // Saving here lets the database assign lisans.Id. Without this save, the seat below would get
    // MasterId 0.
    db.SaveChanges();

    db.GeneralLisansKullanici.Add(new GeneralLisansKullanici { IsletmeId = 1, FirmaId = 1, MasterId = lisans.Id, KullaniciId = 7 });
    db.NavYetki.Add(new NavYetki { Adi = "Reports", KulGrupId = 2, NavigationId = 3, Okuma = true });
    db.SaveChanges();
}

// A fresh context reads from the database rather than from tracked instances. Members that are not
// stored therefore come back empty.
using (var db = new ExampleDbContext(options))
{
    foreach (var k in db.SystemKaynak)
        Console.WriteLine($"SystemKaynak {k.Id}: {k.Aciklama}, {k.Kaynak}, {(KaynakSecimTip?)k.Tip}");
    foreach (var l in db.GeneralLisans)
        Console.WriteLine($"GeneralLisans {l.Id}: {l.KullaniciSayisi} seat(s) until {l.BitisTarihi:d}, seats taken: {db.GeneralLisansKullanici.Count(s => s.MasterId == l.Id)}");
    foreach (var n in db.NavYetki)
        Console.WriteLine($"NavYetki {n.Id}: group {n.KulGrupId}, navigation {n.NavigationId}, read {n.Okuma}, name '{n.Adi}' (not stored)");
}

// With validateAllProperties set to true, length limits are checked as well as Required. With
// false, only Required would be checked.
static List<ValidationResult> Check(object entity)
{
    var results = new List<ValidationResult>();
    Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
    return results;
}
