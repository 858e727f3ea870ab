/*
 * Maps EmpresaFiltroOpcion onto PLN_EMPRESAS_FILTROS_OPCIONES for the SQLite context of
 * ContextoPlanner, linking an empresa to a filtro through numbered options. Controlador reports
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
public class ConfiguracionDeEmpresaFiltroOpcion :
 ConfiguradorDeContextoBd<ContextoPlanner, EmpresaFiltroOpcion>
{
  public const string TABLA = "PLN_EMPRESAS_FILTROS_OPCIONES";
  private readonly JsonSerializerOptions opciones;

  public override void Configure(EntityTypeBuilder<EmpresaFiltroOpcion> entity)
  {
    entity.ToTable(TABLA);
    // The key is the triple (EmpresaCod, FiltroCod, NOpcion), so NOpcion numbers the options
    // within one empresa and filtro, and the same number cannot repeat for that pair. It is not
    // marked as generated, so the value has to be set before saving.
    entity.HasKey(e => new { e.EmpresaCod, e.FiltroCod, e.NOpcion }).HasName($"{TABLA}_PK");

    entity.Property(e => e.NOpcion)
     .HasColumnName($"{nameof(EmpresaFiltroOpcion.NOpcion)}".ToUpper())
     .IsRequired();

    // Both parents cascade: deleting either the filtro or the empresa deletes the option rows that
    // reference it.
    entity.HasOne(e => e.Filtro)
     .WithMany(e => e.OpcionesDeEmpresa)
     .HasForeignKey(e => e.FiltroCod)
     .HasConstraintName($"{TABLA}_{nameof(Filtro).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();

    entity.HasOne(e => e.Empresa)
     .WithMany(e => e.Filtros)
     .HasForeignKey(e => e.EmpresaCod)
     .HasConstraintName($"{TABLA}_{nameof(Empresa).ToUpper()}_FK")
     .OnDelete(DeleteBehavior.Cascade)
     .IsRequired();
  }


  public override ControladorBD Controlador => ControladorBD.SqLite;
  public ConfiguracionDeEmpresaFiltroOpcion(
   JsonSerializerOptions p_opciones
  )
  {
    opciones = p_opciones;
  }
}
