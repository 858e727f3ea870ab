namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A field value of a company filter option, matched to its field template.
    /// </summary>
    public class EmpresaFiltroOpcionCampo
    {
        /// <summary>
        ///     El número de la opción
        /// </summary>
        public virtual int NOpcion { get; set; }

        /// <summary>
        ///     El nombre del campo de opción
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El valor asignado en la opción al campo
        /// </summary>
        public virtual object? Valor { get; set; }

        /// <summary>
        /// EmpresaCod, FiltroCod and NOpcion point to the owning EmpresaFiltroOpcion.
        /// </summary>
        public virtual string? EmpresaCod { get; set; }

        public virtual string? FiltroCod { get; set; }

        /// <summary>
        /// FiltroCod and NCampo point to the FiltroCampo template.
        /// </summary>
        public virtual int NCampo { get; set; }

        /// <summary>
        ///     Pues eso, la plantilla de campo
        /// </summary>
        public virtual FiltroCampo? Campo { get; set; }

        /// <summary>
        ///     La opción de filtro asociada
        /// </summary>
        public virtual EmpresaFiltroOpcion? FiltroOpcion { get; set; }
    }
}
