/*
 * Maps FiltroValor, what a planning stores for one filter, onto PLN_FILTROS_VALORES for SQLite.
 * The key (PlanificacionCod, FiltroCod) allows at most one row per planning and filter. The row
 * depends on both a Filtro and a Planificacion, and each of the two links has a different delete
 * rule.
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
public class ConfiguracionDeFiltroValor
(
    JsonSerializerOptions p_opciones
)
: Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroValor>
{
    public const string TABLA = "PLN_FILTROS_VALORES";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<FiltroValor> entity)
    {
        _ = entity.ToTable(TABLA);

        _ = entity.HasKey(e => new { e.PlanificacionCod, e.FiltroCod }).HasName(TABLA + "_PK");

        // With NoAction, deleting a filter does not remove the values that use it. While foreign
        // keys are enforced, the database refuses that delete as long as such rows exist.
        _ = entity.HasOne(e => e.Filtro)
              .WithMany(e => e.Valores)
              .HasForeignKey(e => e.FiltroCod)
              .HasConstraintName(TABLA + "_" + nameof(FiltroValor.Filtro).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.NoAction)
              .IsRequired();

        // Deleting a planning deletes its filter values, and through PLN_FILTROS_VALORES_OPCIONES
        // their entries as well.
        _ = entity.HasOne(e => e.Planificacion)
              .WithMany(e => e.Filtros)
              .HasForeignKey(e => e.PlanificacionCod)
              .HasConstraintName(TABLA + "_" + nameof(FiltroValor.Planificacion).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
