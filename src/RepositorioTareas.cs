/*
 * Implements the memberless IRepositorioTareas, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioTareas : Abstracciones.IRepositorioTareas
    {
        private readonly ContextoPlanner contexto;

        public RepositorioTareas(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
