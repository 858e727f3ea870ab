/*
 * Implements the memberless IRepositorioArticulos, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioArticulos : Abstracciones.IRepositorioArticulos
    {
        private readonly ContextoPlanner contexto;

        public RepositorioArticulos(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
