using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A material item within a planning, consumed or produced by tasks and moved in stock.
    /// </summary>
    public class Articulo
    {
        public virtual string? Cod { get; set; }

        public virtual string? Nombre { get; set; }

        public virtual string? Descripcion { get; set; }

        public virtual string? Imagen { get; set; }

        public virtual string? Unidad { get; set; }

        /// <summary>
        /// Code of the planning this item belongs to.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        /// <summary>
        ///     Pues eso, la planificación actual
        /// </summary>
        public virtual Planificacion? Planificacion { get; set; }

        /// <summary>
        /// Free key/value data with no fixed schema.
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        ///     Los consumos de material de las tareas
        /// </summary>
        public virtual ICollection<TareaConsumo> Consumos { get; set; }
            = new HashSet<TareaConsumo>();

        /// <summary>
        ///     Los productos logrados en las tareas
        /// </summary>
        public virtual ICollection<TareaProducto> Productos { get; set; }
            = new HashSet<TareaProducto>();

        /// <summary>
        ///     Los movimientos de stock del artículo
        /// </summary>
        public virtual ICollection<Movimiento> Movimientos { get; set; }
            = new HashSet<Movimiento>();

        /// <summary>
        ///     Los avisos que el planificador reportó sobre el artículo
        /// </summary>
        public virtual ICollection<Aviso> Avisos { get; set; }
            = new HashSet<Aviso>();
    }
}
