/*
 * Maps TareaRecursoOpcion rows to the PLN_TAREAS_RECURSOS_OPCIONES table through Entity Framework
 * Core's fluent builder, for the SQLite controller. Configure sets a three-part key, upper-cased
 * column names and two required cascading foreign keys, to TareaRecurso and to Recurso.
 */
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTareaRecursoOpcion : ConfiguradorDeContextoBd<ContextoPlanner,TareaRecursoOpcion>
{
    public const string TABLA = "PLN_TAREAS_RECURSOS_OPCIONES";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<TareaRecursoOpcion> entity)
    {
        entity.ToTable(TABLA);

        // The key is named PLN_TAREAS_RECURSOS_OPCIONES_PK, so two options with the same NOpcion
        // under one task and resource number clash.
        entity.HasKey(e => new
        {
            e.TareaCod,
            e.NRecurso,
            e.NOpcion
        }).HasName($"{TABLA}_PK");

        // nameof(...).ToUpper() turns the property name NOpcion into the column name NOPCION.
        entity.Property(e => e.NOpcion)
            .HasColumnName(nameof(TareaRecursoOpcion.NOpcion).ToUpper())
            .IsRequired();
        
        entity.Property(e => e.Porcentaje)
            .HasColumnName(nameof(TareaRecursoOpcion.Porcentaje).ToUpper())
            .IsRequired();

        // TareaCod and NRecurso are both key parts and the foreign key, so they must match the
        // TareaRecurso key; deleting that TareaRecurso deletes its options.
        entity.HasOne(e => e.TareaRecurso)
            .WithMany(e => e.Opciones)
            .HasForeignKey(e => new { e.TareaCod, e.NRecurso })
            .HasConstraintName($"{TABLA}_{nameof(TareaRecurso).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();

        entity.HasOne(e => e.Recurso)
            .WithMany(e => e.Opciones)
            .HasForeignKey(e => new { e.RecursoCod})
            .HasConstraintName($"{TABLA}_{nameof(Recurso).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
    }
}
