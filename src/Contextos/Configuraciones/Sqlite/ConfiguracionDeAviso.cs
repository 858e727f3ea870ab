using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps nothing itself here; it only declares the table name and the SQLite controller for Aviso.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeAviso :
 ConfiguradorDeContextoBd<ContextoPlanner, Aviso>
{
  public const string TABLA = "PLN_AVISOS";

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeAviso()
  {
  }

}
