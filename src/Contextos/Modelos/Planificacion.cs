using System;
using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A planning of a company over a date range, with its scenarios, filter selections, tasks,
    /// resources, groups and items.
    /// </summary>
    public class Planificacion
    {
        /// <summary>
        ///     El código identificativo de la planificación
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo de la planificación
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     La fecha de inicio
        /// </summary>
        public virtual DateOnly Inicio { get; set; }

        /// <summary>
        ///     La fecha de fin
        /// </summary>
        public virtual DateOnly Fin { get; set; }

        /// <summary>
        ///     La fecha de carga de datos
        /// </summary>
        public virtual DateTime? Cargada { get; set; }

        /// <summary>
        ///     La fecha de aplicación de datos
        /// </summary>
        public virtual DateTime? Aplicada { get; set; }

        /// <summary>
        ///     El estado actual de la planificación
        /// </summary>
        public virtual EstadoPlanificacion Estado { get; set; }

        /// <summary>
        ///     La versión de la planificación
        /// </summary>
        public Guid Version { get; set; }

        /// <summary>
        /// Code of the company that owns this planning.
        /// </summary>
        public virtual string? EmpresaCod { get; set; }

        /// <summary>
        ///     Pues eso, la empresa a la que pertenece
        /// </summary>
        public virtual Empresa? Empresa { get; set; }

        /// <summary>
        /// Code of the configuration this planning was calculated with.
        /// </summary>
        public virtual string? ConfiguracionCod { get; set; }

        /// <summary>
        ///     Pues eso, la configuración de planificación actual
        /// </summary>
        public virtual Configuracion? Configuracion { get; set; }

        /// <summary>
        /// Null until a scenario is applied; the scenario is one of Escenarios and points back
        /// through AplicadoEn.
        /// </summary>
        public virtual string? EscenarioAplicadoCod { get; set; }

        /// <summary>
        ///     Pues el escenario aplicado
        /// </summary>
        public virtual Escenario? EscenarioAplicado { get; set; }

        /// <summary>
        ///     Pues eso, escenarios de cálculo de la planificación
        /// </summary>
        public virtual ICollection<Escenario> Escenarios { get; set; }
            = new HashSet<Escenario>();

        /// <summary>
        ///     Pues eso, la selección de filtros de la planificación
        /// </summary>
        public virtual ICollection<FiltroValor> Filtros { get; set; }
            = new HashSet<FiltroValor>();

        /// <summary>
        ///     Las tareas asociadas a la planificación
        /// </summary>
        public virtual ICollection<Tarea> Tareas { get; set; }
            = new HashSet<Tarea>();

        /// <summary>
        ///     Los recursos de la planificación
        /// </summary>
        public virtual ICollection<Recurso> Recursos { get; set; }
            = new HashSet<Recurso>();

        /// <summary>
        ///     Los grupos de la planificación
        /// </summary>
        public virtual ICollection<Grupo> Grupos { get; set; }
            = new HashSet<Grupo>();

        /// <summary>
        ///     Los artículos de la planificación
        /// </summary>
        public virtual ICollection<Articulo> Articulos { get; set; }
            = new HashSet<Articulo>();
    }
}
