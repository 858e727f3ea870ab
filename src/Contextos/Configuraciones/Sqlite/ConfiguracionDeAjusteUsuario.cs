/*
 * Maps AjusteUsuario onto PLN_AJUSTES_USUARIOS for SQLite, keyed by user code and setting code,
 * and stores the free-form Datos value as JSON text. The JsonSerializerOptions passed to the
 * constructor are kept and used by the value converter in both directions, so the container must
 * be able to supply them to this singleton.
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
    using System.Text.Json;
    
    [Servicio(contratoOImplementacion: typeof(IConfiguradorDeContextoBd<ContextoPlanner>), vida: ServiceLifetime.Singleton)]
    public class ConfiguracionDeAjusteUsuario : ConfiguradorDeContextoBd<ContextoPlanner, AjusteUsuario>
    {
        
        public const string TABLA = "PLN_AJUSTES_USUARIOS";
        
        /// <summary>
        /// Serialization and deserialization share these options, so stored text is read back with
        /// the same settings it was written with.
        /// </summary>
        private readonly JsonSerializerOptions opciones;
        
        public override ControladorBD Controlador => ControladorBD.SqLite;
        
        public ConfiguracionDeAjusteUsuario(JsonSerializerOptions p_opciones)
        {
            opciones = p_opciones;
        }
        
        public override void Configure(EntityTypeBuilder<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.AjusteUsuario> entity)
        {
            entity.ToTable(TABLA);
            entity.HasKey(e => new { UsuarioCod = e.UsuarioCod, Cod = e.Cod, }).HasName($"{TABLA}_PK");
            entity.Property(e => e.UsuarioCod).HasColumnName(nameof(AjusteUsuario.UsuarioCod).ToUpper()).ValueGeneratedOnAdd().IsRequired(true);
            entity.Property(e => e.Cod).HasColumnName(nameof(AjusteUsuario.Cod).ToUpper()).ValueGeneratedOnAdd().IsRequired(true);
            // Null stays null in both directions. Any other value is written as JSON and read back
            // as object, which System.Text.Json returns as a JsonElement rather than the original
            // type.
            entity.Property(e => e.Datos).HasColumnName(nameof(AjusteUsuario.Datos).ToUpper()).HasConversion(e => e == null ? null : JsonSerializer.Serialize(e, opciones), e => e == null ? null : JsonSerializer.Deserialize<object>(e, opciones)).IsRequired(false);
        }
    }
}
