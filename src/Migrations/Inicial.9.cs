using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230504121622_Inicial")]
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows are keyed by COD, not GUID, and every other table here links to COD, so
            // changing a task code means rewriting those links. GUID has no unique constraint.
            // Dates are stored as TEXT because SQLite has no date column type.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS",
                columns: table => new
                {
                    GUID = table.Column<string>(type: "TEXT", maxLength: 36, nullable: false),
                    AUTOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAC = table.Column<DateTime>(type: "TEXT", nullable: false),
                    MODIFICADOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAM = table.Column<DateTime>(type: "TEXT", nullable: false),
                    COD = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    ESTADO = table.Column<int>(type: "INTEGER", nullable: false),
                    NOTA = table.Column<string>(type: "TEXT", nullable: true),
                    COLORFRANJA = table.Column<int>(type: "INTEGER", nullable: false),
                    COLORTEXTO = table.Column<int>(type: "INTEGER", nullable: false),
                    INICIO = table.Column<DateTime>(type: "TEXT", nullable: false),
                    FIN = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // COD is limited to 20 characters, and each referencing column below uses the
                    // same length so that any code fits on both sides.
                    table.PrimaryKey("PLN_TAREAS_PK", x => x.COD);
                });

            // This table and the following ones must be created after PLN_TAREAS because their
            // foreign keys point at it.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_DEPENDENCIASS",
                columns: table => new
                {
                    GUID = table.Column<string>(type: "TEXT", maxLength: 36, nullable: false),
                    AUTOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAC = table.Column<DateTime>(type: "TEXT", nullable: false),
                    MODIFICADOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAM = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DependienteCod = table.Column<string>(name: "DEPENDIENTECOD", type: "TEXT", maxLength: 20, nullable: false),
                    DependenciaCod = table.Column<string>(name: "DEPENDENCIACOD", type: "TEXT", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows each (dependent, dependency) pair only once. The
                    // reverse pair is a different key, so the schema does not stop A→B and B→A
                    // from both existing.
                    table.PrimaryKey("PLN_TAREAS_DEPENDENCIASS_PK", x => new { x.DependienteCod, x.DependenciaCod });
                    // Both foreign keys cascade, so deleting a task removes every dependency row
                    // where it appears on either side.
                    table.ForeignKey(
                        name: "PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK",
                        column: x => x.DependenciaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_TAREAS_DEPENDENCIASS_DEPENDIENTE_FK",
                        column: x => x.DependienteCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table is also keyed by task code plus article code.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_PRODUCTOSS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(name: "TAREACOD", type: "TEXT", maxLength: 20, nullable: false),
                    ArticuloCod = table.Column<string>(name: "ARTICULOCOD", type: "TEXT", maxLength: 20, nullable: false),
                    GUID = table.Column<string>(type: "TEXT", maxLength: 36, nullable: false),
                    AUTOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAC = table.Column<DateTime>(type: "TEXT", nullable: false),
                    MODIFICADOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAM = table.Column<DateTime>(type: "TEXT", nullable: false),
                    COMPONENTE = table.Column<bool>(type: "INTEGER", nullable: false),
                    PRODUCIDO = table.Column<double>(type: "REAL", nullable: false),
                    ESTADO = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // COMPONENTE is not part of the key, so one task cannot list the same article
                    // twice, once with COMPONENTE true and once false.
                    table.PrimaryKey("PLN_TAREAS_PRODUCTOS_PK", x => new { x.TareaCod, x.ArticuloCod });
                    // No onDelete is given, so the migration default of NoAction applies. An
                    // article still referenced by a task row cannot be deleted.
                    table.ForeignKey(
                        name: "PLN_TAREAS_PRODUCTOSS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD");
                    // Deleting a task deletes its product rows. The article rows they point to
                    // stay.
                    table.ForeignKey(
                        name: "PLN_TAREAS_PRODUCTOSS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_RECURSOS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(name: "TAREACOD", type: "TEXT", maxLength: 20, nullable: false),
                    RecursoCod = table.Column<string>(name: "RECURSOCOD", type: "TEXT", maxLength: 20, nullable: false),
                    NRECURSO = table.Column<float>(type: "REAL", nullable: false),
                    GUID = table.Column<string>(type: "TEXT", maxLength: 36, nullable: false),
                    AUTOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAC = table.Column<DateTime>(type: "TEXT", nullable: false),
                    MODIFICADOR = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false),
                    FECHAM = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // The key is task plus NRECURSO, not task plus RecursoCod. The same resource
                    // can therefore appear several times under one task with different NRECURSO
                    // values, and two rows for one task cannot share an NRECURSO.
                    table.PrimaryKey("PLN_TAREAS_RECURSOS_PK", x => new { x.TareaCod, x.NRECURSO });
                    // With no onDelete given, a resource that is still assigned to a task cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_PLN_TAREAS_RECURSOS_PLN_RECURSOS_RecursoCod",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD");
                    // Deleting a task removes its resource assignments. The resources themselves
                    // are kept.
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
