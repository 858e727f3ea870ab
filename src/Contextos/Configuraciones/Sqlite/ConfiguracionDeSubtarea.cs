/*
 * Maps Subtarea to the PLN_SUBTAREAS table for SQLite. The mapping has a generated key, a required
 * name and type, a required Ajustable flag, an optional Extra dictionary kept as JSON, and a
 * cascading link to the owning Configuracion.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps Subtarea to TABLA; the injected JSON options serve the Extra conversion.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeSubtarea(JsonSerializerOptions p_opciones) : ConfiguradorDeContextoBd<ContextoPlanner, Subtarea>
{
    public const string TABLA = "PLN_SUBTAREAS";

    /// <summary>
    /// Used by both Serialize and Deserialize in the Extra conversion. The comparer beside them
    /// snapshots a copy of the dictionary, and it sees a change when the pairs differ or when their
    /// enumeration order differs.
    /// </summary>
    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    /// <summary>
    /// Every property configured here is required except Extra.
    /// </summary>
    public override void Configure(EntityTypeBuilder<Subtarea> entity)
    {
        entity.ToTable(TABLA);

        // Single-column key named PLN_SUBTAREAS_PK; Cod is generated on insert.
        entity.HasKey(e => new { e.Cod })
            .HasName($"{TABLA}_PK");

        entity.Property(e => e.Cod).HasColumnName(nameof(Subtarea.Cod).ToUpper())
            .ValueGeneratedOnAdd()
            .IsRequired();
        // Column names are the property names upper-cased, so Ajustable becomes AJUSTABLE.
        entity.Property(e => e.Nombre).HasColumnName(nameof(Subtarea.Nombre).ToUpper())
            .HasMaxLength(40)
            .IsUnicode()
            .IsRequired();
        // Tipo is stored as text through its string conversion, within 20 non-Unicode characters.
        entity.Property(e => e.Tipo).HasColumnName(nameof(Subtarea.Tipo).ToUpper())
            .HasConversion<string>()
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired();
        // Ajustable is required, while Extra below may be null.
        entity.Property(e => e.Ajustable).HasColumnName(nameof(Subtarea.Ajustable).ToUpper())
            .IsRequired();
        // Extra is stored as JSON text and null stays null.
        entity.Property(e => e.Extra).HasColumnName(nameof(Subtarea.Extra).ToUpper())
            .IsUnicode()
            .HasConversion(e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                e => e == null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(e, opciones),
                new ValueComparer<Dictionary<string, string>>((e1, e2) => (e1 == null && e2 == null) || (e1 != null && e2 != null && e1.SequenceEqual(e2)),
                    c => c.Aggregate(0, (a, v) => HashCode.Combine(a, HashCode.Combine(v.Key.GetHashCode(),
                        v.Value.GetHashCode()))),
                    c => c.ToDictionary(e => e.Key, e => e.Value)))
            .IsRequired(false);

        // Deleting a Configuracion deletes its subtasks.
        entity.HasOne(e => e.Configuracion)
            .WithMany(e => e.Subtareas)
            .HasForeignKey(e => e.ConfiguracionCod)
            .HasConstraintName($"{TABLA}_{nameof(Configuracion).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
    }
}
