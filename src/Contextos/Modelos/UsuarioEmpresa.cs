/*
 * Join entity pairing one Usuario with one Empresa by their codes; Usuario.Empresas holds these
 * rows.
 */
namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    public class UsuarioEmpresa 
    {
        
        public virtual string UsuarioCod { get; set; }
        
        public virtual Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario Usuario { get; set; }
        public virtual string EmpresaCod { get; set; }
        
        public virtual Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa Empresa { get; set; }
    }
}
