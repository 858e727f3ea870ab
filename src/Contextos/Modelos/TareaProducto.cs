namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Quantity of an item produced by a task.
    /// </summary>
    public class TareaProducto
    {
        /// <summary>
        ///     La cantidad producida
        /// </summary>
        public virtual decimal Cantidad { get; set; }
        /// <summary>
        /// TareaCod and ArticuloCod identify the production.
        /// </summary>
        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     La tarea
        /// </summary>
        public virtual Tarea? Tarea { get; set; }
        /// <summary>
        /// Code of the produced item.
        /// </summary>
        public virtual string? ArticuloCod { get; set; }

        /// <summary>
        ///     El artículo producido
        /// </summary>
        public virtual Articulo? Articulo { get; set; }
    }
}
