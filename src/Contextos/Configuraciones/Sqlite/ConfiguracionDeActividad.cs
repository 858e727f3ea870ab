/*
 * Maps the Actividad entity onto the PLN_ACTIVIDADES table for SQLite, linking each activity to
 * its scenario, its task and an optional next activity. The Servicio attribute registers the class
 * as a singleton IConfiguradorDeContextoBd for ContextoPlanner, and Configure receives the entity
 * builder and applies the mapping.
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
    public class ConfiguracionDeActividad : ConfiguradorDeContextoBd<ContextoPlanner, Actividad>
    {
        
        /// <summary>
        /// Also used as the prefix of the key and foreign key constraint names, for example
        /// PLN_ACTIVIDADES_PK.
        /// </summary>
        public const string TABLA = "PLN_ACTIVIDADES";
        
        public override ControladorBD Controlador => ControladorBD.SqLite;
        
        public override void Configure(EntityTypeBuilder<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad> entity)
        {
            entity.ToTable(TABLA);
            entity.HasKey(e => new { Cod = e.Cod }).HasName($"{TABLA}_PK");
            // Column names are the property name in upper case, so InicioMin becomes INICIOMIN;
            // ValueGeneratedOnAdd tells EF the key is produced on insert.
            entity.Property(e => e.Cod).HasColumnName(nameof(Actividad.Cod).ToUpper()).ValueGeneratedOnAdd().IsRequired(true);
            entity.Property(e => e.Subcontratada).HasColumnName(nameof(Actividad.Subcontratada).ToUpper()).IsRequired(true);
            entity.Property(e => e.Bloqueada).HasColumnName(nameof(Actividad.Bloqueada).ToUpper()).IsRequired(true);
            entity.Property(e => e.InicioMin).HasColumnName(nameof(Actividad.InicioMin).ToUpper()).IsRequired(false);
            entity.Property(e => e.InicioMax).HasColumnName(nameof(Actividad.InicioMax).ToUpper()).IsRequired(false);
            entity.Property(e => e.FinMin).HasColumnName(nameof(Actividad.FinMin).ToUpper()).IsRequired(false);
            entity.Property(e => e.FinMax).HasColumnName(nameof(Actividad.FinMax).ToUpper()).IsRequired(false);
            // Deleting a scenario, or a task on the next line, also deletes its activities; this
            // constraint is named PLN_ACTIVIDADES_ESCENARIO_FK.
            entity.HasOne(d => d.Escenario).WithMany(p => p.Actividades).HasForeignKey(d => d.EscenarioCod).HasConstraintName($"{TABLA}_{nameof(Escenario).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            entity.HasOne(d => d.Tarea).WithMany(p => p.Actividades).HasForeignKey(d => d.TareaCod).HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            // One-to-one link from an activity to another activity through SiguienteCod, with
            // Previa as the inverse side; deleting the next activity sets SiguienteCod to null in
            // the activity that pointed to it rather than deleting that activity.
            entity.HasOne(d => d.Siguiente).WithOne(p => p.Previa).HasForeignKey<Actividad>(d => d.SiguienteCod).HasConstraintName($"{TABLA}_{nameof(Actividad.Siguiente).ToUpper()}_FK").OnDelete(DeleteBehavior.SetNull).IsRequired(false);
        }
    }
}
