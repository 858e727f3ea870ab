/*
 * Implements the memberless IRepositorioSubtareas, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioSubtareas : Abstracciones.IRepositorioSubtareas
    {
        private readonly ContextoPlanner contexto;

        public RepositorioSubtareas(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
