using System;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A task of a planning, with dependencies, subtasks, resource needs, materials and
    /// per-scenario activities.
    /// </summary>
    public class Tarea
    {
        /// <summary>
        ///     El código identificativo de la tarea
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre de la tarea
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     Una descripción de la tarea
        /// </summary>
        public virtual string? Descripcion { get; set; }

        /// <summary>
        ///     La imagen identificativa de la tarea (si hay)
        /// </summary>
        public virtual string? Imagen { get; set; }

        /// <summary>
        ///     Plazo para finalizar la tarea
        /// </summary>
        public virtual DateTime? Plazo { get; set; }

        /// <summary>
        ///     La fecha de creación de la tarea
        /// </summary>
        public virtual DateTime Creacion { get; set; }

        /// <summary>
        ///     Si la tarea debe ser realizada mediante subcontratación
        /// </summary>
        public virtual bool Subcontratada { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        /// Code of the category that classifies this task.
        /// </summary>
        public virtual string? CategoriaCod { get; set; }

        /// <summary>
        ///     Pues eso, la categoría de la tarea
        /// </summary>
        public virtual Categoria? Categoria { get; set; }

        /// <summary>
        /// Code of the planning this task belongs to.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        /// <summary>
        ///     Pues eso, la planificación de la tarea
        /// </summary>
        public virtual Planificacion? Planificacion { get; set; }

        /// <summary>
        ///     Los grupos a los que la tarea pertenece
        /// </summary>
        public virtual ICollection<GrupoTarea> Grupos { get; set; }
            = new HashSet<GrupoTarea>();

        /// <summary>
        ///     Dependencias de la tarea
        /// </summary>
        public virtual ICollection<TareaDependencia> Dependencias { get; set; }
            = new HashSet<TareaDependencia>();

        /// <summary>
        ///     Dependientes de la tarea (las tareas que dependen de esta tarea)
        /// </summary>
        public virtual ICollection<TareaDependencia> Dependientes { get; set; }
            = new HashSet<TareaDependencia>();

        /// <summary>
        ///     Las subtareas de la tarea
        /// </summary>
        public virtual ICollection<TareaSubtarea> Subtareas { get; set; }
            = new HashSet<TareaSubtarea>();

        /// <summary>
        ///     Los recursos de la tarea
        /// </summary>
        public virtual ICollection<TareaRecurso> Recursos { get; set; }
            = new HashSet<TareaRecurso>();

        /// <summary>
        ///     Los consumos de material de la tarea
        /// </summary>
        public virtual ICollection<TareaConsumo> Consumos { get; set; }
            = new HashSet<TareaConsumo>();

        /// <summary>
        ///     Los artículos producidos en la tarea
        /// </summary>
        public virtual ICollection<TareaProducto> Productos { get; set; }
            = new HashSet<TareaProducto>();

        /// <summary>
        ///     Pues eso, las actividades de la tarea para distintos escenarios
        /// </summary>
        public virtual ICollection<Actividad> Actividades { get; set; }
            = new HashSet<Actividad>();

        /// <summary>
        ///     Los avisos que el planificador reportó sobre la tarea
        /// </summary>
        public virtual ICollection<Aviso> Avisos { get; set; }
            = new HashSet<Aviso>();
    }
}
