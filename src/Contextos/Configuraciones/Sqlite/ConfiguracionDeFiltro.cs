/*
 * Maps the Filtro entity onto the PLN_FILTROS table in the SQLite model of ContextoPlanner.
 * Configure receives EF Core's builder for Filtro and sets the table, key, column names,
 * nullability and the link to its Configuracion. Each column name is the property name
 * upper-cased, and each constraint name begins with TABLA.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// The Servicio attribute names IConfiguradorDeContextoBd&lt;ContextoPlanner&gt; and a singleton
/// lifetime. Configure keeps no state between calls, so a single instance can serve every model
/// build.
/// </summary>
[Servicio(typeof(Dalrazo.EF.Servicios.IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltro
    : Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, Filtro>
{
    /// <summary>
    /// Also the prefix of the constraint names built below, such as PLN_FILTROS_PK and
    /// PLN_FILTROS_CONFIGURACION_FK, so renaming it renames those too.
    /// </summary>
    public const string TABLA = "PLN_FILTROS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<Filtro> entity)
    {
        _ = entity.ToTable(TABLA);

        // A single-column key wrapped in an anonymous type; the key constraint is named
        // PLN_FILTROS_PK.
        _ = entity.HasKey(e => new { e.Cod }).HasName(TABLA + "_PK");

        // Column COD. ValueGeneratedOnAdd tells EF Core that a new Filtro left with the default
        // Cod gets a generated key when it is inserted.
        _ = entity.Property(e => e.Cod)
              .HasColumnName(nameof(Filtro.Cod).ToUpper())
              .ValueGeneratedOnAdd()
              .IsRequired()
              ;

        // Nombre is limited to 40 characters in the model, but SQLite itself does not enforce
        // declared text lengths.
        _ = entity.Property(e => e.Nombre)
              .HasColumnName(nameof(Filtro.Nombre).ToUpper())
              .HasMaxLength(40)
              .IsUnicode()
              .IsRequired()
              ;

        _ = entity.Property(e => e.Seccion)
              .HasColumnName(nameof(Filtro.Seccion).ToUpper())
              .IsRequired()
              ;

        // EtiquetaSeccion and Etiqueta map to the nullable columns ETIQUETASECCION and ETIQUETA.
        _ = entity.Property(e => e.EtiquetaSeccion)
              .HasColumnName(nameof(Filtro.EtiquetaSeccion).ToUpper())
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.Etiqueta)
              .HasColumnName(nameof(Filtro.Etiqueta).ToUpper())
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.TipoValores)
              .HasColumnName(nameof(Filtro.TipoValores).ToUpper())
              .IsRequired()
              ;

        _ = entity.Property(e => e.CantidadMin)
              .HasColumnName(nameof(Filtro.CantidadMin).ToUpper())
              .IsRequired()
              ;

        // CantidadMax may be NULL, while CantidadMin may not.
        _ = entity.Property(e => e.CantidadMax)
              .HasColumnName(nameof(Filtro.CantidadMax).ToUpper())
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.Repetible)
              .HasColumnName(nameof(Filtro.Repetible).ToUpper())
              .IsRequired()
              ;

        // Every filter must point at a Configuracion through ConfiguracionCod, and deleting that
        // configuration deletes its filters.
        _ = entity.HasOne(e => e.Configuracion)
              .WithMany(e => e.Filtros)
              .HasForeignKey(e => e.ConfiguracionCod)
              .HasConstraintName(TABLA + "_" + nameof(Filtro.Configuracion).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
