// Stand-in for the maker's Dalrazo.Inyecciones library: what a module registers its services through.
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Dalrazo.Inyecciones.Configuraciones
{
    public class ProveedorDeOpcionesDeInyeccion
    {
        private readonly OpcionesDeServicios servicios;
        private readonly OpcionesDeEF ef;

        /// <summary>
        /// The host's services and configuration; the JSON options the host hands its modules are a
        /// plain instance where the host registered none.
        /// </summary>
        public ProveedorDeOpcionesDeInyeccion(IServiceCollection p_servicios, IConfiguration p_configuracion)
        {
            p_servicios.TryAddSingleton(new JsonSerializerOptions());
            servicios = new OpcionesDeServicios(p_servicios);
            ef = new OpcionesDeEF(p_servicios, p_configuracion);
        }

        public OpcionesDeServicios Servicios() => servicios;

        public OpcionesDeEF EF() => ef;
    }
}
