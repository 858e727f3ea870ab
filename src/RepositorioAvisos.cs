/*
 * Implements the memberless IRepositorioAvisos, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioAvisos : Abstracciones.IRepositorioAvisos
    {
        private readonly ContextoPlanner contexto;

        public RepositorioAvisos(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
