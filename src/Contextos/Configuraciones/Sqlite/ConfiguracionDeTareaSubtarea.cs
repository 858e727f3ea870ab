/*
 * Maps TareaSubtarea to PLN_TAREAS_SUBTAREAS for the SQLite controller. Each row links a Tarea and
 * a Subtarea and carries a required Tiempo, with a pair key and two required foreign keys.
 */
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaSubtarea : ConfiguradorDeContextoBd<ContextoPlanner,TareaSubtarea>
{
    public const string TABLA = "PLN_TAREAS_SUBTAREAS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaSubtarea> entity)
    {
        entity.ToTable(TABLA);

        // There is one row per task and subtask pair, so adding the same subtask to a task twice
        // violates the PLN_TAREAS_SUBTAREAS_PK key.
        entity.HasKey(e => new
        {
            e.TareaCod,
            e.SubtareaCod
        }).HasName($"{TABLA}_PK");

        entity.Property(e => e.Tiempo)
            .HasColumnName(nameof(TareaSubtarea.Tiempo).ToUpper())
            .IsRequired();

        entity.HasOne(e => e.Tarea)
            .WithMany(e => e.Subtareas)
            .HasForeignKey(e => e.TareaCod)
            .HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
        
        // Unlike the Tarea side, NoAction means deleting a Subtarea does not remove the rows that
        // use it.
        entity.HasOne(e => e.Subtarea)
            .WithMany(e => e.Tareas)
            .HasForeignKey(e => e.SubtareaCod)
            .HasConstraintName($"{TABLA}_{nameof(Subtarea).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.NoAction)
            .IsRequired();

    }
}
