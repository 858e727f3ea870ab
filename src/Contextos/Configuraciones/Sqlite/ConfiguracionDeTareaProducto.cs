/*
 * Maps TareaProducto, the quantity of an Articulo produced by a Tarea, onto the SQLite table
 * PLN_TAREAS_PRODUCTOS, mirroring the consumption mapping with separate collections.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaProducto : ConfiguradorDeContextoBd<ContextoPlanner, TareaProducto>
{
    public const string TABLA = "PLN_TAREAS_PRODUCTOS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaProducto> entity)
    {
        entity.ToTable(TABLA);

        // The key is (TareaCod, ArticuloCod), so each article appears at most once among a task's
        // products.
        entity.HasKey(e => new { e.TareaCod, e.ArticuloCod })
              .HasName($"{TABLA}_PK");

        entity.Property(e => e.Cantidad)
              .HasColumnName(nameof(TareaProducto.Cantidad).ToUpper())
              .IsRequired();

        // Deleting a Tarea deletes its product rows, and the constraint is named
        // PLN_TAREAS_PRODUCTOS_TAREA_FK.
        entity.HasOne(e => e.Tarea)
              .WithMany(e => e.Productos)
              .HasForeignKey(e => e.TareaCod)
              .HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

        // Deleting an Articulo is not cascaded to these rows, and the constraint is named
        // PLN_TAREAS_PRODUCTOS_ARTICULO_FK.
        entity.HasOne(e => e.Articulo)
              .WithMany(e => e.Productos)
              .HasForeignKey(e => e.ArticuloCod)
              .HasConstraintName($"{TABLA}_{nameof(Articulo).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.NoAction)
              .IsRequired();
    }
}
