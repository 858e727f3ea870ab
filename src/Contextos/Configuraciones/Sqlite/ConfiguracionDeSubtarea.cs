using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Does not override Configure, so Subtarea is mapped by what the base class provides and the
/// framework's conventions, not by TABLA.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeSubtarea(JsonSerializerOptions p_opciones) : ConfiguradorDeContextoBd<ContextoPlanner, Subtarea>
{
    public const string TABLA = "PLN_SUBTAREAS";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SQLITE;
}
