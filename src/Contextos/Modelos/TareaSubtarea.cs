/*
 * Entity linking a task to one of its subtasks with a decimal Tiempo, holding both codes beside
 * their navigations.
 */
namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    using System.Collections.Generic;
    
    public class TareaSubtarea 
    {
        
        public virtual decimal Tiempo { get; set; }
        public virtual string SubtareaCod { get; set; }
        
        public virtual Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea Subtarea { get; set; }
        public virtual string TareaCod { get; set; }
        
        public virtual Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea Tarea { get; set; }
        /// <summary>
        /// Starts as an empty set, so new instances can add ActividadSubtarea rows without a null
        /// check.
        /// </summary>
        public virtual ICollection<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea> Actividades { get; set; } = new HashSet<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea>();
    }
}
