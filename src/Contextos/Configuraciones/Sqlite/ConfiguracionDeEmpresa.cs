/*
 * Maps Empresa onto PLN_EMPRESAS for the SQLite context of ContextoPlanner. It has a generated
 * key, a required name of up to 40 characters, an optional JSON Extra dictionary and a required
 * Configuracion. The constructor's JSON options are held for the Extra conversion. Controlador
 * reports SQLite as the store the mapping is for.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeEmpresa :
 ConfiguradorDeContextoBd<ContextoPlanner, Empresa>
{
  public const string TABLA = "PLN_EMPRESAS";
  private readonly JsonSerializerOptions opciones;

  public override void Configure(EntityTypeBuilder<Empresa> entity)
  {
    entity.ToTable(TABLA);
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Empresa.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(Empresa.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    // Extra uses the same JSON text conversion and order-sensitive comparer as the other mappings,
    // and a null dictionary is stored as null.
    entity.Property(e => e.Extra)
     .HasColumnName($"{nameof(Empresa.Extra)}".ToUpper())
     .IsUnicode()
     .HasConversion(
      e => e == null ? null : JsonSerializer.Serialize(e, opciones),
      e => e == null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(e, opciones),
      new Microsoft.EntityFrameworkCore.ChangeTracking.ValueComparer<Dictionary<string, string>>(
       (e1, e2) => e1 == null && e2 == null || e1 != null && e2 != null && e1.SequenceEqual(e2),
       c => c.Aggregate(0, (a, v) => HashCode.Combine(a, HashCode.Combine(v.Key.GetHashCode(), v.Value.GetHashCode()))),
       c => c.ToDictionary(e => e.Key, e => e.Value)
      )
     )
     .IsRequired(false);

    // Unlike categories, empresas are not deleted along with their Configuracion. While any
    // empresa still references it, the required foreign key stands in the way of deleting that
    // Configuracion.
    entity.HasOne(e => e.Configuracion)
     .WithMany(e => e.Empresas)
     .HasForeignKey(e => e.ConfiguracionCod)
     .HasConstraintName($"{TABLA}_{nameof(Configuracion).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.NoAction)
     .IsRequired();
  }


  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeEmpresa(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
