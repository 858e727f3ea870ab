// Stand-in for the maker's Dalrazo.EF library: the mapping of one entity, applied by ContextoBd.
using Dalrazo.Bd.Modelos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Dalrazo.EF.Servicios
{
    public abstract class ConfiguradorDeContextoBd<TContexto, TEntidad> : IConfiguradorDeContextoBd<TContexto>, IEntityTypeConfiguration<TEntidad>
        where TContexto : DbContext
        where TEntidad : class
    {
        public abstract ControladorBD Controlador { get; }

        public abstract void Configure(EntityTypeBuilder<TEntidad> entity);

        public void Aplica(ModelBuilder p_modelo) => p_modelo.ApplyConfiguration(this);
    }
}
