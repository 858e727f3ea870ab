/*
 * Applies one EF Core schema migration to the planner database, with Up going forward and Down
 * undoing it. Up swaps the VALIDACION column of PLN_FILTROS for a LIBRE flag and adds two tables
 * that hold numbered filter options per company, plus the field values of each option. It also
 * rebuilds the activity foreign keys: ActividadCod now cascades, and the subtask link now points
 * only at the (TareaCod, SubtareaCod) pair in PLN_TAREAS_SUBTAREAS. Both methods drop the affected
 * foreign keys first and add them back last, so every step in between runs without those
 * constraints.
 */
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
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                table: "PLN_ACTIVIDADES_CARGAS");

            // The subtask link is dropped here and added again at the end of Up under the same
            // name, but as a composite key to PLN_TAREAS_SUBTAREAS.
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            // This composite link is not added back in Up. The re-added SUBTAREA foreign key takes
            // over its columns and target table.
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_TAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            // Down recreates this index just before it restores the single-column foreign key on
            // SubtareaCod.
            migrationBuilder.DropIndex(
                name: "IX_PLN_ACTIVIDADES_SUBTAREAS_SubtareaCod",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            // Dropping the column discards its stored values, and Down only re-adds an empty
            // column with its default.
            migrationBuilder.DropColumn(
                name: "VALIDACION",
                table: "PLN_FILTROS");

            // The bool is stored in an INTEGER column. Because the column is non-nullable,
            // existing rows get false.
            migrationBuilder.AddColumn<bool>(
                name: "LIBRE",
                table: "PLN_FILTROS",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // This table is created before the fields table because
            // PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS references it.
            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES",
                columns: table => new
                {
                    EmpresaCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // With this key, company A can hold options 1 and 2 for filter F as separate
                    // rows. Each option number can appear only once per company and filter.
                    table.PrimaryKey("PLN_EMPRESAS_FILTROS_OPCIONES_PK", x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION });
                    // Deleting a company removes its option rows, and that delete then cascades on
                    // to their field rows.
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK",
                        column: x => x.EmpresaCod,
                        principalTable: "PLN_EMPRESAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds one named value per field of a company's filter option. NOMBRE is capped at 40
            // characters.
            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                columns: table => new
                {
                    EmpresaCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false),
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    VALOR = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // For example, option 1 of company A for filter F can hold rows for NCampo 1
                    // and NCampo 2, and each field number appears only once per option.
                    table.PrimaryKey("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK", x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION, x.NCampo });
                    // The field number must exist in PLN_FILTROS_CAMPOS for the same FiltroCod, so
                    // a value can't name a field belonging to another filter.
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK",
                        columns: x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION },
                        principalTable: "PLN_EMPRESAS_FILTROS_OPCIONES",
                        principalColumns: new[] { "EmpresaCod", "FiltroCod", "NOPCION" },
                        onDelete: ReferentialAction.Cascade);
                });

            // The primary key begins with EmpresaCod, so it can't serve searches on FiltroCod
            // alone. This index covers the filter foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_EMPRESAS_FILTROS_OPCIONES_FiltroCod",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES",
                column: "FiltroCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });

            // Added back with Cascade, so deleting an activity now removes its
            // PLN_ACTIVIDADES_CARGAS rows. Down restores Restrict.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                table: "PLN_ACTIVIDADES_CARGAS",
                column: "ActividadCod",
                principalTable: "PLN_ACTIVIDADES",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            // Restrict blocks deleting a PLN_TAREAS_SUBTAREAS row while an activity still points
            // at it.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" },
                principalTable: "PLN_TAREAS_SUBTAREAS",
                principalColumns: new[] { "TareaCod", "SubtareaCod" },
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                table: "PLN_ACTIVIDADES_CARGAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            // The fields table is dropped first because its foreign key references the options
            // table.
            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES");

            migrationBuilder.DropColumn(
                name: "LIBRE",
                table: "PLN_FILTROS");

            // The column is non-nullable, so existing rows receive the declared default.
            migrationBuilder.AddColumn<string>(
                name: "VALIDACION",
                table: "PLN_FILTROS",
                type: "TEXT",
                unicode: false,
                maxLength: 20,
                nullable: false,
                defaultValue: "");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_SUBTAREAS_SubtareaCod",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                column: "SubtareaCod");

            // Brings back Restrict, so an activity can't be deleted while PLN_ACTIVIDADES_CARGAS
            // rows still point at it.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                table: "PLN_ACTIVIDADES_CARGAS",
                column: "ActividadCod",
                principalTable: "PLN_ACTIVIDADES",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                column: "SubtareaCod",
                principalTable: "PLN_SUBTAREAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            // Recreates the composite link under its earlier name, next to the single-column
            // SUBTAREA key above, matching the schema before Up ran.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_TAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" },
                principalTable: "PLN_TAREAS_SUBTAREAS",
                principalColumns: new[] { "TareaCod", "SubtareaCod" },
                onDelete: ReferentialAction.Restrict);
        }
    }
}
