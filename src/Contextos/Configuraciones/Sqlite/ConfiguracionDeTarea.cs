/*
 * Maps the Tarea entity onto the SQLite table PLN_TAREAS for ContextoPlanner, setting its key,
 * upper-case column names, lengths and nullability, the JSON-backed Extra column and two required
 * parent links. The JsonSerializerOptions passed to the constructor are kept and used on every
 * read and write of Extra, so changing them changes how stored JSON is produced and parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeTarea : ConfiguradorDeContextoBd<ContextoPlanner, Tarea>
{
    public const string TABLA = "PLN_TAREAS";
    /// <summary>
    /// One instance serves both directions of the Extra conversion, so existing rows are parsed
    /// with whatever options are injected now.
    /// </summary>
    private readonly JsonSerializerOptions opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public ConfiguracionDeTarea(JsonSerializerOptions p_opciones) => opciones = p_opciones;

    public override void Configure(EntityTypeBuilder<Tarea> entity)
    {
        entity.ToTable(TABLA);

        // The key has one column wrapped in an anonymous type, and its constraint is named
        // PLN_TAREAS_PK.
        entity.HasKey(e => new { e.Cod })
              .HasName($"{TABLA}_PK");

        // Each column name is the property name upper-cased, so Cod becomes COD and renaming a
        // property renames its column. Cod is left to be generated when a row is added.
        entity.Property(e => e.Cod)
              .HasColumnName(nameof(Tarea.Cod).ToUpper())
              .ValueGeneratedOnAdd()
              .IsRequired();

        // Nombre is required, Unicode and limited to 40 characters. Descripcion below has the same
        // limit but may be null.
        entity.Property(e => e.Nombre)
              .HasColumnName(nameof(Tarea.Nombre).ToUpper())
              .HasMaxLength(40)
              .IsUnicode()
              .IsRequired();

        entity.Property(e => e.Descripcion)
              .HasColumnName(nameof(Tarea.Descripcion).ToUpper())
              .HasMaxLength(40)
              .IsUnicode()
              .IsRequired(false);

        // Imagen has no length limit, is marked non-Unicode and may be null.
        entity.Property(e => e.Imagen)
              .HasColumnName(nameof(Tarea.Imagen).ToUpper())
              .IsUnicode(false)
              .IsRequired(false);

        entity.Property(e => e.Creacion)
              .HasColumnName(nameof(Tarea.Creacion).ToUpper())
              .IsRequired();

        entity.Property(e => e.Plazo)
              .HasColumnName(nameof(Tarea.Plazo).ToUpper())
              .IsRequired(false);

        entity.Property(e => e.Subcontratada)
              .HasColumnName(nameof(Tarea.Subcontratada).ToUpper())
              .IsRequired();

        // Extra is a string dictionary stored as one JSON text column, and null stays null in both
        // directions. The comparer lets change tracking see in-place edits: the snapshot is a
        // copied dictionary, and two values are equal only when both are null or both hold the
        // same pairs in the same enumeration order. The hash folds each key and value hash in
        // order.
        entity.Property(e => e.Extra)
              .HasColumnName(nameof(Tarea.Extra).ToUpper())
              .IsUnicode()
              .HasConversion<string>(
                  e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                  e => e == null ? null : JsonSerializer.Deserialize<Dictionary<string, string>>(e, opciones),
                  new ValueComparer<Dictionary<string, string>?>(
                      (e1, e2) => e1 == null && e2 == null || e1 != null && e2 != null && e1.SequenceEqual(e2),
                      c => c.Aggregate(0, (a, v) => HashCode.Combine(a, HashCode.Combine(v.Key.GetHashCode(), v.Value.GetHashCode()))),
                      c => c.ToDictionary(e => e.Key, e => e.Value)))
              .IsRequired(false);

        // Every task needs a Planificacion, and deleting one deletes its tasks. The constraint is
        // named PLN_TAREAS_PLANIFICACION_FK.
        entity.HasOne(e => e.Planificacion)
              .WithMany(e => e.Tareas)
              .HasForeignKey(e => e.PlanificacionCod)
              .HasConstraintName($"{TABLA}_{nameof(Planificacion).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

        // A Categoria is also required, but NoAction means deleting one does not remove its tasks;
        // the database constraint decides whether that delete succeeds.
        entity.HasOne(e => e.Categoria)
              .WithMany(e => e.Tareas)
              .HasForeignKey(e => e.CategoriaCod)
              .HasConstraintName($"{TABLA}_{nameof(Categoria).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.NoAction)
              .IsRequired();
    }
}
