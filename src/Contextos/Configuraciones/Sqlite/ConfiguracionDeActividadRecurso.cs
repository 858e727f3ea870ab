/*
 * Maps ActividadRecurso onto PLN_ACTIVIDADES_RECURSOS for SQLite. Each row links an activity to
 * the resource option it uses, and the class is registered as a singleton
 * IConfiguradorDeContextoBd for ContextoPlanner.
 */
namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.Extensions.DependencyInjection;
    using Dalrazo.Bd.Modelos;
    using Dalrazo.EF.Servicios;
    using Dalrazo.Inyecciones.Atributos;
    using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
    
    [Servicio(contratoOImplementacion: typeof(IConfiguradorDeContextoBd<ContextoPlanner>), vida: ServiceLifetime.Singleton)]
    public class ConfiguracionDeActividadRecurso : ConfiguradorDeContextoBd<ContextoPlanner, ActividadRecurso>
    {
        
        public const string TABLA = "PLN_ACTIVIDADES_RECURSOS";
        
        public override ControladorBD Controlador => ControladorBD.SqLite;
        
        public override void Configure(EntityTypeBuilder<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso> entity)
        {
            entity.ToTable(TABLA);
            // There is one row per activity and resource number; NRecurso is also part of the
            // option foreign key, so the option must belong to that same resource number.
            entity.HasKey(e => new { ActividadCod = e.ActividadCod, NRecurso = e.NRecurso }).HasName($"{TABLA}_PK");
            // The option is found by task code, resource number and option number. With NoAction,
            // EF does not cascade the deletion of an option to these rows and leaves it to the
            // database constraint.
            entity.HasOne(d => d.Opcion).WithMany(p => p.Actividades).HasForeignKey(d => new { TareaCod = d.TareaCod, NRecurso = d.NRecurso, NOpcion = d.NOpcion }).HasConstraintName($"{TABLA}_{nameof(ActividadRecurso.Opcion).ToUpper()}_FK").OnDelete(DeleteBehavior.NoAction).IsRequired(true);
            // Deleting the activity removes its resource rows.
            entity.HasOne(d => d.Actividad).WithMany(p => p.Recursos).HasForeignKey(d => d.ActividadCod).HasConstraintName($"{TABLA}_{nameof(Actividad).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
        }
    }
}
