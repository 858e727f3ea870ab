using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using Dalrazo.Planner.Api.Abstracciones.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// How the Reglas of a Configuracion or an Escenario are stored: the comma-separated names of its
/// rules, compared element by element so that a change inside the array is saved.
/// </summary>
public static class ConversionDeReglas
{
  public static readonly ValueConverter<ReglaCalculo[]?, string> Conversor = new(
   e => string.Join(",", e!),
   e => e.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Enum.Parse<ReglaCalculo>).ToArray());

  public static readonly ValueComparer<ReglaCalculo[]?> Comparador = new(
   (e1, e2) => e1 == null && e2 == null || e1 != null && e2 != null && e1.SequenceEqual(e2),
   c => c!.Aggregate(0, (a, v) => HashCode.Combine(a, v.GetHashCode())),
   c => c!.ToArray());
}
