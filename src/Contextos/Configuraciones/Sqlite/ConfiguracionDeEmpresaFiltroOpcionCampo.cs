/*
 * Maps EmpresaFiltroOpcionCampo onto PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS for the SQLite context
 * of ContextoPlanner. Each row holds the value of one field for one empresa option. It depends on
 * an option row and a field row, both required and both cascading on delete. Controlador reports
 * SQLite as the store the mapping is for.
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
public class ConfiguracionDeEmpresaFiltroOpcionCampo :
 ConfiguradorDeContextoBd<ContextoPlanner, EmpresaFiltroOpcionCampo>
{
  public const string TABLA = "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS";
  private readonly JsonSerializerOptions opciones;

  public override void Configure(EntityTypeBuilder<EmpresaFiltroOpcionCampo> entity)
  {
    entity.ToTable(TABLA);
    // The key extends the parent option's key with NCampo, so an option can hold each field number
    // only once.
    entity.HasKey(e => new { e.EmpresaCod, e.FiltroCod, e.NOpcion, e.NCampo }).HasName($"{TABLA}_PK");

    entity.Property(e => e.NOpcion)
     .HasColumnName($"{nameof(EmpresaFiltroOpcion.NOpcion)}".ToUpper())
     .IsRequired();
    entity.Property(e => e.Nombre)
     .HasColumnName($"{nameof(EmpresaFiltroOpcionCampo.Nombre)}".ToUpper())
     .HasMaxLength(40)
     .IsUnicode()
     .IsRequired();
    // Valor is written as JSON text with the injected options. Reading it back into a dynamic
    // target gives a JsonElement, which is what System.Text.Json produces for an object target,
    // not the value's original type.
    entity.Property(e => e.Valor)
     .HasColumnName($"{nameof(EmpresaFiltroOpcionCampo.Valor)}".ToUpper())
     .IsUnicode()
     .HasConversion(
      e => e == null ? null : JsonSerializer.Serialize(e, opciones),
      e => e == null ? null : JsonSerializer.Deserialize<dynamic>(e, opciones)
     )
     .IsRequired(false);

    entity.HasOne(e => e.FiltroOpcion)
     .WithMany(e => e.Campos)
     .HasForeignKey(e => new { e.EmpresaCod, e.FiltroCod, e.NOpcion })
     .HasConstraintName($"{TABLA}_{nameof(EmpresaFiltroOpcionCampo.FiltroOpcion).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();

    // The field link reuses FiltroCod from the option link, so the field and the option always
    // belong to the same filtro.
    entity.HasOne(e => e.Campo)
     .WithMany(e => e.OpcionesDeEmpresa)
     .HasForeignKey(e => new { e.FiltroCod, e.NCampo })
     .HasConstraintName($"{TABLA}_{nameof(EmpresaFiltroOpcionCampo.Campo).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
  }


  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeEmpresaFiltroOpcionCampo(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
