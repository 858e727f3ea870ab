namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Join row linking a group and a task.
    /// </summary>
    public class GrupoTarea
    {
        /// <summary>
        /// GrupoCod and TareaCod together identify one membership.
        /// </summary>
        public virtual string? GrupoCod { get; set; }

        /// <summary>
        ///     Pues eso, el grupo
        /// </summary>
        public virtual Grupo? Grupo { get; set; }

        /// <summary>
        /// Code of the member task.
        /// </summary>
        public virtual string? TareaCod { get; set; }

        /// <summary>
        ///     Pues eso, la tarea
        /// </summary>
        public virtual Tarea? Tarea { get; set; }
    }
}
