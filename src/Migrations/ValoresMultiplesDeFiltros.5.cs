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
            // No Down is shown, so rolling back does not drop this table.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_CAMPOS",
                columns: table => new
                {
                    PlanificacionCod = table.Column<int>(type: "int", nullable: false),
                    FiltroCod = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    NCampo = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    FiltroNCampoCuenta = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // One row per plan, filter and field, so linking the same field twice to one
                    // value fails on insert.
                    table.PrimaryKey("PLN_FILTROS_VALORES_CAMPOS_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NCampo });
                    // Cascade: deleting a possible value in PLN_FILTROS_VALORES deletes every
                    // field link under the same plan and filter.
                    table.ForeignKey(
                        name: "FK_PLN_FILTROS_VALORES_CAMPOS_PLN_FILTROS_VALORES_PlanificacionCod_FiltroCod",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod },
                        principalTable: "PLN_FILTROS_VALORES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a field still linked here cannot be removed from
                    // PLN_FILTROS_CAMPOS; delete these link rows first. This key uses only
                    // FiltroCod and NCampo, not the plan.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
