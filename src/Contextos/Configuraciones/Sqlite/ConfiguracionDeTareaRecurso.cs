/*
 * Maps TareaRecurso, the numbered resources of a task, onto the SQLite table PLN_TAREAS_RECURSOS,
 * with a required Tipo and a required link to the owning Tarea.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaRecurso : ConfiguradorDeContextoBd<ContextoPlanner, TareaRecurso>
{
    public const string TABLA = "PLN_TAREAS_RECURSOS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaRecurso> entity)
    {
        entity.ToTable(TABLA);

        // The key is (TareaCod, NRecurso), so each resource number is unique within its task, and
        // the same number may repeat across tasks.
        entity.HasKey(e => new { e.TareaCod, e.NRecurso })
              .HasName($"{TABLA}_PK");

        entity.Property(e => e.Tipo)
              .HasColumnName(nameof(TareaRecurso.Tipo).ToUpper())
              .IsRequired();

        // NRecurso is part of the key and is also mapped explicitly to the column NRECURSO.
        entity.Property(e => e.NRecurso)
              .HasColumnName(nameof(TareaRecurso.NRecurso).ToUpper())
              .IsRequired();

        // Deleting a Tarea removes its resource rows, and the constraint is named
        // PLN_TAREAS_RECURSOS_TAREA_FK.
        entity.HasOne(e => e.Tarea)
              .WithMany(e => e.Recursos)
              .HasForeignKey(e => e.TareaCod)
              .HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
