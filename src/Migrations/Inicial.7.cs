using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230504121622_Inicial")]
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS",
                columns: table => new
                {
                    COD = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NOMBRE = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false),
                    KEYNAME = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: false),
                    ELIMINACION = table.Column<string>(type: "varchar(1)", unicode: false, maxLength: 1, nullable: false),
                    ACTUALIZACION = table.Column<string>(type: "varchar(1)", unicode: false, maxLength: 1, nullable: false),
                    PADRECOD = table.Column<int>(type: "integer", nullable: true),
                    PLANIFICACIONCOD = table.Column<int>(type: "integer", nullable: false),
                    FILTROSCOD = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_PK", x => x.COD);
                    // NoAction keeps a FILTROS row from being deleted while any plan filter still
                    // points to it.
                    table.ForeignKey(
                        name: "PLN_FILTROS_FILTROS_FK",
                        column: x => x.FILTROSCOD,
                        principalTable: "FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.NoAction);
                    // A filter may hang under a parent filter in the same table. With no delete
                    // action set, a parent that still has children cannot be deleted.
                    table.ForeignKey(
                        name: "PLN_FILTROS_PADRE_FK",
                        column: x => x.PADRECOD,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD");
                    table.ForeignKey(
                        name: "PLN_FILTROS_PLANIFICACION_FK",
                        column: x => x.PLANIFICACIONCOD,
                        principalTable: "PLN_PLANIFICACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table comes after PLN_FILTROS because its foreign key needs that table to exist
            // already.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_CAMPOS",
                columns: table => new
                {
                    COD = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NCAMPO = table.Column<int>(type: "integer", nullable: false),
                    FILTROCOD = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_CAMPOS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_FILTROS_CAMPOS_FILTRO_FK",
                        column: x => x.FILTROCOD,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table is created after both PLN_FILTROS and PLN_PLANIFICACIONES, because it
            // references each of them.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES",
                columns: table => new
                {
                    PlanificacionCod = table.Column<int>(type: "integer", nullable: false),
                    FiltroCod = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows a filter to be chosen at most once per plan;
                    // choosing it again must update the row, not insert one.
                    table.PrimaryKey("PLN_FILTROS_VALORES_PK", x => new { x.PlanificacionCod, x.FiltroCod });
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_PLANIFICACION_FK",
                        column: x => x.PlanificacionCod,
                        principalTable: "PLN_PLANIFICACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table is created last because it references both PLN_FILTROS_VALORES and
            // PLN_FILTROS_CAMPOS.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES_CAMPOS",
                columns: table => new
                {
                    PlanificacionCod = table.Column<int>(type: "integer", nullable: false),
                    FiltroCod = table.Column<int>(type: "integer", nullable: false),
                    NCampo = table.Column<int>(type: "integer", nullable: false),
                    VALOR = table.Column<double>(type: "float", nullable: false)
                },
                constraints: table =>
                {
                    // Each stored value is keyed by plan, filter and field number, so one plan
                    // holds at most one value per field of a filter.
                    table.PrimaryKey("PLN_FILTROS_VALORES_CAMPOS_PK", x => new { x.PlanificacionCod, x.FiltroCod, x.NCampo });
                    // Deleting a plan's filter choice cascades down to its field values, so a row
                    // here never outlives its parent row in PLN_FILTROS_VALORES.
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

            migrationBuilder.CreateIndex(
                name: "PLN_FILTROS_PK",
                table: "PLN_FILTROS",
                column: "COD",
                unique: true)
                .Annotation("SqlServer:Clustered", true);

            // These indexes cover the foreign key columns, so joins and the checks made when a
            // parent row is deleted do not need to scan the whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_FILTROSCOD",
                table: "PLN_FILTROS",
                column: "FILTROSCOD");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_PADRECOD",
                table: "PLN_FILTROS",
                column: "PADRECOD");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_PLANIFICACIONCOD",
                table: "PLN_FILTROS",
                column: "PLANIFICACIONCOD");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_CAMPOS_FILTROCOD",
                table: "PLN_FILTROS_CAMPOS",
                column: "FILTROCOD");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_FILTROCOD",
                table: "PLN_FILTROS_VALORES",
                column: "FILTROCOD");

            migrationBuilder.CreateIndex(
                name: "PLN_FILTROS_VALORES_CAMPOS_PK",
                table: "PLN_FILTROS_VALORES_CAMPOS",
                columns: new[] { "PLANIFICACIONCOD", "FILTROCOD", "NCAMPO" },
                unique: true)
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_CAMPOS_FILTROCOD",
                table: "PLN_FILTROS_VALORES_CAMPOS",
                column: "FILTROCOD");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped in the reverse order of their dependencies. Each child goes
            // before the table it references, so no foreign key blocks a drop.
            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES");

            // PLN_FILTROS is dropped last because every other table in this migration references
            // it.
            migrationBuilder.DropTable(
                name: "PLN_FILTROS");
        }
    }
}
