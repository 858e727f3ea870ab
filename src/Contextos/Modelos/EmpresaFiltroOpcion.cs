/*
 * A company's own numbered option for a filter. It pairs `EmpresaCod`, `FiltroCod` and `NOpcion`,
 * and holds its field values in `Campos`.
 */
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    public class EmpresaFiltroOpcion
    {
        public virtual string? EmpresaCod { get; set; }

        public virtual Empresa? Empresa { get; set; }

        public virtual int NOpcion { get; set; }

        public virtual string? FiltroCod { get; set; }

        public virtual Filtro? Filtro { get; set; }

        /// <summary>
        /// Each entry repeats those keys plus `NCampo`, tying one value to one field template.
        /// </summary>
        public virtual ICollection<EmpresaFiltroOpcionCampo> Campos { get; set; }
            = new HashSet<EmpresaFiltroOpcionCampo>();
    }
}
