// Stand-in for the maker's Dalrazo.Inyecciones library: the two steps a host calls on a module.
using Dalrazo.Inyecciones.Configuraciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Inyecciones.Modelos
{
    public interface IModulo
    {
        void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno);

        void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno);
    }
}
