/*
 * Gives Entity Framework Core one DbSet per entity, so that EnsureCreated builds a table for each
 * and queries can reach them. Table names come from the entities' own attributes, and the schema
 * test lists them all. VwSystemKaynakInfo is created as an ordinary table like the others.
 */
using GalbeLor.CMS.Model;
using Galbelor.System.Model.Entities;
using Galbelor.System.Model.ViewModel;
using Microsoft.EntityFrameworkCore;

/// <summary>
/// The caller's context: one DbSet for each entity, mapped by the entities' own attributes.
/// </summary>
public class ExampleDbContext : DbContext
{
    /// <summary>
    /// The options choose the provider. Program passes a SQLite file, and the tests pass one shared
    /// in-memory connection.
    /// </summary>
    public ExampleDbContext(DbContextOptions<ExampleDbContext> options) : base(options) { }

    /// <summary>
    /// DbContext fills its DbSet properties when it is constructed, so null! only silences the
    /// nullable warnings.
    /// </summary>
    public DbSet<GeneralLisans> GeneralLisans { get; set; } = null!;
    public DbSet<GeneralLisansKullanici> GeneralLisansKullanici { get; set; } = null!;
    public DbSet<GeneralLisansYetki> GeneralLisansYetki { get; set; } = null!;
    public DbSet<SystemKaynak> SystemKaynak { get; set; } = null!;
    public DbSet<SystemPage> SystemPage { get; set; } = null!;
    public DbSet<VwSystemKaynakInfo> VwSystemKaynakInfo { get; set; } = null!;
    public DbSet<GeneralIslemTipi> GeneralIslemTipi { get; set; } = null!;
    public DbSet<NavYetki> NavYetki { get; set; } = null!;
    public DbSet<SSOAppEnvironment> SSOAppEnvironment { get; set; } = null!;
    public DbSet<AppMenu> AppMenu { get; set; } = null!;
}
