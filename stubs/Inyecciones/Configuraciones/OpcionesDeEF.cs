// Stand-in for the maker's Dalrazo.Inyecciones library: registers an EF Core context on SQLite.
using System.Reflection;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Configuraciones
{
    public class OpcionesDeEF(IServiceCollection p_servicios, IConfiguration p_configuracion)
    {
        /// <summary>
        /// Registers the context on the connection string named p_nombre, and every class of the
        /// context's assembly that carries [Servicio] under its contract and lifetime.
        /// </summary>
        public OpcionesDeEF Incluye<TContexto>(string p_nombre) where TContexto : DbContext
        {
            p_servicios.AddDbContext<TContexto>(o => o.UseSqlite(p_configuracion.GetConnectionString(p_nombre)));
            foreach (Type tipo in typeof(TContexto).Assembly.GetTypes())
                foreach (ServicioAttribute servicio in tipo.GetCustomAttributes<ServicioAttribute>())
                    p_servicios.Add(new ServiceDescriptor(servicio.ContratoOImplementacion, tipo, servicio.Vida));
            return this;
        }
    }
}
