/*
 * An enum with no named members; tests store cast numbers.
 */
namespace Dalrazo.Planner.Api.Abstracciones.Modelos
{
    public enum TipoCategoria
    {
    }
}
