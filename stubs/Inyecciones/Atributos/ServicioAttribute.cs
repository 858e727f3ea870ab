// Stand-in for the maker's Dalrazo.Inyecciones library: marks a class for registration under a contract.
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Atributos
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ServicioAttribute(Type contratoOImplementacion, ServiceLifetime vida = ServiceLifetime.Singleton) : Attribute
    {
        public Type ContratoOImplementacion { get; } = contratoOImplementacion;

        public ServiceLifetime Vida { get; } = vida;
    }
}
