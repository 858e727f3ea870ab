/*
 * Maps the SQLite link table between groups and tasks. Each row pairs one GrupoCod with one
 * TareaCod, and the composite key allows each pair only once. Both relations are required and
 * cascade, so deleting a group or a task removes its link rows.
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
public class ConfiguracionDeGrupoTarea : ConfiguradorDeContextoBd<ContextoPlanner, GrupoTarea>
{
    public const string TABLA = "PLN_GRUPOS_TAREAS";
    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<GrupoTarea> entity)
    {
        _ = entity.ToTable(TABLA);
        // The key runs GrupoCod then TareaCod and is named PLN_GRUPOS_TAREAS_PK.
        _ = entity.HasKey(e => new { e.GrupoCod, e.TareaCod })
                  .HasName($"{TABLA}_PK");

        // The constraint name comes from the navigation name, giving PLN_GRUPOS_TAREAS_GRUPO_FK.
        _ = entity.HasOne(e => e.Grupo)
                  .WithMany(e => e.Tareas)
                  .HasForeignKey(e => new { e.GrupoCod })
                  .HasConstraintName($"{TABLA}_{nameof(GrupoTarea.Grupo).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);

        // The same cascade on the task side, named PLN_GRUPOS_TAREAS_TAREA_FK.
        _ = entity.HasOne(e => e.Tarea)
                  .WithMany(e => e.Grupos)
                  .HasForeignKey(e => new { e.TareaCod })
                  .HasConstraintName($"{TABLA}_{nameof(GrupoTarea.Tarea).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);
    }
}
