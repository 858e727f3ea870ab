namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Join row linking a group and a resource.
    /// </summary>
    public class GrupoRecurso
    {
        /// <summary>
        /// GrupoCod and RecursoCod together identify one membership.
        /// </summary>
        public virtual string? GrupoCod { get; set; }

        /// <summary>
        ///     Pues eso, el grupo
        /// </summary>
        public virtual Grupo? Grupo { get; set; }

        /// <summary>
        /// Code of the member resource.
        /// </summary>
        public virtual string? RecursoCod { get; set; }

        /// <summary>
        ///     Pues eso, el recurso
        /// </summary>
        public virtual Recurso? Recurso { get; set; }
    }
}
