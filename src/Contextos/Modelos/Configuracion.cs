using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A calculation configuration shared by companies, plannings, categories, subtask types and
    /// filters.
    /// </summary>
    public class Configuracion
    {
        /// <summary>
        ///     El código identificativo de la configuración de cálculo
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo de la configuración
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El modo de cálculo para la configuración
        /// </summary>
        public virtual ModoCalculo Modo { get; set; }

        /// <summary>
        ///     Si se deben generar particiones
        /// </summary>
        public virtual bool Particion { get; set; }

        /// <summary>
        ///     El tipo de semana
        /// </summary>
        public virtual TipoSemana Semana { get; set; }

        /// <summary>
        ///     Las reglas que se le aplican al cálculo (si existen)
        /// </summary>
        public virtual ReglaCalculo[]? Reglas { get; set; }
            = new ReglaCalculo[0];

        /// <summary>
        ///     Las planificaciones que se han calculado con esta configuración
        /// </summary>
        public virtual ICollection<Planificacion> Planificaciones { get; set; }
            = new HashSet<Planificacion>();

        /// <summary>
        ///     Pues eso, las empresas asociadas
        /// </summary>
        public virtual ICollection<Empresa> Empresas { get; set; }
            = new HashSet<Empresa>();

        /// <summary>
        ///     Pues eso, las categorías que lo usan
        /// </summary>
        public virtual ICollection<Categoria> Categorias { get; set; }
            = new HashSet<Categoria>();

        /// <summary>
        ///     Los tipos de subtarea usados en la configuración
        /// </summary>
        public virtual ICollection<Subtarea> Subtareas { get; set; }
            = new HashSet<Subtarea>();

        /// <summary>
        ///     Los filtros disponibles en la configuración
        /// </summary>
        public virtual ICollection<Filtro> Filtros { get; set; }
            = new HashSet<Filtro>();
    }
}
