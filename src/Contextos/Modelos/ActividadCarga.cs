/*
 * One block of hours assigned to an activity between `Inicio` and `Fin`, linked through
 * `ActividadCod`.
 */
using System;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    public class ActividadCarga
    {
        public virtual DateTime Inicio { get; set; }

        public virtual DateTime Fin { get; set; }

        /// <summary>
        /// On SQLite this becomes a `double` column.
        /// </summary>
        public decimal Horas { get; set; }
        public virtual string? ActividadCod { get; set; }

        /// <summary>
        ///     A qué actividad pertenece la carga
        /// </summary>
        public virtual Actividad? Actividad { get; set; }
    }
}
