/*
 * Maps the Articulo entity onto the PLN_ARTICULOS table for the SQLite context of ContextoPlanner.
 * Configure names the table, the key and each column, and sets the required link to a
 * Planificacion. Controlador reports SQLite as the store the mapping is for. The
 * JsonSerializerOptions given to the constructor are kept for the Extra conversion, which uses
 * them on each write and read.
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
public class ConfiguracionDeArticulo :
 ConfiguradorDeContextoBd<ContextoPlanner, Articulo>
{
  public const string TABLA = "PLN_ARTICULOS";
  private readonly JsonSerializerOptions opciones;

  public override void Configure(EntityTypeBuilder<Articulo> entity)
  {
    entity.ToTable(TABLA);
    // The key constraint is named after the table, giving PLN_ARTICULOS_PK; each column name is
    // the property name in capitals, such as DESCRIPCION.
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Articulo.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(Articulo.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    entity.Property(e => e.Descripcion)
     .HasColumnName($"{nameof(Articulo.Descripcion)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired(false);
    entity.Property(e => e.Imagen)
     .HasColumnName($"{nameof(Articulo.Imagen)}".ToUpper())
     .IsUnicode(false)
     .IsRequired(false);
    entity.Property(e => e.Unidad)
     .HasColumnName($"{nameof(Articulo.Unidad)}".ToUpper())
     .HasMaxLength(20)
     .IsUnicode()
     .IsRequired();
    entity.Property(e => e.Extra)
     .HasColumnName($"{nameof(Articulo.Extra)}".ToUpper())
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

    // Deleting a Planificacion deletes its articles; the constraint is named
    // PLN_ARTICULOS_PLANIFICACION_FK.
    entity.HasOne(e => e.Planificacion)
     .WithMany(e => e.Articulos)
     .HasForeignKey(e => e.PlanificacionCod)
     .HasConstraintName($"{TABLA}_{nameof(Planificacion).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
  }


  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeArticulo(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
