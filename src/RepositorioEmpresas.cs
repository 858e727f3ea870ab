/*
 * Implements the memberless IRepositorioEmpresas, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioEmpresas : Abstracciones.IRepositorioEmpresas
    {
        private readonly ContextoPlanner contexto;

        public RepositorioEmpresas(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
