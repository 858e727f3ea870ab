/*
 * Maps Categoria onto PLN_CATEGORIAS for the SQLite context of ContextoPlanner. It has a generated
 * key, a name of up to 40 Unicode characters, a type stored as text of up to 20 characters, a
 * required Grupal flag and an optional Extra dictionary. Each category must belong to a
 * Configuracion. Controlador reports SQLite as the store this mapping applies to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps Categoria to PLN_CATEGORIAS; the JSON options serve the Extra conversion.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeCategoria :
 ConfiguradorDeContextoBd<ContextoPlanner, Categoria>
{
  public const string TABLA = "PLN_CATEGORIAS";
  private readonly JsonSerializerOptions opciones;

  public override void Configure(EntityTypeBuilder<Categoria> entity)
  {
    entity.ToTable(TABLA);
    // Names the key constraint PLN_CATEGORIAS_PK; column names are the property names in capitals,
    // for example GRUPAL.
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Categoria.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(Categoria.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    entity.Property(e => e.Tipo)
     .HasColumnName($"{nameof(Categoria.Tipo)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    entity.Property(e => e.Grupal)
     .HasColumnName($"{nameof(Categoria.Grupal)}".ToUpper())
     .IsRequired();
    entity.Property(e => e.Extra)
     .HasColumnName($"{nameof(Categoria.Extra)}".ToUpper())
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

    // Deleting a Configuracion deletes its categories as well.
    entity.HasOne(e => e.Configuracion)
     .WithMany(e => e.Categorias)
     .HasForeignKey(e => e.ConfiguracionCod)
     .HasConstraintName($"{TABLA}_{nameof(Configuracion).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
  }

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeCategoria(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
