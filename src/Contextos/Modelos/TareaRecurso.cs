using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A resource slot of a task; TareaCod and NRecurso identify it.
    /// </summary>
    public class TareaRecurso
    {
        /// <summary>
        ///     El número de recurso
        /// </summary>
        public virtual int NRecurso { get; set; }

        /// <summary>
        ///     El tipo de recurso
        /// </summary>
        public virtual string? Tipo { get; set; }
        /// <summary>
        /// Code of the task that owns this slot.
        /// </summary>
        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     Pues eso, la tarea del recurso
        /// </summary>
        public virtual Tarea? Tarea { get; set; }

        /// <summary>
        ///     Las opciones de recurso de la tarea
        /// </summary>
        public virtual ICollection<TareaRecursoOpcion> Opciones { get; set; }
            = new HashSet<TareaRecursoOpcion>();
    }
}
