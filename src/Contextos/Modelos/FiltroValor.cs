/*
 * The selection made for one filter in one planning, keyed by `FiltroCod` and `PlanificacionCod`.
 * Each chosen option, numbered by `NValor`, is held in `Opciones`.
 */
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    public class FiltroValor
    {
        public virtual string? FiltroCod { get; set; }

        public virtual Filtro? Filtro { get; set; }

        public virtual string? PlanificacionCod { get; set; }

        public virtual Planificacion? Planificacion { get; set; }

        public virtual ICollection<FiltroValorOpcion> Opciones { get; set; }
            = new HashSet<FiltroValorOpcion>();
    }
}
