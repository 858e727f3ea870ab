/*
 * Implements the memberless IRepositorioRecursos, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioRecursos : Abstracciones.IRepositorioRecursos
    {
        private readonly ContextoPlanner contexto;

        public RepositorioRecursos(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
