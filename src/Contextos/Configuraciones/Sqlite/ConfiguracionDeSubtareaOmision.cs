/*
 * Maps SubtareaOmision, a pairing of one Subtarea with one Categoria, to PLN_SUBTAREAS_OMISIONES
 * for SQLite. Only the two key columns are configured, and no column names are set, so those names
 * follow EF's naming convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeSubtareaOmision : ConfiguradorDeContextoBd<ContextoPlanner, SubtareaOmision>
{
    public const string TABLA = "PLN_SUBTAREAS_OMISIONES";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<SubtareaOmision> entity)
    {
        entity.ToTable(TABLA);

        // The pair is the key, so the same Subtarea and Categoria cannot be paired twice.
        entity.HasKey(e => new { e.SubtareaCod, e.CategoriaCod })
            .HasName($"{TABLA}_PK");

        // Deleting a Subtarea removes its rows here.
        entity.HasOne(e => e.Subtarea)
            .WithMany(e => e.Omisiones)
            .HasForeignKey(e => e.SubtareaCod)
            .HasConstraintName($"{TABLA}_{nameof(Subtarea).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();

        // Deleting a Categoria is not cascaded here; the constraint is
        // PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK.
        entity.HasOne(e => e.Categoria)
            .WithMany(e => e.Omisiones)
            .HasForeignKey(e => e.CategoriaCod)
            .HasConstraintName($"{TABLA}_{nameof(Categoria).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.ClientSetNull)
            .IsRequired();
    }
}
