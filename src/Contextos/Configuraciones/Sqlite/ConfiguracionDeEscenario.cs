/*
 * Maps Escenario onto PLN_ESCENARIOS for the SQLite context of ContextoPlanner. It has a generated
 * key, a name, a mode and a state stored as text, a version used to detect concurrent saves and a
 * list of rules. Each scenario must belong to a Planificacion. Controlador reports SQLite as the
 * store the mapping is for.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps Escenario to PLN_ESCENARIOS; the plan it is applied in maps its side of that link.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeEscenario :
 ConfiguradorDeContextoBd<ContextoPlanner, Escenario>
{
  public const string TABLA = "PLN_ESCENARIOS";

  public override void Configure(EntityTypeBuilder<Escenario> entity)
  {
    entity.ToTable(TABLA);
    // The key constraint is PLN_ESCENARIOS_PK, and each column name is the property name in
    // capitals, such as ESTADO.
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Escenario.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(Escenario.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    // Modo and Estado are saved as text limited to 20 non-Unicode characters, so the text form of
    // each of their values must fit that length.
    entity.Property(e => e.Modo)
     .HasColumnName($"{nameof(Escenario.Modo)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    entity.Property(e => e.Estado)
     .HasColumnName($"{nameof(Escenario.Estado)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    // Concurrency token: a save whose Version no longer matches the stored one fails.
    entity.Property(e => e.Version)
     .HasColumnName($"{nameof(Escenario.Version)}".ToUpper())
     .HasConversion<string>()
     .IsConcurrencyToken()
     .IsRequired();
    // Uses the same ConversionDeReglas converter and comparer as Configuracion.Reglas, so the
    // converted text must fit in 100 non-Unicode characters.
    entity.Property(e => e.Reglas)
     .HasColumnName($"{nameof(Escenario.Reglas)}".ToUpper())
     .HasMaxLength(100)
     .IsUnicode(false)
     .HasConversion(ConversionDeReglas.Conversor, ConversionDeReglas.Comparador)
     .IsRequired();

    // Deleting a Planificacion deletes its scenarios, and through them their activities.
    entity.HasOne(e => e.Planificacion)
     .WithMany(e => e.Escenarios)
     .HasForeignKey(e => e.PlanificacionCod)
     .HasConstraintName($"{TABLA}_{nameof(Planificacion).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
  }

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeEscenario()
  {
  }

}
