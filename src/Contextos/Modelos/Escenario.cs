using System;
using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A calculation scenario of a planning, with its activities and warnings.
    /// </summary>
    public class Escenario
    {
        /// <summary>
        ///     El código identificativo del escenario
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo del escenario
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El modo de cálculo del escenario
        /// </summary>
        public virtual ModoCalculo Modo { get; set; }

        /// <summary>
        ///     El estado del escenario
        /// </summary>
        public virtual EstadoEscenario Estado { get; set; }

        /// <summary>
        ///     La versión del escenario
        /// </summary>
        public Guid Version { get; set; }

        /// <summary>
        /// Code of the planning that owns the scenario, distinct from AplicadoEn.
        /// </summary>
        public virtual string? PlanificacionCod { get; set; }

        /// <summary>
        ///     La planificación del escenario
        /// </summary>
        public virtual Planificacion? Planificacion { get; set; }

        /// <summary>
        ///     Si el escenario está aplicado, la planificación que lo aplica
        /// </summary>
        public virtual Planificacion? AplicadoEn { get; set; }

        /// <summary>
        ///     Si existen, las reglas del escenario
        /// </summary>
        public virtual ReglaCalculo[]? Reglas { get; set; }
            = new ReglaCalculo[0];

        /// <summary>
        ///     Las actividades del escenario
        /// </summary>
        public virtual ICollection<Actividad> Actividades { get; set; }
            = new HashSet<Actividad>();

        /// <summary>
        ///     Los avisos del escenario
        /// </summary>
        public virtual ICollection<Aviso> Avisos { get; set; }
            = new HashSet<Aviso>();
    }
}
