using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_OPCIONES",
                columns: table => new
                {
                    FiltroCod = table.Column<string>(name: "FILTRO", type: "VARCHAR2(50)", maxLength: 50, nullable: false),
                    NOPCION = table.Column<string>(name: "N_OPCION", type: "VARCHAR2(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // Composite key lets a filter list each option code once; inserting the same
                    // FILTRO and N_OPCION pair twice fails.
                    table.PrimaryKey("PLN_FILTROS_OPCIONES_PK", x => new { x.FiltroCod, x.NOPCION });
                    // Cascade removes a filter's option rows when the filter is deleted, so
                    // options never outlive their filter.
                    table.ForeignKey(
                        name: "PLN_FILTROS_OPCIONES_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "PLN_SUBTAREAS_OMISIONES",
                columns: table => new
                {
                    SubtareaCod = table.Column<string>(name: "SUBTAREA", type: "VARCHAR2(50)", maxLength: 50, nullable: false),
                    CategoriaCod = table.Column<string>(name: "CATEGORIA", type: "VARCHAR2(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // One row per subtask and category pair, so a category is omitted at most once
                    // per subtask.
                    table.PrimaryKey("PLN_SUBTAREAS_OMISIONES_PK", x => new { x.SubtareaCod, x.CategoriaCod });
                    // Restrict blocks deleting a category while any subtask still omits it; these
                    // rows must be removed first.
                    table.ForeignKey(
                        name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                        column: x => x.CategoriaCod,
                        principalTable: "PLN_CATEGORIAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade drops a subtask's omission rows with the subtask, unlike the
                    // category side above.
                    table.ForeignKey(
                        name: "PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
