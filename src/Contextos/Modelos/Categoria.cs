using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Categorizes tasks, resources or groups; Tipo says which of the three collections is
    /// meaningful.
    /// </summary>
    public class Categoria
    {
        /// <summary>
        ///     El código identificativo de la categoría
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre de la categoría
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El tipo de la categoría
        /// </summary>
        public virtual TipoCategoria Tipo { get; set; }

        /// <summary>
        ///     Si es una categoría grupal
        /// </summary>
        public virtual bool Grupal { get; set; }

        /// <summary>
        /// Code of the calculation configuration that owns this category.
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
        ///     Las tareas que pertenecen a esta categoría (si categoriza tareas)
        /// </summary>
        public virtual ICollection<Tarea> Tareas { get; set; }
            = new HashSet<Tarea>();

        /// <summary>
        ///     Los recursos que pertenecen a esta categoría (si categoriza recursos)
        /// </summary>
        public virtual ICollection<Recurso> Recursos { get; set; }
            = new HashSet<Recurso>();

        /// <summary>
        ///     Los grupos que pertenecen a esta categoría (si categoriza grupos)
        /// </summary>
        public virtual ICollection<Grupo> Grupos { get; set; }
            = new HashSet<Grupo>();

        /// <summary>
        ///     Las subtareas a omitir dentro de la categoría
        /// </summary>
        public virtual ICollection<SubtareaOmision> Omisiones { get; set; }
            = new HashSet<SubtareaOmision>();
    }
}
