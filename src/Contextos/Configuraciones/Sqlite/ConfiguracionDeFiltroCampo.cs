using System.Text.Json;

using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// This configurator has no Configure override here, so FiltroCampo relies on the base class and EF
/// conventions.
/// </summary>
[Servicio(typeof(Dalrazo.EF.Servicios.IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltroCampo
(
    JsonSerializerOptions p_opciones
)
    : Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroCampo>
{
    public const string TABLA = "PLN_FILTROS_CAMPOS";

    /// <summary>
    /// Held for JSON conversions but not read by any code in this class.
    /// </summary>
    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;
}
