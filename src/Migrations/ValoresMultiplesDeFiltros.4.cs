using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    public partial class ValoresMultiplesDeFiltros : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                columns: table => new
                {
                    PlanificacionCod = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    FiltroCod = table.Column<string>(type: "nvarchar(90)", maxLength: 90, nullable: false),
                    NOpcion = table.Column<int>(type: "int", nullable: false),
                    NCampo = table.Column<string>(type: "nvarchar(50)", nullable: false)
                },
                constraints: table =>
                {
                    // The key covers all four columns, so an option can list each field at most
                    // once.
                    table.PrimaryKey("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NOpcion, x.NCampo });
                    // The field key has no PlanificacionCod, so a filter field is shared across
                    // plannings. Restrict blocks deleting a field while entries still use it.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Restrict);
                    // Each entry must name an existing option of the same filter and planning.
                    // FiltroCod is shared with the field key, so the field and the option always
                    // belong to the same filter.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod, x.NOpcion },
                        principalTable: "PLN_FILTROS_VALORES_OPCIONES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod", "NOPCION" },
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
