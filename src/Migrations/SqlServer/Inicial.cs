/*
 * Creates the SQL Server schema for the planner: eleven PLN_ tables for articles, stock,
 * divisions, groups, resources, tasks and the rows that link them. Up first creates the tables
 * that declare no foreign keys, then the tables whose foreign keys point at them, and adds the
 * extra indexes last, once every table exists. Down drops the tables that hold foreign keys before
 * the tables they point to. The partial class is paired with BuildTargetModel, which records the
 * same entities as the model snapshot, so a change to a column here must also be made there.
 */
#pragma warning disable IDE0060

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations.SqlServer
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Articles are keyed by Cod, up to 36 characters. FecAlta and FecMod are required, but
            // UsuAlta and UsuMod may be null, so a row can be written without knowing the user.
            // DivisionCod is nvarchar(3), the same type as PLN_DIVISIONES.Cod.
            migrationBuilder.CreateTable(
                name: "PLN_ARTICULOS",
                columns: table => new
                {
                    Cod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Descripcion = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    Tipo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    Ciclo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    Plazo = table.Column<int>(type: "int", nullable: false),
                    Tolerancia = table.Column<double>(type: "float", nullable: false),
                    Lote = table.Column<int>(type: "int", nullable: false),
                    DivisionCod = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    FecAlta = table.Column<DateTime>(type: "datetime2", nullable: false),
                    FecMod = table.Column<DateTime>(type: "datetime2", nullable: false),
                    UsuAlta = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    UsuMod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    // The key constraint gets an explicit name, so any later migration that drops
                    // or changes it must use "PLN_ARTICULOS_PK".
                    table.PrimaryKey("PLN_ARTICULOS_PK", x => x.Cod);
                });

            // Stock is held per article and per lot. The composite key allows only one row for
            // each (ArticuloCod, Lote) pair: article "A1" can have lots "L1" and "L2", but a
            // second "A1"/"L1" insert fails. FinGarantia is the only nullable column.
            migrationBuilder.CreateTable(
                name: "PLN_ARTICULOS_STOCK",
                columns: table => new
                {
                    ArticuloCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Lote = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Abierta = table.Column<bool>(type: "bit", nullable: false),
                    FinGarantia = table.Column<DateTime>(type: "datetime2", nullable: true),
                    AptaProduccion = table.Column<bool>(type: "bit", nullable: false),
                    Ciclo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    Stock = table.Column<double>(type: "float", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ARTICULOS_STOCK_PK", x => new { x.ArticuloCod, x.Lote });
                });

            // Divisions use a 3-character code as their key. The DivisionCod columns of
            // PLN_ARTICULOS and PLN_RECURSOS have the same type, so their values compare directly
            // with Cod.
            migrationBuilder.CreateTable(
                name: "PLN_DIVISIONES",
                columns: table => new
                {
                    Cod = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    Descripcion = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_DIVISION_PK", x => x.Cod);
                });

            // Groups hold only a code and a description. Their links to resources and tasks live
            // in PLN_GRUPOS_RECURSOS and PLN_GRUPOS_TAREAS.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS",
                columns: table => new
                {
                    Cod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Descripcion = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_PK", x => x.Cod);
                });

            // Resources have the same audit columns as articles. UnidadTiempo and CoeficienteOEE
            // are stored as int, and DivisionCod is required.
            migrationBuilder.CreateTable(
                name: "PLN_RECURSOS",
                columns: table => new
                {
                    Cod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Descripcion = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    UnidadTiempo = table.Column<int>(type: "int", nullable: false),
                    Ciclo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    CoeficienteOEE = table.Column<int>(type: "int", nullable: false),
                    DivisionCod = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    FecAlta = table.Column<DateTime>(type: "datetime2", nullable: false),
                    FecMod = table.Column<DateTime>(type: "datetime2", nullable: false),
                    UsuAlta = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    UsuMod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_RECURSOS_PK", x => x.Cod);
                });

            // RecursoCapacidadCod is a required 36-character column. No foreign key is declared on
            // it in this table, so the database does not check its values against any other table.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS",
                columns: table => new
                {
                    Cod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Ciclo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    RecursoCapacidadCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    SetUp = table.Column<double>(type: "float", nullable: false),
                    MOD = table.Column<double>(type: "float", nullable: false),
                    CicloMaquina = table.Column<double>(type: "float", nullable: false),
                    FecAlta = table.Column<DateTime>(type: "datetime2", nullable: false),
                    FecMod = table.Column<DateTime>(type: "datetime2", nullable: false),
                    UsuAlta = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    UsuMod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_PK", x => x.Cod);
                });

            // This table links groups and resources many-to-many. The composite key stops the same
            // group and resource pair from being stored twice, and this table must be created
            // after both PLN_GRUPOS and PLN_RECURSOS.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS_RECURSOS",
                columns: table => new
                {
                    GrupoCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    RecursoCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_RECURSOS_PK", x => new { x.GrupoCod, x.RecursoCod });
                    // Restrict means that deleting a group which still has rows here fails. Those
                    // link rows have to be deleted first.
                    table.ForeignKey(
                        name: "PLN_GRUPOS_RECURSOS_GRUPO_FK",
                        column: x => x.GrupoCod,
                        principalTable: "PLN_GRUPOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a resource that is still listed in a group is refused in the same
                    // way.
                    table.ForeignKey(
                        name: "PLN_GRUPOS_RECURSOS_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table holds capacity periods per resource. The key (RecursoCod, _INICIO) allows
            // only one period per resource for each start instant. _FIN is required but is not
            // part of the key, so the schema itself does not stop two periods of the same resource
            // from overlapping.
            migrationBuilder.CreateTable(
                name: "PLN_RECURSOS_CAPACIDADES",
                columns: table => new
                {
                    RecursoCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    _INICIO = table.Column<DateTime>(type: "datetime2", nullable: false),
                    _FIN = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Tipo = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: false),
                    Duracion = table.Column<TimeSpan>(type: "time", nullable: false),
                    FecAlta = table.Column<DateTime>(type: "datetime2", nullable: true),
                    FecMod = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UsuAlta = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    UsuMod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_RECURSOS_CAPACIDADES_PK", x => new { x.RecursoCod, x._INICIO });
                    // Restrict: a resource cannot be deleted while it still has capacity periods.
                    table.ForeignKey(
                        name: "PLN_RECURSOS_CAPACIDADES_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table has the same key and foreign key shape as PLN_RECURSOS_CAPACIDADES, but
            // stores a float Capacidad per period in place of Tipo and Duracion.
            migrationBuilder.CreateTable(
                name: "PLN_RECURSOS_CAPACIDADES_UNITARIAS",
                columns: table => new
                {
                    RecursoCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    _INICIO = table.Column<DateTime>(type: "datetime2", nullable: false),
                    _FIN = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Capacidad = table.Column<double>(type: "float", nullable: false),
                    FecAlta = table.Column<DateTime>(type: "datetime2", nullable: true),
                    FecMod = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UsuAlta = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    UsuMod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_RECURSOS_CAPACIDADES_UNITARIAS_PK", x => new { x.RecursoCod, x._INICIO });
                    // Like the other resource foreign keys, this one refuses to delete a resource
                    // that still has rows here.
                    table.ForeignKey(
                        name: "PLN_RECURSOS_CAPACIDADES_UNITARIAS_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table links groups and tasks, so it is created after PLN_TAREAS exists. Both of
            // its foreign keys use Restrict.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS_TAREAS",
                columns: table => new
                {
                    GrupoCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    TareaCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_TAREAS_PK", x => new { x.GrupoCod, x.TareaCod });
                    table.ForeignKey(
                        name: "PLN_GRUPOS_TAREAS_GRUPO_FK",
                        column: x => x.GrupoCod,
                        principalTable: "PLN_GRUPOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_GRUPOS_TAREAS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table records consumption per task and per article, with one row per pair.
            // Cantidad is a nullable nvarchar(max) string, not a number.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_CONSUMOS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    ArticuloCod = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    Cantidad = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_CONSUMOS_PK", x => new { x.TareaCod, x.ArticuloCod });
                    // Cascade: deleting an article also deletes its consumption rows.
                    table.ForeignKey(
                        name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // This foreign key uses Restrict, unlike the article one above it. If task T
                    // consumes article A, deleting A removes the row (T, A), but deleting T fails
                    // while that row exists.
                    table.ForeignKey(
                        name: "PLN_TAREAS_CONSUMOS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes are created after all the tables. This one serves lookups of articles by
            // division.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ARTICULOS_DivisionCod",
                table: "PLN_ARTICULOS",
                column: "DivisionCod");

            // This index covers ArticuloCod, the leading column of the table's composite key.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ARTICULOS_STOCK_ArticuloCod",
                table: "PLN_ARTICULOS_STOCK",
                column: "ArticuloCod");

            // The composite key leads with GrupoCod, so lookups by resource alone need this
            // separate index on the second key column.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_RECURSOS_RecursoCod",
                table: "PLN_GRUPOS_RECURSOS",
                column: "RecursoCod");

            // For the same reason, lookups of the groups that contain a task use this index on
            // TareaCod.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_TAREAS_TareaCod",
                table: "PLN_GRUPOS_TAREAS",
                column: "TareaCod");

            // This index serves lookups of resources by division.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_RECURSOS_DivisionCod",
                table: "PLN_RECURSOS",
                column: "DivisionCod");

            // This index serves lookups by article, including the rows removed by the cascade
            // delete from PLN_ARTICULOS.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_CONSUMOS_ArticuloCod",
                table: "PLN_TAREAS_CONSUMOS",
                column: "ArticuloCod");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables holding foreign keys are dropped first. For example, dropping PLN_TAREAS
            // while PLN_TAREAS_CONSUMOS still references it would be refused by SQL Server. Each
            // table's indexes and constraints are dropped with the table.
            migrationBuilder.DropTable(
                name: "PLN_ARTICULOS_STOCK");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_TAREAS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS_CAPACIDADES");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS_CAPACIDADES_UNITARIAS");

            // This table references both PLN_ARTICULOS and PLN_TAREAS, so it must be gone before
            // either of them is dropped.
            migrationBuilder.DropTable(
                name: "PLN_TAREAS_CONSUMOS");

            // From here on, only the tables that the link and capacity tables point to remain.
            // Each of them is dropped after every table that references it.
            migrationBuilder.DropTable(
                name: "PLN_DIVISIONES");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_ARTICULOS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS");
        }
    }
}
#pragma warning restore IDE0060
