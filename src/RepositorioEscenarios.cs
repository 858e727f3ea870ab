/*
 * Implements the memberless IRepositorioEscenarios, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioEscenarios : Abstracciones.IRepositorioEscenarios
    {
        private readonly ContextoPlanner contexto;

        public RepositorioEscenarios(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
