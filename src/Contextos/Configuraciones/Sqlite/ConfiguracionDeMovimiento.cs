/*
 * Maps Movimiento to the PLN_MOVIMIENTOS table for SQLite. Configure sets the key, each column
 * under its upper-cased property name, a JSON text conversion for the Extra dictionary, and a
 * cascading link to the owning Articulo. The injected JSON options serve only that conversion.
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

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeMovimiento(JsonSerializerOptions p_opciones) : ConfiguradorDeContextoBd<ContextoPlanner, Movimiento>
{
    public const string TABLA = "PLN_MOVIMIENTOS";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<Movimiento> entity)
    {
        entity.ToTable(TABLA);

        // Primary key constraint named PLN_MOVIMIENTOS_PK.
        entity.HasKey(e => new { e.Cod })
            .HasName($"{TABLA}_PK");

        // Column names are the property names upper-cased, so Cantidad maps to CANTIDAD. Cod is
        // generated on insert.
        entity.Property(e => e.Cod).HasColumnName(nameof(Movimiento.Cod).ToUpper())
            .ValueGeneratedOnAdd()
            .IsRequired();
        entity.Property(e => e.Fecha).HasColumnName(nameof(Movimiento.Fecha).ToUpper())
            .IsRequired();
        // The only optional text column, capped at 100 characters.
        entity.Property(e => e.Concepto).HasColumnName(nameof(Movimiento.Concepto).ToUpper())
            .HasMaxLength(100)
            .IsUnicode()
            .IsRequired(false);
        entity.Property(e => e.Cantidad).HasColumnName(nameof(Movimiento.Cantidad).ToUpper())
            .IsRequired();
        // Null stays null both ways. The comparer snapshots a copy, so edits made inside the
        // dictionary are detected. Two values match when both are null, or when both hold the same
        // pairs in the same enumeration order.
        entity.Property(e => e.Extra).HasColumnName(nameof(Movimiento.Extra).ToUpper())
            .IsUnicode()
            .HasConversion(e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                e => e == null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(e, opciones),
                new ValueComparer<Dictionary<string, string>>((e1, e2) => (e1 == null && e2 == null) || (e1 != null && e2 != null && e1.SequenceEqual(e2)),
                    c => c.Aggregate(0, (a, v) => HashCode.Combine(a, HashCode.Combine(v.Key.GetHashCode(),
                        v.Value.GetHashCode()))),
                    c => c.ToDictionary(e => e.Key, e => e.Value)))
            .IsRequired(false);

        // Deleting an Articulo deletes its movements; the constraint is named
        // PLN_MOVIMIENTOS_ARTICULO_FK.
        entity.HasOne(e => e.Articulo)
            .WithMany(e => e.Movimientos)
            .HasForeignKey(e => e.ArticuloCod)
            .HasConstraintName($"{TABLA}_{nameof(Articulo).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();

    }
}
