/*
 * Maps ActividadCarga onto PLN_ACTIVIDADES_CARGAS for SQLite: each row holds a period from Inicio
 * to Fin and its hours for one activity. Like the other configurators, it is registered as a
 * singleton IConfiguradorDeContextoBd for ContextoPlanner.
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
    public class ConfiguracionDeActividadCarga : ConfiguradorDeContextoBd<ContextoPlanner, ActividadCarga>
    {
        
        public const string TABLA = "PLN_ACTIVIDADES_CARGAS";
        
        public override ControladorBD Controlador => ControladorBD.SqLite;
        
        public override void Configure(EntityTypeBuilder<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga> entity)
        {
            entity.ToTable(TABLA);
            // The key is the activity code plus the start, so one activity cannot have two loads
            // with the same Inicio.
            entity.HasKey(e => new { ActividadCod = e.ActividadCod, Inicio = e.Inicio }).HasName($"{TABLA}_PK");
            // All three columns are required and named in upper case: INICIO, FIN and HORAS.
            entity.Property(e => e.Inicio).HasColumnName(nameof(ActividadCarga.Inicio).ToUpper()).IsRequired(true);
            entity.Property(e => e.Fin).HasColumnName(nameof(ActividadCarga.Fin).ToUpper()).IsRequired(true);
            entity.Property(e => e.Horas).HasColumnName(nameof(ActividadCarga.Horas).ToUpper()).IsRequired(true);
            // Loads belong to their activity, so deleting the activity deletes them.
            entity.HasOne(d => d.Actividad).WithMany(p => p.Cargas).HasForeignKey(d => d.ActividadCod).HasConstraintName($"{TABLA}_{nameof(Actividad).ToUpper()}_FK").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
        }
    }
}
