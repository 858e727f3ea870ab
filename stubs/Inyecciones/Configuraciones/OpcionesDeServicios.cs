// Stand-in for the maker's Dalrazo.Inyecciones library: plain service registrations.
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Configuraciones
{
    public class OpcionesDeServicios(IServiceCollection p_servicios)
    {
        public OpcionesDeServicios IncluyeScoped<TContrato, TImplementacion>()
            where TContrato : class
            where TImplementacion : class, TContrato
        {
            p_servicios.AddScoped<TContrato, TImplementacion>();
            return this;
        }
    }
}
