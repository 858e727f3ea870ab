/*
 * Creates the planner's whole relational schema and can drop it again. Up builds 34 tables. It
 * orders them so each foreign key declared inside a CreateTable points only at a table that
 * already exists. It then adds indexes on foreign-key columns that do not lead a primary key, plus
 * one unique index on the user authentication id. Last, it attaches the foreign keys whose target
 * tables were created later, including the one that closes the loop between plans and scenarios.
 * Down drops the same 34 tables, starting with link and detail tables and ending with
 * configurations.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Root of the configuration side: this table references nothing, and five tables point
            // at its COD (categories, companies, filters, subtasks and plans). As in every table
            // here, COD is a TEXT key with no generated value, so the application must supply it.
            // The bool PARTICION is stored with column type INTEGER. MODO, SEMANA and REGLAS are
            // non-Unicode with limits of 20, 20 and 100 characters.
            migrationBuilder.CreateTable(
                name: "PLN_CONFIGURACIONES",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    MODO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    PARTICION = table.Column<bool>(type: "INTEGER", nullable: false),
                    REGLAS = table.Column<string>(type: "TEXT", unicode: false, maxLength: 100, nullable: false),
                    SEMANA = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // Primary keys carry explicit names with a _PK suffix. Each foreign key that
                    // needs to name its principal column uses COD, so these names are the targets
                    // referenced throughout the rest of Up.
                    table.PrimaryKey("PLN_CONFIGURACIONES_PK", x => x.COD);
                });

            // Users stand apart from configurations and plans; their only link is the
            // PLN_USUARIOS_EMPRESAS join table. IDAUTENTICACION is required, limited to 60
            // characters, and made unique by the index created near the end of Up. IDIOMA and
            // IMAGEN may be null.
            migrationBuilder.CreateTable(
                name: "PLN_USUARIOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    IDAUTENTICACION = table.Column<string>(type: "TEXT", maxLength: 60, nullable: false),
                    IDIOMA = table.Column<string>(type: "TEXT", unicode: false, maxLength: 10, nullable: true),
                    IMAGEN = table.Column<string>(type: "TEXT", unicode: false, nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_USUARIOS_PK", x => x.COD);
                });

            // Categories belong to one configuration. Groups, resources, tasks and subtask
            // omissions all reference a category with Restrict. Because of that, a category cannot
            // be deleted directly while any of those rows still points at it.
            migrationBuilder.CreateTable(
                name: "PLN_CATEGORIAS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ConfiguracionCod = table.Column<string>(type: "TEXT", nullable: false),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    GRUPAL = table.Column<bool>(type: "INTEGER", nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    TIPO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_CATEGORIAS_PK", x => x.COD);
                    // Cascade: deleting a configuration also deletes its categories, subject to
                    // the Restrict references on those categories.
                    table.ForeignKey(
                        name: "PLN_CATEGORIAS_CONFIGURACION_FK",
                        column: x => x.ConfiguracionCod,
                        principalTable: "PLN_CONFIGURACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Companies hang off a configuration like categories do. Plans and user links
            // reference a company with Cascade, so deleting a company removes its plans and its
            // user links.
            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ConfiguracionCod = table.Column<string>(type: "TEXT", nullable: false),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_EMPRESAS_PK", x => x.COD);
                    // Restrict, unlike the Cascade used by categories, filters and subtasks: a
                    // configuration cannot be deleted while any company still references it.
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_CONFIGURACION_FK",
                        column: x => x.ConfiguracionCod,
                        principalTable: "PLN_CONFIGURACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // Filter definitions per configuration. SECCION is an integer and OBLIGATORIO a bool
            // stored as INTEGER. VALIDACION is a non-Unicode code of up to 20 characters. Child
            // tables PLN_FILTROS_CAMPOS and PLN_FILTROS_OPCIONES cascade from a filter, but
            // PLN_FILTROS_VALORES uses Restrict.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ConfiguracionCod = table.Column<string>(type: "TEXT", nullable: false),
                    Etiqueta = table.Column<string>(type: "TEXT", nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    OBLIGATORIO = table.Column<bool>(type: "INTEGER", nullable: false),
                    SECCION = table.Column<int>(type: "INTEGER", nullable: false),
                    VALIDACION = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_FILTROS_CONFIGURACION_FK",
                        column: x => x.ConfiguracionCod,
                        principalTable: "PLN_CONFIGURACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Subtask definitions per configuration, with a required TIPO and an AJUSTABLE flag.
            // Task-subtask links, activity-subtask rows and omissions all point here. The first
            // two use Restrict, so a subtask that is in use cannot be removed.
            migrationBuilder.CreateTable(
                name: "PLN_SUBTAREAS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ConfiguracionCod = table.Column<string>(type: "TEXT", nullable: false),
                    AJUSTABLE = table.Column<bool>(type: "INTEGER", nullable: false),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    TIPO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_SUBTAREAS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_SUBTAREAS_CONFIGURACION_FK",
                        column: x => x.ConfiguracionCod,
                        principalTable: "PLN_CONFIGURACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Many-to-many link between users and companies. The composite key (UsuarioCod,
            // EmpresaCod) stores each pair at most once. Because UsuarioCod leads the key, a
            // separate index on EmpresaCod is created later for lookups from the company side.
            migrationBuilder.CreateTable(
                name: "PLN_USUARIOS_EMPRESAS",
                columns: table => new
                {
                    UsuarioCod = table.Column<string>(type: "TEXT", nullable: false),
                    EmpresaCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_USUARIOS_EMPRESAS_PK", x => new { x.UsuarioCod, x.EmpresaCod });
                    // Both sides cascade: deleting either the company or the user removes the link
                    // row, and never the other party.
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

            // Field definitions of a filter. Each field is numbered by NCAMPO within its filter,
            // so (FiltroCod, NCAMPO) is unique; for example, filter F1 can have fields 1, 2 and 3,
            // and another filter may reuse those numbers. CANTIDADMIN is required while
            // CANTIDADMAX may be null. LONGITUDMIN/MAX and PRECISION are optional integers,
            // VALORMIN/MAX are optional text, and PATRON is at most 200 characters.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_CAMPOS",
                columns: table => new
                {
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NCAMPO = table.Column<int>(type: "INTEGER", nullable: false),
                    CANTIDADMAX = table.Column<int>(type: "INTEGER", nullable: true),
                    CANTIDADMIN = table.Column<int>(type: "INTEGER", nullable: false),
                    ETIQUETA = table.Column<string>(type: "TEXT", nullable: false),
                    LONGITUDMAX = table.Column<int>(type: "INTEGER", nullable: true),
                    LONGITUDMIN = table.Column<int>(type: "INTEGER", nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    NULLABLE = table.Column<bool>(type: "INTEGER", nullable: false),
                    PATRON = table.Column<string>(type: "TEXT", maxLength: 200, nullable: true),
                    PRECISION = table.Column<int>(type: "INTEGER", nullable: true),
                    REPETIBLE = table.Column<bool>(type: "INTEGER", nullable: false),
                    TIPO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false),
                    VALORMAX = table.Column<string>(type: "TEXT", nullable: true),
                    VALORMIN = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // This composite key is the target of two foreign keys below, one from option
                    // fields and one from plan field values. Both reference the pair (FiltroCod,
                    // NCAMPO), not a single column.
                    table.PrimaryKey("PLN_FILTROS_CAMPOS_PK", x => new { x.FiltroCod, x.NCAMPO });
                    table.ForeignKey(
                        name: "PLN_FILTROS_CAMPOS_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Options of a filter, holding only the key (FiltroCod, NOPCION). The values of an
            // option live in PLN_FILTROS_OPCIONES_CAMPOS, one row per field.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_OPCIONES",
                columns: table => new
                {
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_OPCIONES_PK", x => new { x.FiltroCod, x.NOPCION });
                    table.ForeignKey(
                        name: "PLN_FILTROS_OPCIONES_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Pairs of subtask and category with no extra columns. The key allows each pair only
            // once.
            migrationBuilder.CreateTable(
                name: "PLN_SUBTAREAS_OMISIONES",
                columns: table => new
                {
                    SubtareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    CategoriaCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_SUBTAREAS_OMISIONES_PK", x => new { x.SubtareaCod, x.CategoriaCod });
                    // Restrict on the category side but Cascade on the subtask side. Deleting a
                    // subtask clears its omissions, while a category listed here cannot be deleted
                    // until the row is removed.
                    table.ForeignKey(
                        name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                        column: x => x.CategoriaCod,
                        principalTable: "PLN_CATEGORIAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Values of one option for each field of the same filter. Row (F1, 2, 3) needs option
            // (F1, 2) in PLN_FILTROS_OPCIONES and field (F1, 3) in PLN_FILTROS_CAMPOS. Both
            // foreign keys share FiltroCod, so an option of filter F1 can never carry a value for
            // a field of another filter. VALOR is required text.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_OPCIONES_CAMPOS",
                columns: table => new
                {
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false),
                    NCampo = table.Column<int>(type: "INTEGER", nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    VALOR = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Three-part key: at most one value per option and field. NCampo keeps this
                    // casing, and the foreign keys below map it onto the NCAMPO column of the
                    // field table.
                    table.PrimaryKey("PLN_FILTROS_OPCIONES_CAMPOS_PK", x => new { x.FiltroCod, x.NOPCION, x.NCampo });
                    // Deleting a field definition removes every option value stored for it. A
                    // separate index on (FiltroCod, NCampo) is created later, since the key here
                    // leads with (FiltroCod, NOPCION).
                    table.ForeignKey(
                        name: "PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an option removes its field values. Together with the cascade from
                    // filter to options and fields, deleting a filter clears this table for that
                    // filter.
                    table.ForeignKey(
                        name: "PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK",
                        columns: x => new { x.FiltroCod, x.NOPCION },
                        principalTable: "PLN_FILTROS_OPCIONES",
                        principalColumns: new[] { "FiltroCod", "NOPCION" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Activities place a task inside a scenario. This table is created before
            // PLN_ESCENARIOS and PLN_TAREAS exist, so the foreign keys for EscenarioCod and
            // TareaCod are added with AddForeignKey at the end of Up. INICIOMIN and FINMAX are
            // optional DateTime values stored as TEXT. BLOQUEADA and SUBCONTRATADA are bools
            // stored as INTEGER.
            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    EscenarioCod = table.Column<string>(type: "TEXT", nullable: false),
                    SiguienteCod = table.Column<string>(type: "TEXT", nullable: true),
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    BLOQUEADA = table.Column<bool>(type: "INTEGER", nullable: false),
                    FINMAX = table.Column<DateTime>(type: "TEXT", nullable: true),
                    INICIOMIN = table.Column<DateTime>(type: "TEXT", nullable: true),
                    SUBCONTRATADA = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ACTIVIDADES_PK", x => x.COD);
                    // Self-reference to the next activity. SetNull means deleting an activity
                    // clears SiguienteCod on its predecessor instead of deleting it. Combined with
                    // the unique index on SiguienteCod, no two activities can name the same
                    // successor. For example, if A1 points to A2, then A3 cannot also point to A2.
                    table.ForeignKey(
                        name: "PLN_ACTIVIDADES_SIGUIENTE_FK",
                        column: x => x.SiguienteCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.SetNull);
                });

            // Time-sliced hours of an activity, with INICIO and FIN as DateTime and HORAS as REAL.
            // The key (ActividadCod, INICIO) allows one row per activity per start instant. A
            // second slice for the same activity must therefore start at a different time.
            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_CARGAS",
                columns: table => new
                {
                    ActividadCod = table.Column<string>(type: "TEXT", nullable: false),
                    INICIO = table.Column<DateTime>(type: "TEXT", nullable: false),
                    FIN = table.Column<DateTime>(type: "TEXT", nullable: false),
                    HORAS = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ACTIVIDADES_CARGAS_PK", x => new { x.ActividadCod, x.INICIO });
                    // Restrict: an activity cannot be deleted while it still has load rows, so
                    // these rows must be removed first.
                    table.ForeignKey(
                        name: "PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // Numbered resource slots of an activity, keyed by (ActividadCod, NRecurso).
            // (TareaCod, NRecurso, NOpcion) must match a resource option defined for a task,
            // through the Restrict foreign key added at the end of Up. RecursoCod and RecursoCod1
            // are both optional and each gets its own index and foreign key to PLN_RECURSOS later.
            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_RECURSOS",
                columns: table => new
                {
                    ActividadCod = table.Column<string>(type: "TEXT", nullable: false),
                    NRecurso = table.Column<int>(type: "INTEGER", nullable: false),
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    NOpcion = table.Column<int>(type: "INTEGER", nullable: false),
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: true),
                    RecursoCod1 = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ACTIVIDADES_RECURSOS_PK", x => new { x.ActividadCod, x.NRecurso });
                    // Cascade: deleting an activity removes all its resource slots.
                    table.ForeignKey(
                        name: "PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Time spent per subtask within an activity, with TIEMPO as REAL. SubtareaCod must
            // exist as a subtask, and the pair (TareaCod, SubtareaCod) must exist in
            // PLN_TAREAS_SUBTAREAS. The second rule is enforced by a Restrict foreign key added
            // after that table is created.
            migrationBuilder.CreateTable(
                name: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: table => new
                {
                    ActividadCod = table.Column<string>(type: "TEXT", nullable: false),
                    SubtareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    TIEMPO = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ACTIVIDADES_SUBTAREAS_PK", x => new { x.ActividadCod, x.SubtareaCod });
                    table.ForeignKey(
                        name: "PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK",
                        column: x => x.ActividadCod,
                        principalTable: "PLN_ACTIVIDADES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a subtask cannot be deleted while any activity records time
                    // against it.
                    table.ForeignKey(
                        name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                });

            // Articles of a plan, with a required UNIDAD of up to 20 characters and optional
            // DESCRIPCION, EXTRA and IMAGEN. PLN_PLANIFICACIONES does not exist yet, so the
            // Cascade foreign key on PlanificacionCod is added at the end of Up.
            migrationBuilder.CreateTable(
                name: "PLN_ARTICULOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    DESCRIPCION = table.Column<string>(type: "TEXT", maxLength: 40, nullable: true),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    IMAGEN = table.Column<string>(type: "TEXT", unicode: false, nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    UNIDAD = table.Column<string>(type: "TEXT", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ARTICULOS_PK", x => x.COD);
                });

            // Stock movements of an article: a REAL CANTIDAD and a DateTime FECHA, plus an
            // optional CONCEPTO of up to 100 characters.
            migrationBuilder.CreateTable(
                name: "PLN_MOVIMIENTOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ArticuloCod = table.Column<string>(type: "TEXT", nullable: false),
                    CANTIDAD = table.Column<double>(type: "REAL", nullable: false),
                    CONCEPTO = table.Column<string>(type: "TEXT", maxLength: 100, nullable: true),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    FECHA = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_MOVIMIENTOS_PK", x => x.COD);
                    // Cascade: deleting an article deletes its movements along with it.
                    table.ForeignKey(
                        name: "PLN_MOVIMIENTOS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Warnings raised in a scenario. EscenarioCod is required, while ArticuloCod,
            // RecursoCod and TareaCod are optional, so a warning may refer to any combination of
            // them. Only the article foreign key is declared here, because it is the only target
            // that already exists. The scenario, resource and task keys are added at the end of
            // Up, all with Cascade.
            migrationBuilder.CreateTable(
                name: "PLN_AVISOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ArticuloCod = table.Column<string>(type: "TEXT", nullable: true),
                    EscenarioCod = table.Column<string>(type: "TEXT", nullable: false),
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: true),
                    TareaCod = table.Column<string>(type: "TEXT", nullable: true),
                    FECHA = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IGNORADO = table.Column<bool>(type: "INTEGER", nullable: false),
                    TIPO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_AVISOS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_AVISOS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Scenarios of a plan, with ESTADO, MODO and REGLAS as non-Unicode codes and a
            // required VERSION. Plans also point back at a scenario. Since the two tables
            // reference each other, this side's foreign key on PlanificacionCod can only be added
            // once both exist.
            migrationBuilder.CreateTable(
                name: "PLN_ESCENARIOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    ESTADO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false),
                    MODO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    REGLAS = table.Column<string>(type: "TEXT", unicode: false, maxLength: 100, nullable: false),
                    VERSION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_ESCENARIOS_PK", x => x.COD);
                });

            // Plans tie a company to a configuration over a date range. INICIO and FIN are
            // DateOnly values stored as TEXT. APLICADA and CARGADA are optional timestamps.
            // Groups, resources, tasks, articles, scenarios and filter values all reference a plan
            // with Cascade, so deleting a plan clears those rows too.
            migrationBuilder.CreateTable(
                name: "PLN_PLANIFICACIONES",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    ConfiguracionCod = table.Column<string>(type: "TEXT", nullable: false),
                    EmpresaCod = table.Column<string>(type: "TEXT", nullable: false),
                    EscenarioAplicadoCod = table.Column<string>(type: "TEXT", nullable: true),
                    APLICADA = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CARGADA = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ESTADO = table.Column<string>(type: "TEXT", unicode: false, maxLength: 20, nullable: false),
                    FIN = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    INICIO = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    VERSION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_PLANIFICACIONES_PK", x => x.COD);
                    // Cascade from configuration, whereas companies use Restrict on that same
                    // configuration.
                    table.ForeignKey(
                        name: "PLN_PLANIFICACIONES_CONFIGURACION_FK",
                        column: x => x.ConfiguracionCod,
                        principalTable: "PLN_CONFIGURACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_PLANIFICACIONES_EMPRESA_FK",
                        column: x => x.EmpresaCod,
                        principalTable: "PLN_EMPRESAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // The applied scenario is optional. Deleting that scenario sets
                    // EscenarioAplicadoCod to null instead of deleting the plan. The unique index
                    // created later lets a scenario be the applied one for at most one plan.
                    table.ForeignKey(
                        name: "PLN_PLANIFICACIONES_ESCENARIOAPLICADO_FK",
                        column: x => x.EscenarioAplicadoCod,
                        principalTable: "PLN_ESCENARIOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.SetNull);
                });

            // Records which filters a plan uses. The key (PlanificacionCod, FiltroCod) allows one
            // row per filter per plan. The actual values are stored per field in
            // PLN_FILTROS_VALORES_CAMPOS.
            migrationBuilder.CreateTable(
                name: "PLN_FILTROS_VALORES",
                columns: table => new
                {
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    FiltroCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_FILTROS_VALORES_PK", x => new { x.PlanificacionCod, x.FiltroCod });
                    // Restrict: a filter definition cannot be deleted while any plan still has
                    // values for it. Deleting the plan, on the other hand, cascades to these rows.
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

            // Groups inside a plan, each of one category. Members are listed in
            // PLN_GRUPOS_RECURSOS and PLN_GRUPOS_TAREAS, which both cascade from the group.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    CategoriaCod = table.Column<string>(type: "TEXT", nullable: false),
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    DESCRIPCION = table.Column<string>(type: "TEXT", maxLength: 40, nullable: true),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    IMAGEN = table.Column<string>(type: "TEXT", unicode: false, nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_GRUPOS_CATEGORIA_FK",
                        column: x => x.CategoriaCod,
                        principalTable: "PLN_CATEGORIAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_GRUPOS_PLANIFICACION_FK",
                        column: x => x.PlanificacionCod,
                        principalTable: "PLN_PLANIFICACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Resources of a plan, each of one category. Here DESCRIPCION is required, unlike in
            // groups, tasks and articles. Capacities, group memberships and task resource options
            // cascade from a resource.
            migrationBuilder.CreateTable(
                name: "PLN_RECURSOS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    CategoriaCod = table.Column<string>(type: "TEXT", nullable: false),
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    DESCRIPCION = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    IMAGEN = table.Column<string>(type: "TEXT", unicode: false, nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_RECURSOS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_RECURSOS_CATEGORIA_FK",
                        column: x => x.CategoriaCod,
                        principalTable: "PLN_CATEGORIAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_RECURSOS_PLANIFICACION_FK",
                        column: x => x.PlanificacionCod,
                        principalTable: "PLN_PLANIFICACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Tasks of a plan, each of one category, with required CREACION and PLAZO timestamps
            // and a SUBCONTRATADA flag. Most tables holding a task reference cascade from it. The
            // exception is activities' resource and subtask rows, which reach tasks only through
            // Restrict keys on the task's options and subtask links.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS",
                columns: table => new
                {
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    CategoriaCod = table.Column<string>(type: "TEXT", nullable: false),
                    PlanificacionCod = table.Column<string>(type: "TEXT", nullable: false),
                    CREACION = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DESCRIPCION = table.Column<string>(type: "TEXT", maxLength: 40, nullable: true),
                    EXTRA = table.Column<string>(type: "TEXT", nullable: true),
                    IMAGEN = table.Column<string>(type: "TEXT", unicode: false, nullable: true),
                    NOMBRE = table.Column<string>(type: "TEXT", maxLength: 40, nullable: false),
                    PLAZO = table.Column<DateTime>(type: "TEXT", nullable: false),
                    SUBCONTRATADA = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_PK", x => x.COD);
                    table.ForeignKey(
                        name: "PLN_TAREAS_CATEGORIA_FK",
                        column: x => x.CategoriaCod,
                        principalTable: "PLN_CATEGORIAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_TAREAS_PLANIFICACION_FK",
                        column: x => x.PlanificacionCod,
                        principalTable: "PLN_PLANIFICACIONES",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Per-field value of a filter in a plan. Row (P1, F1, 3) requires the plan-filter row
            // (P1, F1) and the field definition (F1, 3). Sharing FiltroCod ties the field to the
            // same filter the plan uses. VALOR is required text.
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
                    // Cascade from the plan-filter row. Removing a filter from a plan, or deleting
                    // the plan, also removes its field values.
                    table.ForeignKey(
                        name: "FK_PLN_FILTROS_VALORES_CAMPOS_PLN_FILTROS_VALORES_PlanificacionCod_FiltroCod",
                        columns: x => new { x.PlanificacionCod, x.FiltroCod },
                        principalTable: "PLN_FILTROS_VALORES",
                        principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a field definition cannot be deleted while a plan still holds a
                    // value for it. The later index on (FiltroCod, NCampo) supports this lookup,
                    // since the key leads with PlanificacionCod.
                    table.ForeignKey(
                        name: "PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK",
                        columns: x => new { x.FiltroCod, x.NCampo },
                        principalTable: "PLN_FILTROS_CAMPOS",
                        principalColumns: new[] { "FiltroCod", "NCAMPO" },
                        onDelete: ReferentialAction.Restrict);
                });

            // Group membership of resources. Each pair is stored once, and the index on RecursoCod
            // added later serves lookups by resource.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS_RECURSOS",
                columns: table => new
                {
                    GrupoCod = table.Column<string>(type: "TEXT", nullable: false),
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_RECURSOS_PK", x => new { x.GrupoCod, x.RecursoCod });
                    table.ForeignKey(
                        name: "PLN_GRUPOS_RECURSOS_GRUPO_FK",
                        column: x => x.GrupoCod,
                        principalTable: "PLN_GRUPOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_GRUPOS_RECURSOS_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Time-sliced hours available for a resource, mirroring PLN_ACTIVIDADES_CARGAS. A
            // resource has one row per INICIO. Unlike activity loads, these rows cascade when
            // their resource is deleted.
            migrationBuilder.CreateTable(
                name: "PLN_RECURSOS_CAPACIDADES",
                columns: table => new
                {
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: false),
                    INICIO = table.Column<DateTime>(type: "TEXT", nullable: false),
                    FIN = table.Column<DateTime>(type: "TEXT", nullable: false),
                    HORAS = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_RECURSOS_CAPACIDADES_PK", x => new { x.RecursoCod, x.INICIO });
                    table.ForeignKey(
                        name: "PLN_RECURSOS_CAPACIDADES_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Group membership of tasks. Each pair is stored once, and the row is removed when
            // either the group or the task is deleted.
            migrationBuilder.CreateTable(
                name: "PLN_GRUPOS_TAREAS",
                columns: table => new
                {
                    GrupoCod = table.Column<string>(type: "TEXT", nullable: false),
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_GRUPOS_TAREAS_PK", x => new { x.GrupoCod, x.TareaCod });
                    table.ForeignKey(
                        name: "PLN_GRUPOS_TAREAS_GRUPO_FK",
                        column: x => x.GrupoCod,
                        principalTable: "PLN_GRUPOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "PLN_GRUPOS_TAREAS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Articles a task consumes, at most one row per task and article, with a REAL
            // CANTIDAD. PLN_TAREAS_PRODUCTOS has the same shape for articles a task produces.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_CONSUMOS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    ArticuloCod = table.Column<string>(type: "TEXT", nullable: false),
                    CANTIDAD = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_CONSUMOS_PK", x => new { x.TareaCod, x.ArticuloCod });
                    // Restrict: an article cannot be deleted while a task still consumes it.
                    // Deleting the task cascades to this row instead.
                    table.ForeignKey(
                        name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_TAREAS_CONSUMOS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Task-to-task dependencies. Both columns reference PLN_TAREAS, and the key stores
            // each ordered pair once, so (T1, T2) and (T2, T1) are separate rows. Deleting either
            // task removes the row through one of the two cascades. An index on DependenciaCod is
            // added later because it is the second column of the key.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_DEPENDENCIASS",
                columns: table => new
                {
                    DependienteCod = table.Column<string>(type: "TEXT", nullable: false),
                    DependenciaCod = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_DEPENDENCIASS_PK", x => new { x.DependienteCod, x.DependenciaCod });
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

            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_PRODUCTOS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    ArticuloCod = table.Column<string>(type: "TEXT", nullable: false),
                    CANTIDAD = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    // Same key as consumptions. A task may both consume and produce one article,
                    // since each of the two tables holds its own row for that pair.
                    table.PrimaryKey("PLN_TAREAS_PRODUCTOS_PK", x => new { x.TareaCod, x.ArticuloCod });
                    table.ForeignKey(
                        name: "PLN_TAREAS_PRODUCTOS_ARTICULO_FK",
                        column: x => x.ArticuloCod,
                        principalTable: "PLN_ARTICULOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_TAREAS_PRODUCTOS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Numbered resource slots of a task, keyed by (TareaCod, NRECURSO). Each slot has a
            // required Nombre and an optional RecursoCod. The options that can fill a slot live in
            // PLN_TAREAS_RECURSOS_OPCIONES.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_RECURSOS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    NRECURSO = table.Column<int>(type: "INTEGER", nullable: false),
                    Nombre = table.Column<string>(type: "TEXT", nullable: false),
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_RECURSOS_PK", x => new { x.TareaCod, x.NRECURSO });
                    // No onDelete is given, so the builder uses ReferentialAction.NoAction. The
                    // database then neither cascades nor nulls this reference when a resource is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_PLN_TAREAS_RECURSOS_PLN_RECURSOS_RecursoCod",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD");
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Subtasks of a task with their REAL TIEMPO, at most once per pair. Activity subtask
            // rows must match one of these pairs.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_SUBTAREAS",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    SubtareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    TIEMPO = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_SUBTAREAS_PK", x => new { x.TareaCod, x.SubtareaCod });
                    table.ForeignKey(
                        name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                        column: x => x.SubtareaCod,
                        principalTable: "PLN_SUBTAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "PLN_TAREAS_SUBTAREAS_TAREA_FK",
                        column: x => x.TareaCod,
                        principalTable: "PLN_TAREAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });

            // Alternative resources for a task slot. Slot (T1, 1) can have options (T1, 1, 1),
            // (T1, 1, 2) and so on, each naming a required RecursoCod and a REAL PORCENTAJE.
            // Activity resource rows point at one of these options through a Restrict foreign key.
            migrationBuilder.CreateTable(
                name: "PLN_TAREAS_RECURSOS_OPCIONES",
                columns: table => new
                {
                    TareaCod = table.Column<string>(type: "TEXT", nullable: false),
                    NRecurso = table.Column<int>(type: "INTEGER", nullable: false),
                    NOPCION = table.Column<int>(type: "INTEGER", nullable: false),
                    RecursoCod = table.Column<string>(type: "TEXT", nullable: false),
                    PORCENTAJE = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_TAREAS_RECURSOS_OPCIONES_PK", x => new { x.TareaCod, x.NRecurso, x.NOPCION });
                    // Cascade from the resource: deleting a resource removes every option that
                    // names it.
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK",
                        column: x => x.RecursoCod,
                        principalTable: "PLN_RECURSOS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade from the slot: deleting a task slot, or the task itself, removes all
                    // its options.
                    table.ForeignKey(
                        name: "PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK",
                        columns: x => new { x.TareaCod, x.NRecurso },
                        principalTable: "PLN_TAREAS_RECURSOS",
                        principalColumns: new[] { "TareaCod", "NRECURSO" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes start here. Nearly every one covers a foreign-key column that does not lead
            // its table's primary key, so lookups by the referenced row do not need a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_EscenarioCod",
                table: "PLN_ACTIVIDADES",
                column: "EscenarioCod");

            // Unique on SiguienteCod: no two activities may name the same next activity, which is
            // what keeps the successor links a chain.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_SiguienteCod",
                table: "PLN_ACTIVIDADES",
                column: "SiguienteCod",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_TareaCod",
                table: "PLN_ACTIVIDADES",
                column: "TareaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod",
                table: "PLN_ACTIVIDADES_RECURSOS",
                column: "RecursoCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod1",
                table: "PLN_ACTIVIDADES_RECURSOS",
                column: "RecursoCod1");

            // Covers the three columns of the Restrict foreign key to task resource options added
            // below, in the same order.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_RECURSOS_TareaCod_NRecurso_NOpcion",
                table: "PLN_ACTIVIDADES_RECURSOS",
                columns: new[] { "TareaCod", "NRecurso", "NOpcion" });

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_SUBTAREAS_SubtareaCod",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                column: "SubtareaCod");

            // Matches the composite foreign key from activity subtasks to PLN_TAREAS_SUBTAREAS,
            // whose columns differ from this table's own key.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_ACTIVIDADES_SUBTAREAS_TareaCod_SubtareaCod",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" });

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ARTICULOS_PlanificacionCod",
                table: "PLN_ARTICULOS",
                column: "PlanificacionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_AVISOS_ArticuloCod",
                table: "PLN_AVISOS",
                column: "ArticuloCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_AVISOS_EscenarioCod",
                table: "PLN_AVISOS",
                column: "EscenarioCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_AVISOS_RecursoCod",
                table: "PLN_AVISOS",
                column: "RecursoCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_AVISOS_TareaCod",
                table: "PLN_AVISOS",
                column: "TareaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_CATEGORIAS_ConfiguracionCod",
                table: "PLN_CATEGORIAS",
                column: "ConfiguracionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_EMPRESAS_ConfiguracionCod",
                table: "PLN_EMPRESAS",
                column: "ConfiguracionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_ESCENARIOS_PlanificacionCod",
                table: "PLN_ESCENARIOS",
                column: "PlanificacionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_ConfiguracionCod",
                table: "PLN_FILTROS",
                column: "ConfiguracionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_OPCIONES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_FILTROS_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_FiltroCod",
                table: "PLN_FILTROS_VALORES",
                column: "FiltroCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_FILTROS_VALORES_CAMPOS_FiltroCod_NCampo",
                table: "PLN_FILTROS_VALORES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" });

            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_CategoriaCod",
                table: "PLN_GRUPOS",
                column: "CategoriaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_PlanificacionCod",
                table: "PLN_GRUPOS",
                column: "PlanificacionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_RECURSOS_RecursoCod",
                table: "PLN_GRUPOS_RECURSOS",
                column: "RecursoCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_GRUPOS_TAREAS_TareaCod",
                table: "PLN_GRUPOS_TAREAS",
                column: "TareaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_MOVIMIENTOS_ArticuloCod",
                table: "PLN_MOVIMIENTOS",
                column: "ArticuloCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_PLANIFICACIONES_ConfiguracionCod",
                table: "PLN_PLANIFICACIONES",
                column: "ConfiguracionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_PLANIFICACIONES_EmpresaCod",
                table: "PLN_PLANIFICACIONES",
                column: "EmpresaCod");

            // Unique on EscenarioAplicadoCod: a scenario can be the applied scenario of at most
            // one plan.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_PLANIFICACIONES_EscenarioAplicadoCod",
                table: "PLN_PLANIFICACIONES",
                column: "EscenarioAplicadoCod",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PLN_RECURSOS_CategoriaCod",
                table: "PLN_RECURSOS",
                column: "CategoriaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_RECURSOS_PlanificacionCod",
                table: "PLN_RECURSOS",
                column: "PlanificacionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_SUBTAREAS_ConfiguracionCod",
                table: "PLN_SUBTAREAS",
                column: "ConfiguracionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_SUBTAREAS_OMISIONES_CategoriaCod",
                table: "PLN_SUBTAREAS_OMISIONES",
                column: "CategoriaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_CategoriaCod",
                table: "PLN_TAREAS",
                column: "CategoriaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_PlanificacionCod",
                table: "PLN_TAREAS",
                column: "PlanificacionCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_CONSUMOS_ArticuloCod",
                table: "PLN_TAREAS_CONSUMOS",
                column: "ArticuloCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_DEPENDENCIASS_DependenciaCod",
                table: "PLN_TAREAS_DEPENDENCIASS",
                column: "DependenciaCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_PRODUCTOS_ArticuloCod",
                table: "PLN_TAREAS_PRODUCTOS",
                column: "ArticuloCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_RECURSOS_RecursoCod",
                table: "PLN_TAREAS_RECURSOS",
                column: "RecursoCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_RECURSOS_OPCIONES_RecursoCod",
                table: "PLN_TAREAS_RECURSOS_OPCIONES",
                column: "RecursoCod");

            migrationBuilder.CreateIndex(
                name: "IX_PLN_TAREAS_SUBTAREAS_SubtareaCod",
                table: "PLN_TAREAS_SUBTAREAS",
                column: "SubtareaCod");

            // The only index that does not cover a foreign key. It makes IDAUTENTICACION unique,
            // so two users can never share an authentication id.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_USUARIOS_IdAutenticacion",
                table: "PLN_USUARIOS",
                column: "IDAUTENTICACION",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PLN_USUARIOS_EMPRESAS_EmpresaCod",
                table: "PLN_USUARIOS_EMPRESAS",
                column: "EmpresaCod");

            // From here on, foreign keys are attached to tables created before their targets
            // existed. This one, on EscenarioCod, cascades: deleting a scenario deletes its
            // activities. Through the cascades from activities, that also removes their resource
            // and subtask rows.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_ESCENARIO_FK",
                table: "PLN_ACTIVIDADES",
                column: "EscenarioCod",
                principalTable: "PLN_ESCENARIOS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            // Deleting a task deletes its activities. Any activity that had one of them as its
            // successor gets its SiguienteCod set to null.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_TAREA_FK",
                table: "PLN_ACTIVIDADES",
                column: "TareaCod",
                principalTable: "PLN_TAREAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            // Neither resource column on activity slots declares onDelete, so both use NoAction
            // like the task slot's resource reference.
            migrationBuilder.AddForeignKey(
                name: "FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod",
                table: "PLN_ACTIVIDADES_RECURSOS",
                column: "RecursoCod",
                principalTable: "PLN_RECURSOS",
                principalColumn: "COD");

            migrationBuilder.AddForeignKey(
                name: "FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod1",
                table: "PLN_ACTIVIDADES_RECURSOS",
                column: "RecursoCod1",
                principalTable: "PLN_RECURSOS",
                principalColumn: "COD");

            // Ties an activity slot to a defined task option. Slot row (A1, 1) with TareaCod T1
            // and NOpcion 2 requires option (T1, 1, 2). Restrict means the option cannot be
            // deleted while an activity slot uses it.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_RECURSOS_OPCION_FK",
                table: "PLN_ACTIVIDADES_RECURSOS",
                columns: new[] { "TareaCod", "NRecurso", "NOpcion" },
                principalTable: "PLN_TAREAS_RECURSOS_OPCIONES",
                principalColumns: new[] { "TareaCod", "NRecurso", "NOPCION" },
                onDelete: ReferentialAction.Restrict);

            // Requires each activity subtask row's (TareaCod, SubtareaCod) to exist in
            // PLN_TAREAS_SUBTAREAS. Restrict blocks removing that task-subtask link while
            // activities still record time against it.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_TAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" },
                principalTable: "PLN_TAREAS_SUBTAREAS",
                principalColumns: new[] { "TareaCod", "SubtareaCod" },
                onDelete: ReferentialAction.Restrict);

            // Deleting a plan deletes its articles. Those cascade in turn to movements and to
            // warnings that reference them.
            migrationBuilder.AddForeignKey(
                name: "PLN_ARTICULOS_PLANIFICACION_FK",
                table: "PLN_ARTICULOS",
                column: "PlanificacionCod",
                principalTable: "PLN_PLANIFICACIONES",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            // Warnings cascade from their scenario, their resource and their task, so a warning
            // disappears when any one of the referenced rows is deleted.
            migrationBuilder.AddForeignKey(
                name: "PLN_AVISOS_ESCENARIO_FK",
                table: "PLN_AVISOS",
                column: "EscenarioCod",
                principalTable: "PLN_ESCENARIOS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "PLN_AVISOS_RECURSO_FK",
                table: "PLN_AVISOS",
                column: "RecursoCod",
                principalTable: "PLN_RECURSOS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "PLN_AVISOS_TAREA_FK",
                table: "PLN_AVISOS",
                column: "TareaCod",
                principalTable: "PLN_TAREAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);

            // Closes the loop between plans and scenarios. A scenario cascades from its plan,
            // while the plan points back at one scenario with SetNull. This key could not be
            // declared inline because PLN_PLANIFICACIONES was created after PLN_ESCENARIOS.
            migrationBuilder.AddForeignKey(
                name: "PLN_ESCENARIOS_PLANIFICACION_FK",
                table: "PLN_ESCENARIOS",
                column: "PlanificacionCod",
                principalTable: "PLN_PLANIFICACIONES",
                principalColumn: "COD",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops all 34 tables that Up created and nothing else. The indexes and foreign
            // keys go with their tables, so none of them is dropped separately.
            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_CARGAS");

            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_AVISOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_OPCIONES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_TAREAS");

            migrationBuilder.DropTable(
                name: "PLN_MOVIMIENTOS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS_CAPACIDADES");

            migrationBuilder.DropTable(
                name: "PLN_SUBTAREAS_OMISIONES");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_CONSUMOS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_DEPENDENCIASS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_PRODUCTOS");

            migrationBuilder.DropTable(
                name: "PLN_USUARIOS_EMPRESAS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_RECURSOS_OPCIONES");

            // Activities are dropped only after their loads, resource slots and subtask rows, and
            // after the task resource options those slots pointed at.
            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_OPCIONES");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS");

            migrationBuilder.DropTable(
                name: "PLN_ARTICULOS");

            migrationBuilder.DropTable(
                name: "PLN_USUARIOS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS");

            // Categories go after groups, resources, tasks and omissions, which all referenced
            // them with Restrict.
            migrationBuilder.DropTable(
                name: "PLN_CATEGORIAS");

            migrationBuilder.DropTable(
                name: "PLN_ESCENARIOS");

            migrationBuilder.DropTable(
                name: "PLN_PLANIFICACIONES");

            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS");

            // Configurations are dropped last, after the five tables that reference them.
            migrationBuilder.DropTable(
                name: "PLN_CONFIGURACIONES");
        }
    }
}
