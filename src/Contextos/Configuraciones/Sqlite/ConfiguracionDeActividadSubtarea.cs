/*
 * Maps ActividadSubtarea onto PLN_ACTIVIDADES_SUBTAREAS for SQLite, storing for each activity the
 * time spent on a subtask. It is registered as a singleton IConfiguradorDeContextoBd for
 * ContextoPlanner, like the other configurators.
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
    public class ConfiguracionDeActividadSubtarea : ConfiguradorDeContextoBd<ContextoPlanner, ActividadSubtarea>
    {
        
        public const string TABLA = "PLN_ACTIVIDADES_SUBTAREAS";
        
        public override ControladorBD Controlador => ControladorBD.SqLite;
        
        public override void Configure(EntityTypeBuilder<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea> entity)
        {
            entity.ToTable(TABLA);
            // There is one row per activity and subtask code.
            entity.HasKey(e => new { ActividadCod = e.ActividadCod, SubtareaCod = e.SubtareaCod }).HasName($"{TABLA}_PK");
            // Tiempo is required and stored in the column TIEMPO.
            entity.Property(e => e.Tiempo).HasColumnName(nameof(ActividadSubtarea.Tiempo).ToUpper()).IsRequired(true);
            entity.HasOne(d => d.Actividad).WithMany(p => p.Subtareas).HasForeignKey(d => d.ActividadCod).HasConstraintName($"{TABLA}_{nameof(Actividad).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            // The subtask is identified by the task code plus the subtask code. Both links
            // cascade, so deleting either the activity or the subtask removes the row; this
            // constraint is named PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK.
            entity.HasOne(d => d.Subtarea).WithMany(p => p.Actividades).HasForeignKey(d => new { TareaCod = d.TareaCod, SubtareaCod = d.SubtareaCod }).HasConstraintName($"{TABLA}_{nameof(Subtarea).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
        }
    }
}
