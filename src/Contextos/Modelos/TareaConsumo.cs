namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Quantity of an item consumed by a task.
    /// </summary>
    public class TareaConsumo
    {
        /// <summary>
        ///     La cantidad consumida
        /// </summary>
        public virtual decimal Cantidad { get; set; }
        /// <summary>
        /// TareaCod and ArticuloCod identify the consumption.
        /// </summary>
        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     La tarea
        /// </summary>
        public virtual Tarea? Tarea { get; set; }
        /// <summary>
        /// Code of the consumed item.
        /// </summary>
        public virtual string? ArticuloCod { get; set; }

        /// <summary>
        ///     El artículo consumido
        /// </summary>
        public virtual Articulo? Articulo { get; set; }
    }
}
