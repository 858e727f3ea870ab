/*
 * Implements the memberless IRepositorioPlanificaciones, keeping the ContextoPlanner passed to its
 * constructor.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios
{
    public class RepositorioPlanificaciones : Abstracciones.IRepositorioPlanificaciones
    {
        private readonly ContextoPlanner contexto;

        public RepositorioPlanificaciones(ContextoPlanner p_contexto) => contexto = p_contexto;
    }
}
