using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230510141846_FiltrosDeEmpresa")]
    public partial class FiltrosDeEmpresa : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "VALIDACION",
                table: "PLN_FILTROS");

            // The default of false fills existing rows; without it, adding a non-null column to a
            // table that already holds rows would fail. The bool is stored as INTEGER, so false
            // becomes 0.
            migrationBuilder.AddColumn<bool>(
                name: "LIBRE",
                table: "PLN_FILTROS",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES",
                columns: table => new
                {
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    Valor = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // The key includes Valor, so a single filter field can hold many option values
                    // but never the same value twice.
                    table.PrimaryKey("PK_PLN_EMPRESAS_FILTROS_OPCIONES", x => new { x.FiltroCod, x.NCampo, x.Valor });
                });

            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                columns: table => new
                {
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    Campo = table.Column<string>(type: "TEXT", nullable: false),
                    Orden = table.Column<int>(type: "INTEGER", nullable: false),
                    Tipo = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    Titulo = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS", x => new { x.FiltroCod, x.NCampo });
                    // The foreign key targets (FiltroCod, NCampo), a leading prefix of the options
                    // table's key. Deleting options cascades to the field rows that match.
                    table.ForeignKey(
                        name: "FK_PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PLN_EMPRESAS_FILTROS_OPCIONES_FiltroCod_NCampo",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_EMPRESAS_FILTROS_OPCIONES",
                        principalColumns: new[] { "FiltroCod", "NCampo" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Filter lookups by FiltroCod alone can use this index.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_EMPRESAS_FILTROS_OPCIONES_FiltroCod",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES",
                column: "FiltroCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback runs Up in reverse order: the new tables go first, then the column changes.
            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS");

            // The options table is dropped only after the fields table, because the fields table's
            // foreign key references it and the drop would otherwise be rejected.
            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES");

            migrationBuilder.DropColumn(
                name: "LIBRE",
                table: "PLN_FILTROS");

            // Data dropped from VALIDACION in Up cannot be restored here. Every existing row comes
            // back with an empty string, which is needed to satisfy the non-null constraint.
            migrationBuilder.AddColumn<string>(
                name: "VALIDACION",
                table: "PLN_FILTROS",
                type: "TEXT",
                unicode: false,
                maxLength: 20,
                nullable: false,
                defaultValue: "");
        }
    }
}
