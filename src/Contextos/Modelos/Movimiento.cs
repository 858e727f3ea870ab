using System;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A stock movement of an item.
    /// </summary>
    public class Movimiento
    {
        /// <summary>
        ///     El código identificativo del movimiento de stock
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     La fecha del movimiento
        /// </summary>
        public virtual DateTime Fecha { get; set; }

        /// <summary>
        ///     El concepto del movimiento
        /// </summary>
        public virtual string? Concepto { get; set; }

        /// <summary>
        ///     La cantidad del movimiento
        /// </summary>
        public virtual decimal Cantidad { get; set; }

        /// <summary>
        /// Code of the item that moves.
        /// </summary>
        public virtual string? ArticuloCod { get; set; }

        /// <summary>
        ///     Pues eso, el artículo del movimiento
        /// </summary>
        public virtual Articulo? Articulo { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }
    }
}
