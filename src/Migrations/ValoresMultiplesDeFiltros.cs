/*
 * Reshapes how filter values are stored: instead of one value per field, a value now holds
 * numbered options, and each option holds a value per field. `Up` removes the per-field value
 * table. It moves the count and repeat settings from `PLN_FILTROS_CAMPOS` up to `PLN_FILTROS`,
 * then creates the option table and its per-field child in that order, since the child references
 * the option. `Down` reverses each step in the opposite order, so the child table is removed
 * before its parent.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230516124233_ValoresMultiplesDeFiltros")]
    public partial class ValoresMultiplesDeFiltros : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old per-field value table is dropped outright. Its rows are not copied into the
            // new option tables created below.
            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_CAMPOS");

            migrationBuilder.DropColumn(
                name: "CANTIDADMAX",
                table: "PLN_FILTROS_CAMPOS");

            migrationBuilder.DropColumn(
                name: "CANTIDADMIN",
                table: "PLN_FILTROS_CAMPOS");

            migrationBuilder.DropColumn(
                name: "REPETIBLE",
                table: "PLN_FILTROS_CAMPOS");

            // A rename rather than a drop-and-add, so each filter's existing `OBLIGATORIO` value
            // survives as its `REPETIBLE` value.
            migrationBuilder.RenameColumn(
                name: "OBLIGATORIO",
                table: "PLN_FILTROS",
                newName: "REPETIBLE");

            // Left nullable, so filters that already exist get `NULL` here rather than a number.
            migrationBuilder.AddColumn<int>(
                name: "CANTIDADMAX",
                table: "PLN_FILTROS",
                type: "INTEGER",
                nullable: true);

            // Non-nullable, so the default of 0 is what every existing `PLN_FILTROS` row receives.
            migrationBuilder.AddColumn<int>(
                name: "CANTIDADMIN",
                table: "PLN_FILTROS",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_OPCIONES",
                columns: table => new
                {
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // One row per option number within a filter value. For example, (`P`, `F`, 1)
                    // and (`P`, `F`, 2) are two options of the value that filter `F` has in
                    // planning `P`.
                    table.PrimaryKey("PLN_FILTROS_VALORES_OPCIONES_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NOPCION });
                    // `Restrict` means a `PLN_FILTROS_VALORES` row cannot be deleted while options
                    // still point at it; its options must be removed first.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod },
                        principalTable: "PLN_FILTROS_VALORES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
                        onDelete: ReferentialAction.Restrict);
                });

            // Created after `PLN_FILTROS_VALORES_OPCIONES` because its option foreign key needs
            // that table to exist.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                columns: table => new
                {
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOpcion = table.Column<int>(type: "INTEGER", nullable: false),
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    VALOR = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Adds the field number to the option key, so each option holds at most one
                    // `VALOR` per field. For example, (`P`, `F`, 2, 3) is field 3 of option 2.
                    table.PrimaryKey("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NOpcion, x.NCampo });
                    // Checks that the field number belongs to the same filter. For example, row
                    // (`P`, `F`, 2, 3) requires (`F`, 3) in `PLN_FILTROS_CAMPOS`.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Restrict);
                    // Ties each field value to its option; with `Restrict`, an option cannot be
                    // deleted while field values still reference it.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod, x.NOpcion },
                        principalTable: "PLN_FILTROS_VALORES_OPCIONES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod", "NOPCION" },
                        onDelete: ReferentialAction.Restrict);
                });

            // The primary key starts with `PlanificacionCod`, so lookups by (`FiltroCod`,
            // `NCampo`) for the field foreign key need their own index.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_OPCIONES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped before `PLN_FILTROS_VALORES_OPCIONES` because its foreign key references
            // that table.
            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_OPCIONES");

            // Any counts stored per filter are discarded here; the columns re-added to
            // `PLN_FILTROS_CAMPOS` below start from their defaults instead.
            migrationBuilder.DropColumn(
                name: "CANTIDADMAX",
                table: "PLN_FILTROS");

            migrationBuilder.DropColumn(
                name: "CANTIDADMIN",
                table: "PLN_FILTROS");

            // Turns the filter-level flag back into `OBLIGATORIO`, keeping its stored values.
            migrationBuilder.RenameColumn(
                name: "REPETIBLE",
                table: "PLN_FILTROS",
                newName: "OBLIGATORIO");

            // The re-added columns give existing field rows `NULL`, 0 and false, not the values
            // that were on `PLN_FILTROS`.
            migrationBuilder.AddColumn<int>(
                name: "CANTIDADMAX",
                table: "PLN_FILTROS_CAMPOS",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "CANTIDADMIN",
                table: "PLN_FILTROS_CAMPOS",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Stored as `INTEGER` even though the model type is `bool`, so false is written as 0.
            migrationBuilder.AddColumn<bool>(
                name: "REPETIBLE",
                table: "PLN_FILTROS_CAMPOS",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Restores the single-value-per-field table. Option rows dropped above are not
            // converted back into it.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_CAMPOS",
                columns: table => new
                {
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    VALOR = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_VALORES_CAMPOS_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NCampo });
                    // Unlike the new option tables, this link uses `Cascade`, so deleting a filter
                    // value also deletes its field values.
                    table.ForeignKey(
                        name: "FK_PLN_FILTROS_VALORES_CAMPOS_PLN_FILTROS_VALORES_PlanificacionCod_FiltroCod",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod },
                        principalTable: "PLN_FILTROS_VALORES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Restrict);
                });

            // Same reason as the index on the option field table: the field foreign key does not
            // lead the primary key.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_FILTROS_VALORES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });
        }
    }
}
