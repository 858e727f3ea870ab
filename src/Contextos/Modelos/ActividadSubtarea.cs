namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Time an activity spends on one subtask of its task.
    /// </summary>
    public class ActividadSubtarea
    {
        /// <summary>
        /// Stored as a double on SQLite.
        /// </summary>
        public virtual decimal Tiempo { get; set; }
        public virtual string? ActividadCod { get; set; }

        /// <summary>
        ///     La actividad a la que pertenece el tiempo de la subtarea
        /// </summary>
        public virtual Actividad? Actividad { get; set; }
        /// <summary>
        /// TareaCod and SubtareaCod together point to one TareaSubtarea.
        /// </summary>
        public virtual string? TareaCod { get; set; }
        public virtual string? SubtareaCod { get; set; }

        /// <summary>
        ///     Pues eso, la subtarea
        /// </summary>
        public virtual TareaSubtarea? Subtarea { get; set; }
    }
}
