/*
 * Maps RecursoCapacidad rows, each with a required Inicio, Fin and Horas, to
 * PLN_RECURSOS_CAPACIDADES for SQLite. Each row belongs to a Recurso and is removed with it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using System.Text.Json;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeRecursoCapacidad(JsonSerializerOptions p_opciones) : ConfiguradorDeContextoBd<ContextoPlanner, RecursoCapacidad>
{
    public const string TABLA = "PLN_RECURSOS_CAPACIDADES";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<RecursoCapacidad> entity)
    {
        entity.ToTable(TABLA);

        // Composite key: a Recurso holds at most one row per Inicio, so adding a second row with
        // the same start conflicts with the existing one.
        entity.HasKey(e => new { e.RecursoCod, e.Inicio })
            .HasName($"{TABLA}_PK");

        // Inicio is part of the key and is also given its column name, INICIO, explicitly.
        entity.Property(e => e.Inicio).HasColumnName(nameof(RecursoCapacidad.Inicio).ToUpper())
            .IsRequired();
        entity.Property(e => e.Fin).HasColumnName(nameof(RecursoCapacidad.Fin).ToUpper())
            .IsRequired();
        entity.Property(e => e.Horas).HasColumnName(nameof(RecursoCapacidad.Horas).ToUpper())
            .IsRequired();

        // Deleting a Recurso cascades to its rows here; the constraint is
        // PLN_RECURSOS_CAPACIDADES_RECURSO_FK.
        entity.HasOne(e => e.Recurso)
            .WithMany(e => e.Capacidades)
            .HasForeignKey(e => e.RecursoCod)
            .HasConstraintName($"{TABLA}_{nameof(Recurso).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
    }

}
