/*
 * Maps FiltroValorOpcionCampo rows for SQLite. Each row stores one value for one field of a filter
 * option, keyed by planning, filter, option number and field number. Valor is persisted as JSON
 * text using the injected serializer options. Each row has two required relations, one to its
 * option and one to its field.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltroValorOpcionCampo : ConfiguradorDeContextoBd<ContextoPlanner, FiltroValorOpcionCampo>
{
    /// <summary>
    /// Table name, also the prefix for key and constraint names; the primary key, for example,
    /// becomes PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK.
    /// </summary>
    public const string TABLA = "PLN_FILTROS_VALORES_OPCIONES_CAMPOS";

    /// <summary>
    /// Used by both conversion directions, so writes and reads share the same JSON settings.
    /// </summary>
    private readonly JsonSerializerOptions opciones;
    public override ControladorBD Controlador => ControladorBD.SqLite;

    public ConfiguracionDeFiltroValorOpcionCampo(JsonSerializerOptions p_opciones) => opciones = p_opciones;

    public override void Configure(EntityTypeBuilder<FiltroValorOpcionCampo> entity)
    {
        _ = entity.ToTable(TABLA);
        _ = entity.HasKey(e => new { e.PlanificacionCod, e.FiltroCod, e.NOpcion, e.NCampo })
                  .HasName(TABLA + "_PK");

        // A non-null value is written as JSON text and read back through Deserialize<object>,
        // which in System.Text.Json gives a JsonElement rather than the original type; null stays
        // null in a nullable column.
        _ = entity.Property(e => e.Valor).HasColumnName(nameof(FiltroValorOpcionCampo.Valor).ToUpper())
                                             .IsUnicode(true)
                                             .HasConversion(e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                                                            e => e == null ? null : JsonSerializer.Deserialize<object>(e, opciones))
                                             .IsRequired(false);

        // The foreign key reuses the first three key columns, and deleting an option deletes its
        // field values.
        _ = entity.HasOne(e => e.Opcion)
                  .WithMany(e => e.Campos)
                  .HasForeignKey(e => new { e.PlanificacionCod, e.FiltroCod, e.NOpcion })
                  .HasConstraintName($"{TABLA}_{nameof(FiltroValorOpcionCampo.Opcion).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);

        // Only FiltroCod and NCampo point at the field, and deleting a field does not cascade to
        // these rows.
        _ = entity.HasOne(e => e.Campo)
                  .WithMany(e => e.Valores)
                  .HasForeignKey(e => new { e.FiltroCod, e.NCampo })
                  .HasConstraintName($"{TABLA}_{nameof(FiltroValorOpcionCampo.Campo).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.NoAction)
                  .IsRequired(true);
    }
}
