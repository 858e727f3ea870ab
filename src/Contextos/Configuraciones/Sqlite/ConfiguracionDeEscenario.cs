using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Declares only the table name and SQLite controller for Escenario; no mapping is done in this
/// class.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeEscenario :
 ConfiguradorDeContextoBd<ContextoPlanner, Escenario>
{
  public const string TABLA = "PLN_ESCENARIOS";

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeEscenario()
  {
  }

}
