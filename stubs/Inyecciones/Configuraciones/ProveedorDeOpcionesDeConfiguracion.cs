// Stand-in for the maker's Dalrazo.Inyecciones library: handed to IModulo.ConfiguraAplicacion; nothing is called on it.
namespace Dalrazo.Inyecciones.Configuraciones
{
    public class ProveedorDeOpcionesDeConfiguracion
    {
    }
}
