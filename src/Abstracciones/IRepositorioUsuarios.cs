/*
 * A contract with no members; RepositorioUsuarios implements it.
 */
namespace Dalrazo.Planner.Api.Abstracciones
{
    public interface IRepositorioUsuarios
    {
    }
}
