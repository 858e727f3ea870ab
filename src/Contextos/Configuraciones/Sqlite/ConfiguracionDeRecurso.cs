/*
 * Maps Recurso to the PLN_RECURSOS table for SQLite. Configure sets the generated key and the
 * upper-cased columns, and stores the Extra dictionary as JSON text with the injected options. It
 * links each resource to a required Planificacion, which deletes it along with itself, and to a
 * required Categoria, whose deletion is not cascaded.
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
public class ConfiguracionDeRecurso(JsonSerializerOptions p_opciones) : ConfiguradorDeContextoBd<ContextoPlanner, Recurso>
{
    public const string TABLA = "PLN_RECURSOS";

    /// <summary>
    /// Shared by both directions of the Extra conversion, so stored JSON is read back with the same
    /// settings it was written with.
    /// </summary>
    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<Recurso> entity)
    {
        entity.ToTable(TABLA);

        entity.HasKey(e => new { e.Cod })
            .HasName($"{TABLA}_PK");

        entity.Property(e => e.Cod).HasColumnName(nameof(Recurso.Cod).ToUpper())
            .ValueGeneratedOnAdd()
            .IsRequired();
        entity.Property(e => e.Nombre).HasColumnName(nameof(Recurso.Nombre).ToUpper())
            .HasMaxLength(40)
            .IsUnicode()
            .IsRequired();
        // There is no IsRequired call here, so Descripcion's nullability follows EF's convention
        // for the property's declared type.
        entity.Property(e => e.Descripcion).HasColumnName(nameof(Recurso.Descripcion).ToUpper())
            .HasMaxLength(40)
            .IsUnicode();
        // Imagen is non-Unicode and has no length limit.
        entity.Property(e => e.Imagen).HasColumnName(nameof(Recurso.Imagen).ToUpper())
            .IsUnicode(false)
            .IsRequired(false);
        // For example, a dictionary holding one pair is written as a one-entry JSON object. A null
        // dictionary is written as null, and null text reads back as null.
        entity.Property(e => e.Extra).HasColumnName(nameof(Recurso.Extra).ToUpper())
            .IsUnicode()
            .HasConversion(e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                e => e == null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(e, opciones),
                new ValueComparer<Dictionary<string, string>>((e1, e2) => (e1 == null && e2 == null) || (e1 != null && e2 != null && e1.SequenceEqual(e2)),
                    c => c.Aggregate(0, (a, v) => HashCode.Combine(a, HashCode.Combine(v.Key.GetHashCode(),
                        v.Value.GetHashCode()))),
                    c => c.ToDictionary(e => e.Key, e => e.Value)))
            .IsRequired(false);

        entity.HasOne(e => e.Planificacion)
            .WithMany(e => e.Recursos)
            .HasForeignKey(e => e.PlanificacionCod)
            .HasConstraintName($"{TABLA}_{nameof(Planificacion).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();

        // ClientSetNull puts no cascade in the database, unlike the Planificacion link above.
        entity.HasOne(e => e.Categoria)
            .WithMany(e => e.Recursos)
            .HasForeignKey(e => e.CategoriaCod)
            .HasConstraintName($"{TABLA}_{nameof(Categoria).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.ClientSetNull)
            .IsRequired();
    }

}
