using System.Collections.Generic;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A company, with its default configuration, users, plannings and filter options.
    /// </summary>
    public class Empresa
    {
        /// <summary>
        ///     El código identificativo de la empresa
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo de la empresa
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     La configuración de planificación para la empresa
        /// </summary>
        public virtual string? ConfiguracionCod { get; set; }

        /// <summary>
        ///     Pues eso, la configuración de planificación actual
        /// </summary>
        public virtual Configuracion? Configuracion { get; set; }

        /// <summary>
        ///     Una información adicional
        /// </summary>
        public virtual Dictionary<string, string>? Extra { get; set; }

        /// <summary>
        ///     Los usuarios que tienen la empresa como predeterminada
        /// </summary>
        public virtual ICollection<Usuario> UsusariosConPredeterminada { get; set; }
            = new HashSet<Usuario>();

        /// <summary>
        ///     Los usuarios asociados a la empresa
        /// </summary>
        public virtual ICollection<UsuarioEmpresa> Usuarios { get; set; }
            = new HashSet<UsuarioEmpresa>();

        /// <summary>
        ///     Las planificaciones asociadas a la empresa
        /// </summary>
        public virtual ICollection<Planificacion> Planificaciones { get; set; }
            = new HashSet<Planificacion>();

        /// <summary>
        ///     Las opciones de filtro de la empresa
        /// </summary>
        public virtual ICollection<EmpresaFiltroOpcion> Filtros { get; set; }
            = new HashSet<EmpresaFiltroOpcion>();
    }
}
