/*
 * Maps FiltroValorOpcion, the numbered entries under one filter value of a planning, onto
 * PLN_FILTROS_VALORES_OPCIONES for SQLite. Each row extends the FiltroValor key with NValor and is
 * removed together with its parent value.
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
public class ConfiguracionDeFiltroValorOpcion
(
    JsonSerializerOptions p_opciones
)
: Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroValorOpcion>
{
    public const string TABLA = "PLN_FILTROS_VALORES_OPCIONES";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<FiltroValorOpcion> entity)
    {
        _ = entity.ToTable(TABLA);

        // NValor numbers entries within one planning and filter. For example, (3, 7, 1) and (3, 7,
        // 2) are two entries for filter 7 in planning 3.
        _ = entity.HasKey(e => new { e.PlanificacionCod, e.FiltroCod, e.NValor }).HasName(TABLA + "_PK");

        _ = entity.Property(e => e.NValor)
              .HasColumnName(nameof(FiltroValorOpcion.NValor).ToUpper())
              .IsRequired()
              ;


        // The composite foreign key (PlanificacionCod, FiltroCod) must match an existing
        // FiltroValor. Deleting that value, or the planning above it, deletes these rows.
        _ = entity.HasOne(e => e.Valor)
              .WithMany(e => e.Opciones)
              .HasForeignKey(e => new { e.PlanificacionCod, e.FiltroCod })
              .HasConstraintName(TABLA + "_" + nameof(FiltroValorOpcion.Valor).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
