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
                name: "PLN_TAREAS_SUBTAREAS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "nvarchar(2500)", maxLength: 2500, nullable: false),
                    SubtareaCod = table.Column<string>(type: "nvarchar(2500)", maxLength: 2500, nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets a subtask be linked to many tasks, but only once to
                    // each.
                    table.PrimaryKey("PLN_TAREAS_SUBTAREAS_PK", x => new { x.TareaCod, x.SubtareaCod });
                    // Restrict blocks deleting a subtask while any task still links to it. Its
                    // links must be removed first.
                    table.ForeignKey(
                        name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a task removes its subtask links but leaves the PLN_SUBTAREAS rows
                    // in place.
                    table.ForeignKey(
                        name: "PLN_TAREAS_SUBTAREAS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_RECURSOS_OPCIONES",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "nvarchar(2500)", maxLength: 2500, nullable: false),
                    NRecurso = table.Column<long>(name: "NRECURSO", type: "BIGINT", nullable: false),
                    NOPCION = table.Column<long>(type: "BIGINT", nullable: false),
                    RecursoCod = table.Column<string>(type: "nvarchar(2500)", maxLength: 2500, nullable: false)
                },
                constraints: table =>
                {
                    // The key is task, resource number and option number, so one task can hold
                    // several options per assigned resource, and the same option number can't be
                    // stored twice for that pair.
                    table.PrimaryKey("PLN_TAREAS_RECURSOS_OPCIONES_PK", x => new { x.TareaCod, x.NRecurso, x.NOPCION });
                    // RecursoCod also cascades, so deleting the resource itself removes every
                    // option row that points to it.
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a task's resource assignment removes its options. TareaCod and
                    // NRECURSO must match an existing PLN_TAREAS_RECURSOS row, in that column
                    // order.
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK",
                        columns: x => new { x.TareaCod, x.NRecurso },
                        principalTable: "PLN_TAREAS_RECURSOS",
                        principalColumns: new[] { "TareaCod", "NRECURSO" },
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
