namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A field value of a global filter option.
    /// </summary>
    public class FiltroOpcionCampo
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
        /// FiltroCod and NOpcion point to the owning FiltroOpcion; with NCampo they point to the
        /// FiltroCampo.
        /// </summary>
        public virtual string? FiltroCod { get; set; }

        public virtual int NCampo { get; set; }

        /// <summary>
        ///     Pues eso, la plantilla de campo
        /// </summary>
        public virtual FiltroCampo? Campo { get; set; }

        /// <summary>
        ///     La opción de filtro asociada
        /// </summary>
        public virtual FiltroOpcion? FiltroOpcion { get; set; }
    }
}
