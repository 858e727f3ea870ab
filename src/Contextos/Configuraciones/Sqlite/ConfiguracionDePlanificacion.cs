/*
 * Maps Planificacion to the PLN_PLANIFICACIONES table for SQLite. Configure sets the generated
 * key, the upper-cased columns, text storage for Estado and for the Version concurrency token, and
 * three links. Two are required cascading links to Empresa and Configuracion. The third is an
 * optional one-to-one link to the applied scenario, and its foreign key lives on the plan.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDePlanificacion: ConfiguradorDeContextoBd<ContextoPlanner, Planificacion>
{
    public const string TABLA = "PLN_PLANIFICACIONES";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<Planificacion> entity)
    {
        entity.ToTable(TABLA);

        // Single-column key; the constraint is PLN_PLANIFICACIONES_PK.
        entity.HasKey(e => new {e.Cod })
            .HasName($"{TABLA}_PK");

        // Cod is generated on insert, so new plans are added without one. Its column is COD, like
        // every property configured here, which is named after the property in upper case.
        entity.Property(e => e.Cod).HasColumnName(nameof(Planificacion.Cod).ToUpper())
            .ValueGeneratedOnAdd()
            .IsRequired();
        // Nombre is required and holds at most 40 Unicode characters.
        entity.Property(e => e.Nombre).HasColumnName(nameof(Planificacion.Nombre).ToUpper())
            .HasMaxLength(40)
            .IsUnicode()
            .IsRequired();
        // Inicio and Fin are both required; this mapping enforces no ordering between them.
        entity.Property(e => e.Inicio).HasColumnName(nameof(Planificacion.Inicio).ToUpper())
            .IsRequired();
        entity.Property(e => e.Fin).HasColumnName(nameof(Planificacion.Fin).ToUpper())
            .IsRequired();
        // Cargada and Aplicada are the only optional scalar columns of the plan.
        entity.Property(e => e.Cargada).HasColumnName(nameof(Planificacion.Cargada).ToUpper())
            .IsRequired(false);
        entity.Property(e => e.Aplicada).HasColumnName(nameof(Planificacion.Aplicada).ToUpper())
            .IsRequired(false);
        // Estado is stored as text through its string conversion, within 20 non-Unicode
        // characters, so each stored value must fit that length.
        entity.Property(e => e.Estado).HasColumnName(nameof(Planificacion.Estado).ToUpper())
            .HasConversion<string>()
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired();
        // Concurrency token: a save whose Version no longer matches the stored one fails.
        entity.Property(e => e.Version).HasColumnName(nameof(Planificacion.Version).ToUpper())
            .HasConversion<string>()
            .IsConcurrencyToken()
            .IsRequired();

        // Deleting a company or a configuration deletes its plans.
        entity.HasOne(e => e.Empresa)
            .WithMany(e => e.Planificaciones)
            .HasForeignKey(e => e.EmpresaCod)
            .HasConstraintName($"{TABLA}_{nameof(Empresa).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
        entity.HasOne(e => e.Configuracion)
            .WithMany(e => e.Planificaciones)
            .HasForeignKey(e => e.ConfiguracionCod)
            .HasConstraintName($"{TABLA}_{nameof(Configuracion).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();

        // Deleting the applied scenario only clears the link on the plan.
        entity.HasOne(e => e.EscenarioAplicado)
            .WithOne(e => e.AplicadoEn)
            .HasForeignKey<Planificacion>(e => e.EscenarioAplicadoCod)
            .HasConstraintName($"{TABLA}_{nameof(Planificacion.EscenarioAplicado).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.SetNull)
            .IsRequired(false);
    }
}
