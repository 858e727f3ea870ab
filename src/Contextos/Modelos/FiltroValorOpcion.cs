using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// One selected option within a planning's filter value.
    /// </summary>
    public class FiltroValorOpcion
    {
        /// <summary>
        ///     El número identificativo del valor
        /// </summary>
        public virtual int NValor { get; set; }

        /// <summary>
        /// FiltroCod and PlanificacionCod point to the owning FiltroValor.
        /// </summary>
        public virtual string? FiltroCod { get; set; }

        public virtual string? PlanificacionCod { get; set; }

        public virtual FiltroValor? Valor { get; set; }

        /// <summary>
        ///     Los campos de la opción
        /// </summary>
        public virtual ICollection<FiltroValorOpcionCampo> Campos { get; set; }
            = new HashSet<FiltroValorOpcionCampo>();
    }
}
