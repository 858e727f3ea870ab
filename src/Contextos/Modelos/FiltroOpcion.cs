/*
 * A filter-wide numbered option with no company. Its field values are kept in `Campos`.
 */
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    public class FiltroOpcion
    {
        public virtual int NOpcion { get; set; }

        public virtual string? FiltroCod { get; set; }

        public virtual Filtro? Filtro { get; set; }

        public virtual ICollection<FiltroOpcionCampo> Campos { get; set; }
            = new HashSet<FiltroOpcionCampo>();
    }
}
