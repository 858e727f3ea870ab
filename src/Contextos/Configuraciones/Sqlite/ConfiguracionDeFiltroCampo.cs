/*
 * Maps FiltroCampo, the fields of a filter, onto PLN_FILTROS_CAMPOS for SQLite, with a composite
 * key that pairs the filter code with the field number. Besides plain columns, Configure puts
 * value converters on ValorMin and ValorMax that write any object as JSON text and read it back
 * with the injected JsonSerializerOptions. Those options must stay the same between writes and
 * reads, or stored bounds may deserialize differently. A field is tied to its Filtro by FiltroCod
 * and is removed with it.
 */
using System.Text.Json;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

/// <summary>
/// Maps the fields of a filter to PLN_FILTROS_CAMPOS; ValorMin and ValorMax are stored as JSON.
/// </summary>
[Servicio(typeof(Dalrazo.EF.Servicios.IConfiguradorDeContextoBd<ContextoPlanner>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFiltroCampo
(
    JsonSerializerOptions p_opciones
)
    : Dalrazo.EF.Servicios.ConfiguradorDeContextoBd<ContextoPlanner, FiltroCampo>
{
    /// <summary>
    /// Prefix of the PLN_FILTROS_CAMPOS_PK and PLN_FILTROS_CAMPOS_FILTRO_FK constraint names.
    /// </summary>
    public const string TABLA = "PLN_FILTROS_CAMPOS";

    /// <summary>
    /// Used both to write and to read ValorMin and ValorMax.
    /// </summary>
    private readonly JsonSerializerOptions opciones = p_opciones;

    /// <summary>
    /// Reports ControladorBD.SqLite as the controller this mapping is declared for.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<FiltroCampo> entity)
    {
        _ = entity.ToTable(TABLA);

        // Fields are numbered per filter.
        _ = entity.HasKey(e => new { e.FiltroCod, e.NCampo }).HasName(TABLA + "_PK");

        // Only the pair (FiltroCod, NCampo) has to be unique. For example, field 1 of filter 7 and
        // field 1 of filter 8 are separate rows.
        _ = entity.Property(e => e.NCampo)
              .HasColumnName(nameof(FiltroCampo.NCampo).ToUpper())
              .IsRequired()
              ;

        // 40 characters in the model. SQLite stores the column as text without enforcing that
        // length.
        _ = entity.Property(e => e.Nombre)
              .HasColumnName(nameof(FiltroCampo.Nombre).ToUpper())
              .HasMaxLength(40)
              .IsUnicode()
              .IsRequired()
              ;

        // Etiqueta has no length limit here, unlike Nombre.
        _ = entity.Property(e => e.Etiqueta)
              .HasColumnName(nameof(FiltroCampo.Etiqueta).ToUpper())
              .IsUnicode()
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.Nullable)
              .HasColumnName(nameof(FiltroCampo.Nullable).ToUpper())
              .IsRequired()
              ;

        // Tipo goes through EF Core's built-in conversion to its string form, kept to 20
        // non-Unicode characters.
        _ = entity.Property(e => e.Tipo)
              .HasColumnName(nameof(FiltroCampo.Tipo).ToUpper())
              .HasConversion<string>()
              .HasMaxLength(20)
              .IsUnicode(false)
              .IsRequired()
              ;

        // LongitudMin, LongitudMax and Precision are all optional, so a field can leave any of
        // them unset.
        _ = entity.Property(e => e.LongitudMin)
              .HasColumnName(nameof(FiltroCampo.LongitudMin).ToUpper())
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.LongitudMax)
              .HasColumnName(nameof(FiltroCampo.LongitudMax).ToUpper())
              .IsRequired(false)
              ;

        _ = entity.Property(e => e.Precision)
              .HasColumnName(nameof(FiltroCampo.Precision).ToUpper())
              .IsRequired(false)
              ;

        // Patron is optional Unicode text of at most 200 characters.
        _ = entity.Property(e => e.Patron)
              .HasColumnName(nameof(FiltroCampo.Patron).ToUpper())
              .HasMaxLength(200)
              .IsUnicode()
              .IsRequired(false)
              ;

        // Like the option values, the bounds read back as JsonElement, not as their original type.
        _ = entity.Property(e => e.ValorMin)
              .HasColumnName(nameof(FiltroCampo.ValorMin).ToUpper())
              .IsUnicode()
              .HasConversion(
                    e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                    e => e == null ? null : JsonSerializer.Deserialize<object>(e, opciones)
                )
              .IsRequired(false)
              ;

        // ValorMax uses the same converter as ValorMin. A null bound stays NULL. A bound of 10 is
        // stored as the text 10 and is read back as a JsonElement holding a number, not as an int,
        // so code that compares bounds must handle JsonElement.
        _ = entity.Property(e => e.ValorMax)
              .HasColumnName(nameof(FiltroCampo.ValorMax).ToUpper())
              .IsUnicode()
              .HasConversion(
                    e => e == null ? null : JsonSerializer.Serialize(e, opciones),
                    e => e == null ? null : JsonSerializer.Deserialize<object>(e, opciones)
                )
              .IsRequired(false)
              ;

        // Deleting a filter deletes its fields, and through them their option values.
        _ = entity.HasOne(e => e.Filtro)
              .WithMany(e => e.Campos)
              .HasForeignKey(e => e.FiltroCod)
              .HasConstraintName(TABLA + "_" + nameof(FiltroCampo.Filtro).ToUpper() + "_FK")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();
    }
}
