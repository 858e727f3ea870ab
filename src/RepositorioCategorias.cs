/*
 * Implements the memberless IRepositorioCategorias, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioCategorias : Abstracciones.IRepositorioCategorias
    {
        private readonly ContextoPlanner contexto;

        public RepositorioCategorias(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
