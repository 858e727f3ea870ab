/*
 * Implements the memberless IRepositorioActividades, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioActividades : Abstracciones.IRepositorioActividades
    {
        private readonly ContextoPlanner contexto;

        public RepositorioActividades(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
