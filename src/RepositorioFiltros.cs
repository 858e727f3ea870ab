/*
 * Implements the memberless IRepositorioFiltros, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioFiltros : Abstracciones.IRepositorioFiltros
    {
        private readonly ContextoPlanner contexto;

        public RepositorioFiltros(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
