/*
 * Maps Configuracion onto PLN_CONFIGURACIONES for the SQLite context of ContextoPlanner. Each
 * property gets an upper-case column name, and the key gets the constraint name
 * PLN_CONFIGURACIONES_PK. Its links to categories and empresas are declared in their own mappings,
 * not here. Controlador reports SQLite as the store the mapping is for.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps Configuracion to PLN_CONFIGURACIONES; Modo and Semana are stored as their names and Reglas
/// as the comma-separated names of its rules.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeConfiguracion :
 ConfiguradorDeContextoBd<ContextoPlanner, Configuracion>
{
  public const string TABLA = "PLN_CONFIGURACIONES";

  public override void Configure(EntityTypeBuilder<Configuracion> entity)
  {
    entity.ToTable(TABLA);
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Configuracion.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(Configuracion.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    // Modo and Semana are stored as text limited to 20 non-Unicode characters, so the text of
    // every value of their types must fit in that length.
    entity.Property(e => e.Modo)
     .HasColumnName($"{nameof(Configuracion.Modo)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    entity.Property(e => e.Particion)
     .HasColumnName($"{nameof(Configuracion.Particion)}".ToUpper())
     .IsRequired();
    entity.Property(e => e.Semana)
     .HasColumnName($"{nameof(Configuracion.Semana)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    // ConversionDeReglas supplies both the converter and the comparer. The converted text has to
    // fit in 100 non-Unicode characters, and Escenario.Reglas uses the same pair, so both columns
    // share one format.
    entity.Property(e => e.Reglas)
     .HasColumnName($"{nameof(Configuracion.Reglas)}".ToUpper())
     .HasMaxLength(100)
     .IsUnicode(false)
     .HasConversion(ConversionDeReglas.Conversor, ConversionDeReglas.Comparador)
     .IsRequired();
  }

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeConfiguracion()
  {
  }

}
