using System;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A scheduled activity of a task within one calculation scenario, holding its time windows,
    /// resources, subtask times and workload.
    /// </summary>
    public class Actividad
    {
        public virtual string? Cod { get; set; }

        public virtual bool Subcontratada { get; set; }

        public virtual bool Bloqueada { get; set; }

        /// <summary>
        /// InicioMin, InicioMax, FinMin and FinMax are optional bounds; null leaves that side of
        /// the window open.
        /// </summary>
        public virtual DateTime? InicioMin { get; set; }

        public virtual DateTime? InicioMax { get; set; }

        public virtual DateTime? FinMin { get; set; }

        public virtual DateTime? FinMax { get; set; }

        public virtual string? EscenarioCod { get; set; }

        /// <summary>
        ///     Pues eso, el escenario actual
        /// </summary>
        public virtual Escenario? Escenario { get; set; }

        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     Pues eso, la tarea a la que pertenece
        /// </summary>
        public virtual Tarea? Tarea { get; set; }

        /// <summary>
        /// Code of the next activity in the chain; Siguiente and Previa are the two ends of that
        /// same link.
        /// </summary>
        public virtual string? SiguienteCod { get; set; }

        public virtual Actividad? Siguiente { get; set; }

        public virtual Actividad? Previa { get; set; }

        public virtual ICollection<ActividadRecurso> Recursos { get; set; }
            = new HashSet<ActividadRecurso>();

        /// <summary>
        ///     Las subtareas de la actividad
        /// </summary>
        public virtual ICollection<ActividadSubtarea> Subtareas { get; set; }
            = new HashSet<ActividadSubtarea>();

        /// <summary>
        ///     La carga de trabajo que se le asigna a la actividad
        /// </summary>
        public virtual ICollection<ActividadCarga> Cargas { get; set; }
            = new HashSet<ActividadCarga>();
    }
}
