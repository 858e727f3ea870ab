using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Gives this configurator a single shared instance.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDePlanificacion: ConfiguradorDeContextoBd<ContextoPlanner, Planificacion>
{
    public const string TABLA = "PLN_PLANIFICACIONES";

    public override ControladorBD Controlador => ControladorBD.SQLITE;

    public override void Configure(EntityTypeBuilder<Planificacion> entity)
    {
        // Only the table and key are set here; other columns and relations take the framework's
        // conventions.
        entity.ToTable(TABLA);

        // Key constraint is named PLN_PLANIFICACIONES_PK.
        entity.HasKey(e => new {e.Cod })
            .HasName($"{TABLA}_PK");
    }
}
