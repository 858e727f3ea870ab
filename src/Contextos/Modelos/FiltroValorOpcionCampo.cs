namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// The value of one field in a selected option.
    /// </summary>
    public class FiltroValorOpcionCampo
    {
        /// <summary>
        ///     El valor del campo
        /// </summary>
        public virtual object? Valor { get; set; }

        /// <summary>
        /// PlanificacionCod, FiltroCod and NOpcion point to the owning FiltroValorOpcion; FiltroCod
        /// and NCampo point to the field.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        public virtual string? FiltroCod { get; set; }

        public virtual int NOpcion { get; set; }

        public virtual int NCampo { get; set; }

        public virtual FiltroCampo? Campo { get; set; }

        /// <summary>
        ///     La opción de filtro asociada
        /// </summary>
        public virtual FiltroValorOpcion? Opcion { get; set; }
    }
}
