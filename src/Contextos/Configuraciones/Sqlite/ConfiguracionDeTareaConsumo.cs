/*
 * Maps TareaConsumo, the quantity of an Articulo consumed by a Tarea, onto the SQLite table
 * PLN_TAREAS_CONSUMOS with a composite key and two required parent links.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaConsumo : ConfiguradorDeContextoBd<ContextoPlanner, TareaConsumo>
{
    public const string TABLA = "PLN_TAREAS_CONSUMOS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaConsumo> entity)
    {
        entity.ToTable(TABLA);

        // The key is (TareaCod, ArticuloCod), so a task lists each article at most once and a
        // second row for the same pair is rejected.
        entity.HasKey(e => new { e.TareaCod, e.ArticuloCod })
              .HasName($"{TABLA}_PK");

        entity.Property(e => e.Cantidad)
              .HasColumnName(nameof(TareaConsumo.Cantidad).ToUpper())
              .IsRequired();

        // Deleting a Tarea deletes its consumption rows, while deleting an Articulo is not
        // cascaded. These constraints are named PLN_TAREAS_CONSUMOS_TAREA_FK and
        // PLN_TAREAS_CONSUMOS_ARTICULO_FK.
        entity.HasOne(e => e.Tarea)
              .WithMany(e => e.Consumos)
              .HasForeignKey(e => e.TareaCod)
              .HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

        entity.HasOne(e => e.Articulo)
              .WithMany(e => e.Consumos)
              .HasForeignKey(e => e.ArticuloCod)
              .HasConstraintName($"{TABLA}_{nameof(Articulo).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.NoAction)
              .IsRequired();
    }
}
