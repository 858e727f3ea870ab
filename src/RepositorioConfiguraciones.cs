/*
 * Implements the memberless IRepositorioConfiguraciones, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioConfiguraciones : Abstracciones.IRepositorioConfiguraciones
    {
        private readonly ContextoPlanner contexto;

        public RepositorioConfiguraciones(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
