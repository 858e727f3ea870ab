using System;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A warning reported by the planner; each optional code ties it to a scenario, task, resource
    /// or item when one applies.
    /// </summary>
    public class Aviso
    {
        /// <summary>
        ///     El código identificativo del aviso
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El tipo del aviso
        /// </summary>
        public virtual TipoAviso Tipo { get; set; }

        /// <summary>
        ///     La fecha del aviso
        /// </summary>
        public virtual DateTime Fecha { get; set; }

        /// <summary>
        ///     Si el aviso debe ser ignorado
        /// </summary>
        public virtual bool Ignorado { get; set; }

        /// <summary>
        ///     El escenario relacionado con el aviso (si lo hay)
        /// </summary>
        public virtual string? EscenarioCod { get; set; }

        /// <summary>
        ///     Pues eso, el escenario
        /// </summary>
        public virtual Escenario? Escenario { get; set; }

        /// <summary>
        ///     La tarea que está relacionada con el aviso (si lo hay)
        /// </summary>
        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     Pues eso, la tarea
        /// </summary>
        public virtual Tarea? Tarea { get; set; }

        /// <summary>
        ///     El recurso que está relacionado con el aviso (si lo hay)
        /// </summary>
        public virtual string? RecursoCod { get; set; }

        /// <summary>
        ///     Pues eso, el recurso
        /// </summary>
        public virtual Recurso? Recurso { get; set; }

        /// <summary>
        ///     El artículo que está relacionado con el aviso (si lo hay)
        /// </summary>
        public virtual string? ArticuloCod { get; set; }

        /// <summary>
        ///     Pues eso, el artículo
        /// </summary>
        public virtual Articulo? Articulo { get; set; }
    }
}
