/*
 * Maps FiltroOpcion, the options of a filter, onto PLN_FILTROS_OPCIONES for SQLite. Options are
 * numbered within their filter through the key (FiltroCod, NOpcion). They appear on Filtro as
 * OpcionesGlobales and are deleted with it. Their per-field values live in
 * PLN_FILTROS_OPCIONES_CAMPOS, which refers back to this key.
 */
using System.Text.Json;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(Dalrazo.EF.Servicios.IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltroOpcion
(
    JsonSerializerOptions p_opciones
)
: Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroOpcion>
{
    public const string TABLA = "PLN_FILTROS_OPCIONES";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<FiltroOpcion> entity)
    {
        _ = entity.ToTable(TABLA);

        // The same pair (FiltroCod, NOpcion) is the target of the foreign key from the option's
        // field values.
        _ = entity.HasKey(e => new { e.FiltroCod, e.NOpcion }).HasName(TABLA + "_PK");

        _ = entity.Property(e => e.NOpcion)
              .HasColumnName(nameof(FiltroOpcion.NOpcion).ToUpper())
              .IsRequired()
              ;

        // Each option needs an existing filter. Constraint PLN_FILTROS_OPCIONES_FILTRO_FK deletes
        // the options when the filter is deleted.
        _ = entity.HasOne(e => e.Filtro)
              .WithMany(e => e.OpcionesGlobales)
              .HasForeignKey(e => e.FiltroCod)
              .HasConstraintName(TABLA + "_" + nameof(FiltroOpcion.Filtro).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }


}
