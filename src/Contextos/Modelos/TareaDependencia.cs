namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Says that the dependent task depends on the dependency task.
    /// </summary>
    public class TareaDependencia
    {
        /// <summary>
        /// Code of the task that must be done first.
        /// </summary>
        public virtual string? DependenciaCod { get; set; }

        /// <summary>
        ///     Pues eso, la dependencia
        /// </summary>
        public virtual Tarea? Dependencia { get; set; }
        /// <summary>
        /// Code of the task that waits for the dependency.
        /// </summary>
        public virtual string? DependienteCod { get; set; }

        /// <summary>
        ///     Quien depende de la dependencia
        /// </summary>
        public virtual Tarea? Dependiente { get; set; }
    }
}
