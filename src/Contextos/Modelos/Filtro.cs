using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// A selectable filter defined in a configuration, with global options, per-company options,
    /// fields and per-planning selections.
    /// </summary>
    public class Filtro
    {
        /// <summary>
        ///     El código identificativo del filtro
        /// </summary>
        public virtual string? Cod { get; set; }

        /// <summary>
        ///     El nombre descriptivo del filtro
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     El número de sección del filtro
        /// </summary>
        public virtual int Seccion { get; set; }

        /// <summary>
        ///     La etiqueta de la sección
        /// </summary>
        public virtual string? EtiquetaSeccion { get; set; }

        /// <summary>
        ///     La etiqueta del filtro
        /// </summary>
        public virtual string? Etiqueta { get; set; }

        /// <summary>
        ///     Qué tipo de valores tiene el filtro
        /// </summary>
        public virtual TipoValoresFiltro TipoValores { get; set; }

        /// <summary>
        ///     Cantidad mínima de opciones que hay que seleccionar
        /// </summary>
        public virtual int CantidadMin { get; set; }

        /// <summary>
        ///     Cantidad máxima de opciones que hay que seleccionar
        /// </summary>
        public virtual int? CantidadMax { get; set; }

        /// <summary>
        ///     Si el valor del filtro se puede repetir
        /// </summary>
        public virtual bool Repetible { get; set; }

        /// <summary>
        /// Code of the configuration that defines this filter.
        /// </summary>
        public virtual string? ConfiguracionCod { get; set; }

        /// <summary>
        ///     Pues eso, la configuración de planificación actual
        /// </summary>
        public virtual Configuracion? Configuracion { get; set; }

        /// <summary>
        ///     Las opciones de selección globales al filtro
        /// </summary>
        public virtual ICollection<FiltroOpcion> OpcionesGlobales { get; set; }
            = new HashSet<FiltroOpcion>();

        /// <summary>
        ///     Las opciones locales a las empresas asociadas
        /// </summary>
        public virtual ICollection<EmpresaFiltroOpcion> OpcionesDeEmpresa { get; set; }
            = new HashSet<EmpresaFiltroOpcion>();

        /// <summary>
        ///     Los valores seleccionados en distintas planificaciones
        /// </summary>
        public virtual ICollection<FiltroValor> Valores { get; set; }
            = new HashSet<FiltroValor>();

        /// <summary>
        ///     Pues eso, los campos de las opciones
        /// </summary>
        public virtual ICollection<FiltroCampo> Campos { get; set; }
            = new HashSet<FiltroCampo>();
    }
}
