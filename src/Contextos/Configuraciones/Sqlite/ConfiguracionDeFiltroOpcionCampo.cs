/*
 * Maps FiltroOpcionCampo, the value that one option of a filter gives to one field of that same
 * filter, for SQLite. The key (FiltroCod, NOpcion, NCampo) allows one value per option and field.
 * Two foreign keys that share FiltroCod tie each row both to its FiltroOpcion and to its
 * FiltroCampo. Valor uses the same JSON converter as the field bounds, with the injected
 * JsonSerializerOptions.
 */
using System.Text.Json;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(Dalrazo.EF.Servicios.IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltroOpcionCampo
(
    JsonSerializerOptions p_opciones
)
: Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroOpcionCampo>
{
    public const string TABLA = "PLN_FILTROS_OPCIONES_CAMPOS";

    private readonly JsonSerializerOptions opciones = p_opciones;

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<FiltroOpcionCampo> entity)
    {
        _ = entity.ToTable(TABLA);

        // Option 2 of filter 7 can hold one row for field 1 and another for field 3, but not two
        // rows for field 1.
        _ = entity.HasKey(e => new { e.FiltroCod, e.NOpcion, e.NCampo }).HasName(TABLA + "_PK");

        _ = entity.Property(e => e.NOpcion)
              .HasColumnName(nameof(FiltroOpcionCampo.NOpcion).ToUpper())
              .IsRequired()
              ;

        _ = entity.Property(e => e.Nombre)
              .HasColumnName(nameof(FiltroOpcionCampo.Nombre).ToUpper())
              .HasMaxLength(40)
              .IsUnicode()
              .IsRequired()
              ;

        // A null Valor stays NULL. Otherwise the string A is stored as the JSON text "A", with
        // quotes, and is read back as a JsonElement of string kind.
        _ = entity.Property(e => e.Valor)
              .HasColumnName(nameof(FiltroOpcionCampo.Valor).ToUpper())
              .IsUnicode()
              .HasConversion(
                    e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                    e => e == null ? null : JsonSerializer.Deserialize<object>(e, opciones)
                )
              .IsRequired(false)
              ;

        // FiltroCod also belongs to the Campo foreign key below, so a row can never pair an option
        // of one filter with a field of another.
        _ = entity.HasOne(e => e.FiltroOpcion)
              .WithMany(e => e.Campos)
              .HasForeignKey(e => new { e.FiltroCod, e.NOpcion })
              .HasConstraintName($"{TABLA}_{nameof(FiltroOpcionCampo.FiltroOpcion).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

        // The row must also match an existing field, (FiltroCod, NCampo). Deleting either that
        // field or the option removes the row.
        _ = entity.HasOne(e => e.Campo)
              .WithMany(e => e.Opciones)
              .HasForeignKey(e => new { e.FiltroCod, e.NCampo })
              .HasConstraintName($"{TABLA}_{nameof(FiltroOpcionCampo.Campo).ToUpper()}_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
