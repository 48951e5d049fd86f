/*
 * Each test instance opens its own in-memory SQLite connection and creates the schema on it. xUnit
 * builds a new instance for every test, so each test starts with an empty database. Save writes
 * rows through one context and returns a second one, so the assertions see what was actually
 * persisted. The tests cover table names, round trips, members that are not stored, camel-case
 * JSON binding, and the length and Required limits of SystemKaynak and SystemPage.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using GalbeLor.CMS.Model;
using Galbelor.System.Model.Entities;
using Galbelor.System.Model.Enums;
using Galbelor.System.Model.ViewModel;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class EntityTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while its connection stays open. Every context built
    /// from these options shares this one database.
    /// </summary>
    readonly SqliteConnection connection = new("Data Source=:memory:");
    readonly DbContextOptions<ExampleDbContext> options;

    public EntityTests()
    {
        // The connection is opened first and stays open. If EF opened and closed it, the schema
        // would vanish before the test ran.
        connection.Open();
        options = new DbContextOptionsBuilder<ExampleDbContext>().UseSqlite(connection).Options;
        using var db = new ExampleDbContext(options);
        db.Database.EnsureCreated();
    }

    /// <summary>
    /// Closing the connection drops the database.
    /// </summary>
    public void Dispose() => connection.Dispose();

    /// <summary>
    /// Saves the rows through one context and hands back a second one for reading them.
    /// </summary>
    ExampleDbContext Save(params object[] rows)
    {
        // The writing context is disposed before reading, so the reads cannot be served from its
        // tracked entities.
        using (var db = new ExampleDbContext(options))
        {
            // AddRange finds each row's DbSet from its runtime type, so one call can mix entity
            // types.
            db.AddRange(rows);
            db.SaveChanges();
        }
        // The caller owns this context and must dispose it.
        return new ExampleDbContext(options);
    }

    static List<ValidationResult> Validate(object entity)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void Schema_HoldsTheTablesTheAttributesName()
    {
        using var command = connection.CreateCommand();
        // Excludes SQLite's internal tables. ORDER BY makes the list comparable to the expected
        // array.
        command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name";
        using var reader = command.ExecuteReader();
        var tables = new List<string>();
        while (reader.Read())
            tables.Add(reader.GetString(0));

        Assert.Equal(["TblCMSAppMenu", "TblCMSNavYetki", "TblGeneralIslemTipi", "TblGeneralLisans", "TblGeneralLisansKullanici", "TblGeneralLisansYetki",
            "TblSSOAppEnvironment", "TblSystemKaynak", "TblSystemPage", "VwSystemKaynakInfo"], tables);
    }

    [Fact]
    public void Licence_WithSeatAndRight_IsReadBack()
    {
        // BaslangicTarihi is left at its default.
        var lisans = new GeneralLisans { IsletmeId = 1, FirmaId = 2, KullaniciSayisi = 5, DenemeSurumu = true, BitisTarihi = new DateTime(2027, 1, 31) };
        // Saved and disposed first, so lisans.Id is assigned before the seat refers to it.
        Save(lisans).Dispose();
        using var read = Save(new GeneralLisansKullanici { MasterId = lisans.Id, KullaniciId = 7 }, new GeneralLisansYetki { KullaniciId = 7, Admin = true, Type = 3 });

        var stored = read.GeneralLisans.Single();
        // Comparing tuples checks three values in one assertion.
        Assert.Equal((5, true, new DateTime(2027, 1, 31)), (stored.KullaniciSayisi, stored.DenemeSurumu, stored.BitisTarihi));
        Assert.Equal(7, read.GeneralLisansKullanici.Single(s => s.MasterId == stored.Id).KullaniciId);
        var yetki = read.GeneralLisansYetki.Single();
        Assert.Equal((true, 3), (yetki.Admin, yetki.Type));
    }

    [Fact]
    public void Resource_PassingValidation_IsStoredWithItsTip_AndViewRowsCarryApplicationName()
    {
        // 250 characters is the longest Aciklama that passes; the validation test shows 251 is
        // refused.
        var kaynak = new SystemKaynak { Aciklama = new string('a', 250), TabloAdi = "TblSatis", Tip = (int)KaynakSecimTip.Property };
        Assert.Empty(Validate(kaynak));

        using var db = Save(kaynak, new VwSystemKaynakInfo { Aciklama = "Total", ApplicationName = "Sales" });

        // The stored int converts back to the same enum member.
        Assert.Equal(KaynakSecimTip.Property, (KaynakSecimTip?)db.SystemKaynak.Single().Tip);
        Assert.Equal("Sales", db.VwSystemKaynakInfo.Single().ApplicationName);
    }

    [Fact]
    public void Page_IsVisibleUnlessSet()
    {
        // The first page never sets IsVisible but still reads back as true.
        using var db = Save(new SystemPage { PageUrl = "/home" }, new SystemPage { PageUrl = "/hidden", IsVisible = false });

        Assert.True(db.SystemPage.Single(p => p.PageUrl == "/home").IsVisible);
        Assert.False(db.SystemPage.Single(p => p.PageUrl == "/hidden").IsVisible);
    }

    [Fact]
    public void MenuAndRight_AreStored_ButNotTheRightsName()
    {
        using var db = Save(new AppMenu { Adi = "Reports", Url = "/reports", MasterId = 1 }, new NavYetki { Adi = "Reports", KulGrupId = 2, Okuma = true });

        Assert.Equal("/reports", db.AppMenu.Single(m => m.Adi == "Reports").Url);
        var right = db.NavYetki.Single();
        Assert.True(right.Okuma);
        // Adi was set before saving but reads back null, so it is not a stored column.
        Assert.Null(right.Adi);
    }

    [Fact]
    public void TransactionTypeAndSsoEnvironment_AreStored_ButNotParam()
    {
        using var db = Save(new GeneralIslemTipi { IslemTipi = "Sale", IslemSeriGoster = true }, new SSOAppEnvironment { Host = "localhost", ParamStr = "{\"a\":1}", Param = new object() });

        Assert.True(db.GeneralIslemTipi.Single(t => t.IslemTipi == "Sale").IslemSeriGoster);
        var environment = db.SSOAppEnvironment.Single();
        Assert.Equal("{\"a\":1}", environment.ParamStr);
        // ParamStr makes the round trip, but Param comes back null.
        Assert.Null(environment.Param);
    }

    [Fact]
    public void SaveRequests_BindFromWebJson()
    {
        // JsonSerializerOptions.Web matches camel-case names such as userName to the properties
        // and binds the nested lists.
        var kullanici = JsonSerializer.Deserialize<KullaniciKaydetDto>("""{"userName":"ali","firmaId":2,"applicationIdlist":[{"id":5}],"navYetki":[{"navigationId":3,"okuma":true}]}""", JsonSerializerOptions.Web)!;
        var grup = JsonSerializer.Deserialize<GrupKaydetDto>("""{"kod":"G1","subeId":4,"navYetki":[{"kulGrupId":9,"silme":true}]}""", JsonSerializerOptions.Web)!;

        Assert.Equal(("ali", 2L, 5L, 3L), (kullanici.UserName, kullanici.FirmaId, kullanici.ApplicationIdlist.Single().Id, kullanici.NavYetki.Single().NavigationId));
        Assert.Equal(("G1", 4L, 9L), (grup.Kod, grup.SubeId, grup.NavYetki.Single().KulGrupId));
        // Entries in applicationIdlist must be objects. A bare number like 5 cannot bind, so
        // deserializing throws.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<KullaniciKaydetDto>("""{"applicationIdlist":[5]}""", JsonSerializerOptions.Web));
    }

    [Fact]
    public void Validation_RefusesEachBrokenRule()
    {
        // One character past the 250 limit.
        var tooLong = new string('x', 251);
        (object Entity, string Member)[] cases =
        [
            (new SystemKaynak(), "Aciklama"),
            (new SystemKaynak { Aciklama = tooLong }, "Aciklama"),
            (new SystemKaynak { Aciklama = "a", Kaynak = tooLong }, "Kaynak"),
            (new SystemKaynak { Aciklama = "a", Yer = tooLong }, "Yer"),
            (new SystemKaynak { Aciklama = "a", TabloAdi = tooLong }, "TabloAdi"),
            (new SystemPage(), "PageUrl"),
            (new SystemPage { PageUrl = new string('u', 1001) }, "PageUrl"),
        ];

        // Assert.Single fails if a case yields no errors or several. Each case must break exactly
        // one rule, on the named member.
        foreach (var (entity, member) in cases)
            Assert.Equal(member, Assert.Single(Validate(entity)).MemberNames.Single());
        // 1000 characters is the upper bound for PageUrl that still passes, one below the refused
        // 1001.
        Assert.Empty(Validate(new SystemPage { PageUrl = new string('u', 1000) }));
    }
}
