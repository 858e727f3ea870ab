/*
 * Maps Aviso onto PLN_AVISOS for the SQLite context of ContextoPlanner, with a key, a required
 * type, date and ignored flag, and four links. The scenario link is required, while the links to a
 * task, resource or article are optional. Each of the four cascades on delete, so removing any of
 * those rows removes the warnings that point at it. Controlador reports SQLite as the store the
 * mapping is for.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps Aviso to PLN_AVISOS; Tipo is stored as its name.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeAviso :
 ConfiguradorDeContextoBd<ContextoPlanner, Aviso>
{
  public const string TABLA = "PLN_AVISOS";

  public override void Configure(EntityTypeBuilder<Aviso> entity)
  {
    entity.ToTable(TABLA);
    // The key constraint here is PLN_AVISOS_PK, and the column for each property is its name in
    // capitals.
    entity.HasKey(e => new { e.Cod }).HasName($"{TABLA}_PK");

    entity.Property(e => e.Cod)
     .HasColumnName($"{nameof(Aviso.Cod)}".ToUpper())
     .ValueGeneratedOnAdd()
     .IsRequired();
    entity.Property(e => e.Tipo)
     .HasColumnName($"{nameof(Aviso.Tipo)}".ToUpper())
     .HasConversion<string>()
     .HasMaxLength(20)
     .IsUnicode(false)
     .IsRequired();
    entity.Property(e => e.Fecha)
     .HasColumnName($"{nameof(Aviso.Fecha)}".ToUpper())
     .IsRequired();
    entity.Property(e => e.Ignorado)
     .HasColumnName($"{nameof(Aviso.Ignorado)}".ToUpper())
     .IsRequired();

    // A warning goes with its scenario, and with whichever task, resource or article it names.
    entity.HasOne(e => e.Escenario)
     .WithMany(e => e.Avisos)
     .HasForeignKey(e => e.EscenarioCod)
     .HasConstraintName($"{TABLA}_{nameof(Escenario).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
    // A null TareaCod leaves the warning tied to no task; once it is set, deleting that task
    // deletes the warning. The resource and article links below work the same way.
    entity.HasOne(e => e.Tarea)
     .WithMany(e => e.Avisos)
     .HasForeignKey(e => e.TareaCod)
     .HasConstraintName($"{TABLA}_{nameof(Tarea).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired(false);
    entity.HasOne(e => e.Recurso)
     .WithMany(e => e.Avisos)
     .HasForeignKey(e => e.RecursoCod)
     .HasConstraintName($"{TABLA}_{nameof(Recurso).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired(false);
    entity.HasOne(e => e.Articulo)
     .WithMany(e => e.Avisos)
     .HasForeignKey(e => e.ArticuloCod)
     .HasConstraintName($"{TABLA}_{nameof(Articulo).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired(false);
  }

  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeAviso()
  {
  }

}
