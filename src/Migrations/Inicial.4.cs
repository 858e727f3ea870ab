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
                name: "PLN_USUARIOS_EMPRESAS",
                columns: table => new
                {
                    UsuarioCod = table.Column<int>(name: "USUARIO_COD", type: "int", nullable: false),
                    EmpresaCod = table.Column<int>(name: "EMPRESA_COD", type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key pair allows many companies per user and many users per company, but
                    // each link appears only once.
                    table.PrimaryKey("PLN_USUARIOS_EMPRESAS_PK", x => new { x.UsuarioCod, x.EmpresaCod });
                    // The two cascades mean deleting either a company or a user removes its link
                    // rows, and the referenced tables must exist before this migration is applied.
                    table.ForeignKey(
                        name: "PLN_USUARIOS_EMPRESAS_EMPRESA_FK",
                        column: x => x.EmpresaCod,
                        principalTable: "PLN_EMPRESAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_USUARIOS_EMPRESAS_USUARIO_FK",
                        column: x => x.UsuarioCod,
                        principalTable: "PLN_USUARIOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Every column is non-nullable, so inserts must supply empty strings or false rather
            // than null values.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_CAMPOS",
                columns: table => new
                {
                    FiltroCod = table.Column<int>(name: "FILTRO_COD", type: "int", nullable: false),
                    NCAMPO = table.Column<string>(type: "varchar(250)", unicode: false, maxLength: 250, nullable: false),
                    TCAMPO = table.Column<short>(type: "smallint", nullable: false),
                    TOPERADOR = table.Column<short>(type: "smallint", nullable: false),
                    TORDENACION = table.Column<short>(type: "smallint", nullable: false),
                    VA = table.Column<string>(type: "varchar(250)", unicode: false, maxLength: 250, nullable: false),
                    VD = table.Column<string>(type: "varchar(250)", unicode: false, maxLength: 250, nullable: false),
                    FILTRAR = table.Column<bool>(type: "bit", nullable: false),
                    REQUERIDO = table.Column<bool>(type: "bit", nullable: false),
                    VISIBLE = table.Column<bool>(type: "bit", nullable: false),
                    DISPLAYGRID = table.Column<bool>(type: "bit", nullable: false),
                    IDMENU = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: a filter holds at most one row per NCAMPO, so saving the same
                    // field name twice under one filter fails with a key violation instead of
                    // adding a duplicate.
                    table.PrimaryKey("PLN_FILTROS_CAMPOS_PK", x => new { x.FiltroCod, x.NCAMPO });
                    // Deleting a filter in PLN_FILTROS removes all of its field rows; PLN_FILTROS
                    // must already exist when this runs, since this migration does not create it.
                    table.ForeignKey(
                        name: "PLN_FILTROS_CAMPOS_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
