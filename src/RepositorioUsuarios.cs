/*
 * Implements the memberless IRepositorioUsuarios, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioUsuarios : Abstracciones.IRepositorioUsuarios
    {
        private readonly ContextoPlanner contexto;

        public RepositorioUsuarios(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
