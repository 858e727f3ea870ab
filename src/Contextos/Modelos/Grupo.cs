using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A group of tasks and resources within a planning, classified by a category.
    /// </summary>
    public class Grupo
    {
        /// <summary>
        ///     El código identificativo del grupo
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre del grupo
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     Una descripción del grupo
        /// </summary>
        public virtual string? Descripcion { get; set; }

        /// <summary>
        ///     La imagen identificativa del grupo (si hay)
        /// </summary>
        public virtual string? Imagen { get; set; }

        /// <summary>
        /// Code of the category that classifies this group.
        /// </summary>
        public virtual string? CategoriaCod { get; set; }

        /// <summary>
        ///     Pues eso, la categoría del grupo
        /// </summary>
        public virtual Categoria? Categoria { get; set; }

        /// <summary>
        /// Code of the planning this group belongs to.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        /// <summary>
        ///     Pues eso, la planificación del grupo
        /// </summary>
        public virtual Planificacion? Planificacion { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        ///     Las tareas que pertenecen al grupo
        /// </summary>
        public virtual ICollection<GrupoTarea> Tareas { get; set; }
            = new HashSet<GrupoTarea>();

        /// <summary>
        ///     Los recursos que pertenecen al grupo
        /// </summary>
        public virtual ICollection<GrupoRecurso> Recursos { get; set; }
            = new HashSet<GrupoRecurso>();
    }
}
