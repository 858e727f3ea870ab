namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Join row marking that a subtask is skipped within a category.
    /// </summary>
    public class SubtareaOmision
    {
        /// <summary>
        /// SubtareaCod and CategoriaCod together identify one omission.
        /// </summary>
        public virtual string? SubtareaCod { get; set; }

        /// <summary>
        ///     La subtarea
        /// </summary>
        public virtual Subtarea? Subtarea { get; set; }

        /// <summary>
        /// Code of the category in which the subtask is skipped.
        /// </summary>
        public virtual string? CategoriaCod { get; set; }

        /// <summary>
        ///     La categoría a omitir dentro de la subtarea
        /// </summary>
        public virtual Categoria? Categoria { get; set; }
    }
}
