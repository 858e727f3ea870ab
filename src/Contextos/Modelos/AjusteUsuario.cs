namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    ///     Un ajuste de usuario, dependiendo de la aplicación pueden haber definidos unos tipos propios con una definición JSON
    /// </summary>
    public class AjusteUsuario
    {
        /// <summary>
        /// UsuarioCod and Cod name the setting; Datos holds its application-defined payload.
        /// </summary>
        public virtual string? UsuarioCod { get; set; }

        public virtual string? Cod { get; set; }

        /// <summary>
        /// Untyped value whose shape depends on the setting type.
        /// </summary>
        public virtual object? Datos { get; set; }
    }
}
