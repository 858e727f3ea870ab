using System;
using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A resource of a planning whose working capacity is described by periods.
    /// </summary>
    public class Recurso
    {
        /// <summary>
        ///     El código identificativo del recurso
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo del recurso
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     Una descripción más detallada del recurso
        /// </summary>
        public virtual string? Descripcion { get; set; }

        /// <summary>
        ///     La imagen identificativa del recurso (si hay)
        /// </summary>
        public virtual string? Imagen { get; set; }

        /// <summary>
        /// Code of the category that classifies this resource.
        /// </summary>
        public virtual string? CategoriaCod { get; set; }

        /// <summary>
        ///     Pues eso, la categoría del recurso
        /// </summary>
        public virtual Categoria? Categoria { get; set; }

        /// <summary>
        /// Code of the planning this resource belongs to.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        /// <summary>
        ///     Pues eso, la planificación del recurso
        /// </summary>
        public virtual Planificacion? Planificacion { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        ///     Los grupos a los que pertenece el recurso
        /// </summary>
        public virtual ICollection<GrupoRecurso> Grupos { get; set; }
            = new HashSet<GrupoRecurso>();

        /// <summary>
        ///     Pues eso, las capacidades del recurso
        /// </summary>
        public virtual ICollection<RecursoCapacidad> Capacidades { get; set; }
            = new HashSet<RecursoCapacidad>();

        /// <summary>
        ///     Las opciones de tarea del recurso
        /// </summary>
        public virtual ICollection<TareaRecursoOpcion> Opciones { get; set; }
            = new HashSet<TareaRecursoOpcion>();

        /// <summary>
        ///     Los avisos que el planificador reportó sobre el recurso
        /// </summary>
        public virtual ICollection<Aviso> Avisos { get; set; }
            = new HashSet<Aviso>();
    }

    /// <summary>
    /// Available working hours of a resource between Inicio and Fin.
    /// </summary>
    public class RecursoCapacidad
    {
        /// <summary>
        ///     Cuándo comienza la capacidad
        /// </summary>
        public virtual DateTime Inicio { get; set; }

        /// <summary>
        ///     Cuándo termina la capacidad
        /// </summary>
        public virtual DateTime Fin { get; set; }

        /// <summary>
        ///     Horas de trabajo disponibles en el periodo
        /// </summary>
        public decimal Horas { get; set; }
        /// <summary>
        /// Code of the resource that owns this capacity.
        /// </summary>
        public virtual string? RecursoCod { get; set; }

        /// <summary>
        ///     Pues eso, el recurso al que pertenece esta capacidad
        /// </summary>
        public virtual Recurso? Recurso { get; set; }
    }
}
