using System;
using System.Collections.Generic;
using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Describes one field of a filter option: its type and the limits values must meet.
    /// </summary>
    public class FiltroCampo
    {
        /// <summary>
        ///     El número de campo
        /// </summary>
        public virtual int NCampo { get; set; }

        /// <summary>
        ///     El nombre del campo
        /// </summary>
        public virtual string? Nombre { get; set; }

        /// <summary>
        ///     Pues eso, la etiqueta del campo
        /// </summary>
        public virtual string? Etiqueta { get; set; }

        /// <summary>
        ///     Si el campo puede ser nulo
        /// </summary>
        public virtual bool Nullable { get; set; }

        /// <summary>
        /// The value type of the field; it decides which of the limits below apply.
        /// </summary>
        public virtual TipoCampoFiltro Tipo { get; set; }

        /// <summary>
        ///     La longitud mínima del texto
        /// </summary>
        public virtual int? LongitudMin { get; set; }

        /// <summary>
        ///     La longitud máxima del texto
        /// </summary>
        public virtual int? LongitudMax { get; set; }

        /// <summary>
        ///     La precisión del número
        /// </summary>
        public virtual int? Precision { get; set; }

        /// <summary>
        ///     El patrón para filtrar el texto del campo
        /// </summary>
        public virtual string? Patron { get; set; }

        /// <summary>
        ///     El valor mínimo que puede tomar el campo
        /// </summary>
        public virtual object? ValorMin { get; set; }

        /// <summary>
        ///     Pues eso, pero máximo
        /// </summary>
        public virtual object? ValorMax { get; set; }

        /// <summary>
        /// FiltroCod and NCampo identify this field.
        /// </summary>
        public virtual string? FiltroCod { get; set; }

        /// <summary>
        ///     Pues eso, el filtro actual
        /// </summary>
        public virtual Filtro? Filtro { get; set; }

        /// <summary>
        ///     Las opciones globales del campo
        /// </summary>
        public virtual ICollection<FiltroOpcionCampo> Opciones { get; set; }
            = new HashSet<FiltroOpcionCampo>();

        /// <summary>
        ///     Las opciones en las empresas
        /// </summary>
        public virtual ICollection<EmpresaFiltroOpcionCampo> OpcionesDeEmpresa { get; set; }
            = new HashSet<EmpresaFiltroOpcionCampo>();

        /// <summary>
        ///     Pues los valores del campo
        /// </summary>
        public virtual ICollection<FiltroValorOpcionCampo> Valores { get; set; }
            = new HashSet<FiltroValorOpcionCampo>();
    }
}
