/*
 * Entity for a user: name, authentication id, image, language, an optional default company and the
 * companies the user belongs to through UsuarioEmpresa.
 */
namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    using System.Collections.Generic;
    
    public class Usuario 
    {
        
        public virtual string Cod { get; set; }
        public virtual string Nombre { get; set; }
        public virtual string IdAutenticacion { get; set; }
        
        public virtual string Imagen { get; set; }
        public virtual string Idioma { get; set; }
        /// <summary>
        /// This is nullable because a user may have no default company, and the navigation below is
        /// nullable to match.
        /// </summary>
        public virtual string? EmpresaPredeterminadaCod { get; set; }
        
        public virtual Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa? EmpresaPredeterminada { get; set; }
        public virtual ICollection<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa> Empresas { get; set; } = new HashSet<Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa>();
    }
}
