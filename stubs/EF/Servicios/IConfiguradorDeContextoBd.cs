// Stand-in for the maker's Dalrazo.EF library: one piece of a context's model, for one kind of database.
using Dalrazo.Bd.Modelos;
using Microsoft.EntityFrameworkCore;

namespace Dalrazo.EF.Servicios
{
    public interface IConfiguradorDeContextoBd<TContexto> where TContexto : DbContext
    {
        ControladorBD Controlador { get; }

        void Aplica(ModelBuilder p_modelo);
    }
}
