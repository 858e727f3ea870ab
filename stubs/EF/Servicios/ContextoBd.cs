// Stand-in for the maker's Dalrazo.EF library: a context whose model is built by its registered configurators.
using Dalrazo.Bd.Modelos;
using Microsoft.EntityFrameworkCore;

namespace Dalrazo.EF.Servicios
{
    public abstract class ContextoBd<TContexto> : DbContext where TContexto : DbContext
    {
        private readonly IEnumerable<IConfiguradorDeContextoBd<TContexto>> configuradores;

        protected ContextoBd(DbContextOptions<TContexto> p_opciones, IEnumerable<IConfiguradorDeContextoBd<TContexto>> p_configuradores)
            : base(p_opciones) => configuradores = p_configuradores;

        /// <summary>
        /// Applies each configurator written for the provider in use; nothing else builds the model.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            ControladorBD? controlador = Database.ProviderName switch
            {
                "Microsoft.EntityFrameworkCore.Sqlite" => ControladorBD.SqLite,
                _ => null
            };
            foreach (IConfiguradorDeContextoBd<TContexto> configurador in configuradores)
                if (configurador.Controlador == controlador)
                    configurador.Aplica(modelBuilder);
        }
    }
}
