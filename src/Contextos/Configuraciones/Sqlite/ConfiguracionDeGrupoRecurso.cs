/*
 * Maps the SQLite link table between groups and resources. Each row pairs one GrupoCod with one
 * RecursoCod, and the composite key allows each pair only once. Both relations are required and
 * cascade, so deleting a group or a resource removes its link rows.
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
public class ConfiguracionDeGrupoRecurso : ConfiguradorDeContextoBd<ContextoPlanner, GrupoRecurso>
{
    public const string TABLA = "PLN_GRUPOS_RECURSOS";
    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<GrupoRecurso> entity)
    {
        _ = entity.ToTable(TABLA);
        // The key runs GrupoCod then RecursoCod and is named PLN_GRUPOS_RECURSOS_PK.
        _ = entity.HasKey(e => new { e.GrupoCod, e.RecursoCod })
                  .HasName($"{TABLA}_PK");

        // The constraint name comes from the navigation name, giving PLN_GRUPOS_RECURSOS_GRUPO_FK.
        _ = entity.HasOne(e => e.Grupo)
                  .WithMany(e => e.Recursos)
                  .HasForeignKey(e => new { e.GrupoCod })
                  .HasConstraintName($"{TABLA}_{nameof(GrupoRecurso.Grupo).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);

        // The same cascade on the resource side, named PLN_GRUPOS_RECURSOS_RECURSO_FK.
        _ = entity.HasOne(e => e.Recurso)
                  .WithMany(e => e.Grupos)
                  .HasForeignKey(e => new { e.RecursoCod })
                  .HasConstraintName($"{TABLA}_{nameof(GrupoRecurso.Recurso).ToUpper()}_FK")
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);
    }
}
