using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Declares only the table name and SQLite controller for Configuracion; no columns or keys are
/// mapped in this class.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeConfiguracion :
 ConfiguradorDeContextoBd<ContextoPlanner, Configuracion>
{
  public const string TABLA = "PLN_CONFIGURACIONES";

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeConfiguracion()
  {
  }

}
