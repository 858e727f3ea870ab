/*
 * Implements the memberless IRepositorioGrupos, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioGrupos : Abstracciones.IRepositorioGrupos
    {
        private readonly ContextoPlanner contexto;

        public RepositorioGrupos(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
