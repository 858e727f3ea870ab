#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore;

    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PLN_ACTIVIDADES and PLN_SUBTAREAS must already exist when these tables are created,
            // because the foreign keys point at their COD columns.
            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_CARGAS",
                columns: table => new
                {
                    ActividadCod = table.Column<int>(nullable: false),
                    INICIO = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The key (ActividadCod, INICIO) allows one load row per activity per start
                    // time; inserting a second row with the same activity and start time fails.
                    table.PrimaryKey("PLN_ACTIVIDADES_CARGAS_PK", x => new { x.ActividadCod, x.INICIO });
                    // Restrict means an activity that still has load rows cannot be deleted; those
                    // rows must be removed first.
                    table.ForeignKey(name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_RECURSOS",
                columns: table => new
                {
                    ActividadCod = table.Column<int>(nullable: false),
                    NRecurso = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key (ActividadCod, NRecurso) stops the same resource being assigned to
                    // one activity twice.
                    table.PrimaryKey("PLN_ACTIVIDADES_RECURSOS_PK", x => new { x.ActividadCod, x.NRecurso });
                    // Cascade removes an activity's resource links together with the activity.
                    table.ForeignKey(name: "PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: table => new
                {
                    ActividadCod = table.Column<int>(nullable: false),
                    SubtareaCod = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ACTIVIDADES_SUBTAREAS_PK", x => new { x.ActividadCod, x.SubtareaCod });
                    table.ForeignKey(name: "PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict on the subtask side blocks deleting a subtask while any activity
                    // still links to it, even though deleting the activity removes the link.
                    table.ForeignKey(name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

        }
    }
}
