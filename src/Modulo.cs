/*
 * Wires the planner's data-access layer into the host's dependency-injection setup. The host calls
 * ConfiguraServicios to register one Entity Framework context and to map each repository
 * abstraction to its concrete class. ConfiguraAplicacion contributes no application-level
 * configuration.
 */
using Dalrazo.Inyecciones.Configuraciones;

namespace Dalrazo.Planner.Api.Repositorios
{
	public class Modulo : Inyecciones.Modelos.IModulo
	{
		public void ConfiguraAplicacion(Inyecciones.Configuraciones.ProveedorDeOpcionesDeConfiguracion p_opciones, Microsoft.Extensions.Hosting.IHostEnvironment p_entorno)
		{
		}

		/// <summary>
		/// Only p_opciones is used; the configuration and environment arguments are accepted but
		/// not read.
		/// </summary>
		public void ConfiguraServicios(Inyecciones.Configuraciones.ProveedorDeOpcionesDeInyeccion p_opciones, Microsoft.Extensions.Configuration.IConfiguration p_configuracion, string p_entorno)
		{
			// The context is added before the repositories and is registered with the "Datos"
			// argument.
			p_opciones.EF().Incluye<Contextos.ContextoPlanner>("Datos");
			
			// Consumers resolve the Abstracciones interfaces, and the container supplies the
			// concrete class. Every pair below uses IncluyeScoped.
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioActividades, RepositorioActividades>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioArticulos, RepositorioArticulos>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioAvisos, RepositorioAvisos>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioCategorias, RepositorioCategorias>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioConfiguraciones, RepositorioConfiguraciones>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioEmpresas, RepositorioEmpresas>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioEscenarios, RepositorioEscenarios>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioFiltros, RepositorioFiltros>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioGrupos, RepositorioGrupos>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioPlanificaciones, RepositorioPlanificaciones>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioRecursos, RepositorioRecursos>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioSubtareas, RepositorioSubtareas>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioTareas, RepositorioTareas>();
			p_opciones.Servicios().IncluyeScoped<Abstracciones.IRepositorioUsuarios, RepositorioUsuarios>();
		}
	}
}
