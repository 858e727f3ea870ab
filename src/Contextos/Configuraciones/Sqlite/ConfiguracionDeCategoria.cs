using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Keeps JSON options for Categoria, yet no mapping in this class uses them; only the table name
/// and SQLite controller are declared.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeCategoria :
 ConfiguradorDeContextoBd<ContextoPlanner, Categoria>
{
  public const string TABLA = "PLN_CATEGORIAS";
  private readonly JsonSerializerOptions opciones;

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeCategoria(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
