using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A resource that can fill a task slot, with the share of that resource it takes.
    /// </summary>
    public class TareaRecursoOpcion
    {
        /// <summary>
        ///     El porcentaje del recurso asignado
        /// </summary>
        public virtual decimal Porcentaje { get; set; }
        /// <summary>
        /// TareaCod, NRecurso and NOpcion identify the option; ActividadRecurso refers to it by
        /// those three values.
        /// </summary>
        public virtual string? TareaCod { get; set; }
        public virtual int NRecurso { get; set; }
        public virtual int NOpcion { get; set; }

        /// <summary>
        ///     Pues eso, el recurso de la tarea
        /// </summary>
        public virtual TareaRecurso? TareaRecurso { get; set; }
        /// <summary>
        /// Code of the resource this option offers.
        /// </summary>
        public virtual string? RecursoCod { get; set; }

        /// <summary>
        ///     El recurso de la opción
        /// </summary>
        public virtual Recurso? Recurso { get; set; }

        /// <summary>
        ///     Las actividades que usan la opción
        /// </summary>
        public virtual ICollection<ActividadRecurso> Actividades { get; set; }
            = new HashSet<ActividadRecurso>();
    }
}
