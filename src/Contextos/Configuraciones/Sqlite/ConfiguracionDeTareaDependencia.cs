/*
 * Maps TareaDependencia, a link between two tasks, onto a SQLite table whose rows pair a dependent
 * task with the task it depends on.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaDependencia : ConfiguradorDeContextoBd<ContextoPlanner, TareaDependencia>
{
    public const string TABLA = "PLN_TAREAS_DEPENDENCIASS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaDependencia> entity)
    {
        entity.ToTable(TABLA);

        // The key is (DependienteCod, DependenciaCod), so the same ordered pair can be stored only
        // once, while the reverse pair is a separate row.
        entity.HasKey(e => new { e.DependienteCod, e.DependenciaCod })
              .HasName($"{TABLA}_PK");

        // This side fills the dependent task's Dependencias collection, and its constraint name
        // ends in DEPENDIENTE_FK.
        entity.HasOne(e => e.Dependiente)
              .WithMany(e => e.Dependencias)
              .HasForeignKey(e => e.DependienteCod)
              .HasConstraintName($"{TABLA}_{nameof(TareaDependencia.Dependiente).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

        // This side fills Dependientes. Both links cascade, so deleting a task removes every row
        // where it appears on either side.
        entity.HasOne(e => e.Dependencia)
              .WithMany(e => e.Dependientes)
              .HasForeignKey(e => e.DependenciaCod)
              .HasConstraintName($"{ TABLA}_{nameof(TareaDependencia.Dependencia).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
