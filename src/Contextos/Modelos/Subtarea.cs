using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A subtask type defined in a configuration and used by tasks.
    /// </summary>
    public class Subtarea
    {
        /// <summary>
        ///     El código identificativo de la subtarea
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre del tipo de subtarea
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El tipo de la subtarea
        /// </summary>
        public virtual TipoSubtarea Tipo { get; set; }

        /// <summary>
        ///     Si el tiempo de la subtarea es ajustable
        /// </summary>
        public virtual bool Ajustable { get; set; }

        /// <summary>
        /// Code of the configuration that defines this subtask type.
        /// </summary>
        public virtual string? ConfiguracionCod { get; set; }

        /// <summary>
        ///     Pues eso, la configuración de planificación actual
        /// </summary>
        public virtual Configuracion? Configuracion { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        ///     Las categorías a omitir dentro de la subtarea
        /// </summary>
        public virtual ICollection<SubtareaOmision> Omisiones { get; set; }
            = new HashSet<SubtareaOmision>();

        /// <summary>
        ///     Las tareas que usan esta subtarea
        /// </summary>
        public virtual ICollection<TareaSubtarea> Tareas { get; set; }
            = new HashSet<TareaSubtarea>();
    }
}
