/*
 * Renames the Nombre column of PLN_TAREAS_RECURSOS to Tipo when applied, and back to Nombre when
 * reverted. The stored values stay, because only the name changes. The DbContext attribute binds
 * the class to ContextoPlanner. The Migration attribute supplies the ID that the EF Core migrator
 * sorts by and records in its history table once Up succeeds. BuildTargetModel describes the whole
 * entity model as it stands after Up, covering the column mappings, keys, indexes and
 * relationships of every PLN_ table. It changes nothing in the database; the schema changes only
 * through Up and Down.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <summary>
    /// Ties this migration to ContextoPlanner. EF Core picks up migrations for a context by
    /// matching this attribute, so the migration only runs when that context is being migrated.
    /// </summary>
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230504132609_TipoRecursoTarea")]
    public class TipoRecursoTarea : Migration
    {
        /// <summary>
        /// Changes only the column name, so the type, nullability and row values of the existing
        /// column are kept as they were. It expects the column to be called Nombre at this point,
        /// and on a table without that column the rename fails. The target model below maps
        /// TareaRecurso.Tipo to a column literally named Tipo, because that property has no
        /// HasColumnName. That is why the new name is exactly Tipo and not the upper-case form most
        /// other columns use.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table name has to match the one TareaRecurso is mapped to with ToTable further
            // down, or the model and the schema would name different tables.
            migrationBuilder.RenameColumn(
                name: "Nombre",
                table: "PLN_TAREAS_RECURSOS",
                newName: "Tipo");
        }

        /// <summary>
        /// Undoes Up exactly by renaming Tipo back to Nombre. Rolling back past this migration
        /// therefore restores the previous column name, and no data is copied or lost. Any change
        /// to the rename in Up has to be mirrored here, so that Up followed by Down leaves the
        /// table as it was.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Uses the same table and the swapped names of Up. A table that has no Tipo column
            // makes this rename fail, just as Up fails without Nombre.
            migrationBuilder.RenameColumn(
                name: "Tipo",
                table: "PLN_TAREAS_RECURSOS",
                newName: "Nombre");
        }

        /// <summary>
        /// Describes the model as it stands right after Up, which EF Core exposes as this
        /// migration's target model. The migrator can consult it when producing the SQL for the
        /// operations above, but building it does not touch the schema. Entity types are named by
        /// full string rather than by CLR type, so this block does not depend on those classes
        /// existing with the same shape. The order is fixed: property and key blocks for every
        /// entity first, then one block per entity with its foreign keys, then the collection and
        /// inverse navigations of the principal types.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the EF Core product version as a model annotation. It has no effect on any
            // table, column or key below.
            modelBuilder.HasAnnotation("ProductVersion", "6.0.9");

            // Actividad rows are keyed by a string Cod, and each must belong to one Escenario and
            // one Tarea. SiguienteCod points at another Actividad and has a unique index, so any
            // Actividad can be named as the next one of at most one other. The result is chains in
            // which each step has one successor and one predecessor. FinMax and InicioMin are
            // nullable, so an activity may leave either bound unset.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // The key maps to column COD and is marked as generated on add. The same key
                    // setup appears on every entity keyed by a single Cod in this model.
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // bool properties map to INTEGER columns here and everywhere else in the
                    // model, so flags are stored as numbers and raw SQL has to compare them as
                    // numbers.
                    b.Property<bool>("Bloqueada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BLOQUEADA");

                    // Foreign key properties such as EscenarioCod have no HasColumnName, so their
                    // columns keep the property name as written instead of an upper-case name. Raw
                    // SQL against these tables must use that exact spelling.
                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // DateTime and DateTime? properties, like FinMax here, are mapped to the TEXT
                    // store type, and so is every date in the model.
                    b.Property<DateTime?>("FinMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMAX");

                    b.Property<DateTime?>("InicioMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMIN");

                    // SiguienteCod is optional: an Actividad with no next step leaves it null,
                    // while one with a value must name an existing Actividad, through the
                    // self-reference configured further down.
                    b.Property<string>("SiguienteCod")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Every primary key in this model gets an explicit constraint name in the form
                    // PLN_<TABLE>_PK instead of the name EF would derive by convention.
                    b.HasKey("Cod")
                        .HasName("PLN_ACTIVIDADES_PK");

                    // Each foreign key column gets its own index, so looking up children by
                    // parent, and the checks the database runs when a parent row is deleted, do
                    // not scan the whole table.
                    b.HasIndex("EscenarioCod");

                    b.HasIndex("SiguienteCod")
                        .IsUnique();

                    b.HasIndex("TareaCod");

                    // Passing a null schema leaves the table in the connection's default schema,
                    // and every ToTable call in this model does the same.
                    b.ToTable("PLN_ACTIVIDADES", (string)null);
                });

            // Loads of an Actividad over time, keyed by (ActividadCod, Inicio). An activity can
            // have at most one load starting at any given instant, so a second row with the same
            // start is rejected rather than merged. Fin and Horas are required, but nothing in the
            // model ties Horas to the length of the Inicio to Fin span.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    // ActividadCod leads the composite key, so lookups of an activity's loads use
                    // the key itself, and no separate ActividadCod index is declared.
                    b.HasKey("ActividadCod", "Inicio")
                        .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                    b.ToTable("PLN_ACTIVIDADES_CARGAS", (string)null);
                });

            // The resources an Actividad uses, keyed by (ActividadCod, NRecurso), so each slot
            // number appears once per activity. TareaCod, NRecurso and NOpcion together point at a
            // TareaRecursoOpcion, which is what the three-column index below serves. For example,
            // if activity A1 of task T1 chooses option 2 for slot 1, the row (A1, 1) must carry
            // TareaCod T1 and NOpcion 2, and (T1, 1, 2) must exist in
            // PLN_TAREAS_RECURSOS_OPCIONES.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    // NRecurso is part of this table's key and also part of the link to the chosen
                    // option, so changing it moves the row to another slot and to another option
                    // at the same time.
                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    // RecursoCod and RecursoCod1 are two separate optional links to Recurso. They
                    // fill that entity's Actividades and ActividadesBase collections respectively.
                    // Neither has a column name, index name or delete rule of its own here, so EF
                    // conventions supply them.
                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod1")
                        .HasColumnType("TEXT");

                    // TareaCod is required even though ActividadCod already leads to the
                    // activity's Tarea, because it is needed to form the composite reference to
                    // the task's resource option.
                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("ActividadCod", "NRecurso")
                        .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                    b.HasIndex("RecursoCod");

                    b.HasIndex("RecursoCod1");

                    // The three columns match the foreign key to TareaRecursoOpcion in the same
                    // order, so checking an option's references does not need to scan this table.
                    b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                    b.ToTable("PLN_ACTIVIDADES_RECURSOS", (string)null);
                });

            // Time spent on each subtask within an Actividad, keyed by (ActividadCod,
            // SubtareaCod). SubtareaCod is used twice: alone it reaches Subtarea, and together
            // with TareaCod it reaches TareaSubtarea. That second link means the subtask must
            // already be attached to the task. For example, row (A1, S2) with TareaCod T1 needs
            // (T1, S2) in PLN_TAREAS_SUBTAREAS.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>("Tiempo")
                        .HasColumnType("REAL")
                        .HasColumnName("TIEMPO");

                    b.HasKey("ActividadCod", "SubtareaCod")
                        .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                    b.HasIndex("SubtareaCod");

                    // The index order (TareaCod, SubtareaCod) matches the composite foreign key to
                    // TareaSubtarea, which is the key order of that table.
                    b.HasIndex("TareaCod", "SubtareaCod");

                    b.ToTable("PLN_ACTIVIDADES_SUBTAREAS", (string)null);
                });

            // Articulo belongs to one Planificacion and requires Nombre and Unidad, while
            // Descripcion, Extra and Imagen are optional. The lengths (40 for names and
            // descriptions, 20 for the unit) and the Unicode flags are recorded as model facets,
            // while the declared store type stays plain TEXT. Any length limit therefore has to be
            // enforced by the application.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    // Extra is Unicode text with no length limit, and the same mapping is used for
                    // the Extra column of every entity that has one.
                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // Imagen is flagged non-Unicode and has no maximum length, as on Grupo,
                    // Recurso, Tarea and Usuario.
                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unidad")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("UNIDAD");

                    b.HasKey("Cod")
                        .HasName("PLN_ARTICULOS_PK");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ARTICULOS", (string)null);
                });

            // An Aviso must belong to an Escenario, and may also point at an Articulo, a Recurso
            // and a Tarea. Each of those three links is optional and has its own index. Tipo is a
            // required non-Unicode string of at most 20 characters, Fecha is a required timestamp,
            // and Ignorado is a flag.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    b.Property<bool>("Ignorado")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IGNORADO");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_AVISOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.HasIndex("EscenarioCod");

                    b.HasIndex("RecursoCod");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_AVISOS", (string)null);
                });

            // A Categoria belongs to one Configuracion and is what Grupo, Recurso and Tarea are
            // classified by. It has a Grupal flag and a required Tipo of at most 20 non-Unicode
            // characters, the same length and Unicode setting the model uses for the other Tipo,
            // Modo, Estado and Semana codes.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<bool>("Grupal")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GRUPAL");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_CATEGORIAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_CATEGORIAS", (string)null);
                });

            // Configuracion has no foreign keys of its own, so its rows can be inserted before
            // anything that refers to them. Categorias, Empresas, Filtros, Planificaciones and
            // Subtareas all reference it. Modo, Semana and Reglas are required non-Unicode
            // strings, with Reglas allowed up to 100 characters, and Particion is a flag.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Modo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("MODO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Particion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PARTICION");

                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    b.Property<string>("Semana")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("SEMANA");

                    b.HasKey("Cod")
                        .HasName("PLN_CONFIGURACIONES_PK");

                    b.ToTable("PLN_CONFIGURACIONES", (string)null);
                });

            // An Empresa needs a Configuracion, and deleting that Configuracion is refused while
            // the Empresa exists, because of the Restrict rule set further down.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_EMPRESAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_EMPRESAS", (string)null);
                });

            // An Escenario belongs to one Planificacion. It carries required Estado, Modo, Nombre
            // and Reglas strings, with Modo and Reglas having the same lengths as on Configuracion
            // (20 and 100).
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    b.Property<string>("Modo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("MODO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    // Version is a concurrency token. EF adds its original value to the WHERE
                    // clause of every UPDATE and DELETE it issues for an Escenario. If another
                    // save has changed the value in the meantime, no row matches and SaveChanges
                    // throws DbUpdateConcurrencyException. Conflicts are only caught if each save
                    // writes a new Version, and the same holds for Planificacion.Version.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_ESCENARIOS_PK");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ESCENARIOS", (string)null);
                });

            // A Filtro belongs to one Configuracion. Seccion is an integer and Validacion a short
            // non-Unicode code. The fields, options and per-planning values of a filter live in
            // the related tables that follow.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Etiqueta is required but, unlike Nombre, has no column name, length or
                    // Unicode setting, so its column is named Etiqueta as written.
                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Obligatorio")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OBLIGATORIO");

                    b.Property<int>("Seccion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SECCION");

                    b.Property<string>("Validacion")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALIDACION");

                    b.HasKey("Cod")
                        .HasName("PLN_FILTROS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_FILTROS", (string)null);
                });

            // The fields of a Filtro, numbered by NCampo within the filter through the key
            // (FiltroCod, NCampo). Most limits are nullable, so a field can leave any of them
            // open. CantidadMin is the only limit that cannot be null. ValorMin and ValorMax are
            // stored as text, so whoever reads them has to compare them as numbers or dates.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NCAMPO");

                    b.Property<int?>("CantidadMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMAX");

                    b.Property<int>("CantidadMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMIN");

                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    b.Property<int?>("LongitudMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LONGITUDMAX");

                    b.Property<int?>("LongitudMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LONGITUDMIN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // The property named Nullable is an ordinary flag stored in column NULLABLE.
                    // It plays no part in the nullability of any column in this model.
                    b.Property<bool>("Nullable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NULLABLE");

                    // Patron is optional Unicode text of at most 200 characters, the longest
                    // length declared anywhere in the model.
                    b.Property<string>("Patron")
                        .HasMaxLength(200)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("PATRON");

                    b.Property<int?>("Precision")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PRECISION");

                    b.Property<bool>("Repetible")
                        .HasColumnType("INTEGER")
                        .HasColumnName("REPETIBLE");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.Property<string>("ValorMax")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMAX");

                    b.Property<string>("ValorMin")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMIN");

                    b.HasKey("FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_CAMPOS_PK");

                    b.ToTable("PLN_FILTROS_CAMPOS", (string)null);
                });

            // A FiltroOpcion holds only its key (FiltroCod, NOpcion), so option numbers restart
            // for each filter. The content of each option is stored per field in
            // FiltroOpcionCampo.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.HasKey("FiltroCod", "NOpcion")
                        .HasName("PLN_FILTROS_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_OPCIONES", (string)null);
                });

            // Holds one Nombre and Valor pair per field per option, keyed by (FiltroCod, NOpcion,
            // NCampo). FiltroCod is shared by both foreign keys, so the field and the option must
            // belong to the same filter. For example, row (F1, 2, 3) needs option (F1, 2) in
            // PLN_FILTROS_OPCIONES and field (F1, 3) in PLN_FILTROS_CAMPOS.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    b.HasKey("FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                    // Only the link to the field needs this index. The link to the option uses
                    // (FiltroCod, NOpcion), which is already the leading part of the primary key.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            // Keyed by (PlanificacionCod, FiltroCod), so a Planificacion holds at most one value
            // set per Filtro. Lookups by planning use the key itself, which is why only FiltroCod
            // gets a separate index.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.HasKey("PlanificacionCod", "FiltroCod")
                        .HasName("PLN_FILTROS_VALORES_PK");

                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_FILTROS_VALORES", (string)null);
                });

            // Stores one Valor per field of a filter for a planning, keyed by (PlanificacionCod,
            // FiltroCod, NCampo). FiltroCod joins the FiltroValor parent and, together with
            // NCampo, the FiltroCampo being answered, so the field must belong to the same filter.
            // For example, row (P1, F1, 3) needs (P1, F1) in PLN_FILTROS_VALORES and (F1, 3) in
            // PLN_FILTROS_CAMPOS.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorCampo", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    b.HasKey("PlanificacionCod", "FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_VALORES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_VALORES_CAMPOS", (string)null);
                });

            // A Grupo belongs to one Categoria and to one Planificacion, and collects Recurso and
            // Tarea rows through the two join tables that follow.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_GRUPOS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_GRUPOS", (string)null);
                });

            // A join table between Grupo and Recurso. Its composite key rejects adding the same
            // resource to the same group twice. GrupoCod lookups use the key prefix, so only
            // RecursoCod needs an index for the reverse direction.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "RecursoCod")
                        .HasName("PLN_GRUPOS_RECURSOS_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
                });

            // The same join pattern as GrupoRecurso, with Tarea in place of Recurso. The key
            // forbids duplicate pairs, and the TareaCod index serves lookups from the task side.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "TareaCod")
                        .HasName("PLN_GRUPOS_TAREAS_PK");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_GRUPOS_TAREAS", (string)null);
                });

            // A Movimiento belongs to one required Articulo and records a Cantidad as a double on
            // a required Fecha. Concepto is optional Unicode text of at most 100 characters.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ArticuloCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    b.Property<string>("Concepto")
                        .HasMaxLength(100)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("CONCEPTO");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    b.HasKey("Cod")
                        .HasName("PLN_MOVIMIENTOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_MOVIMIENTOS", (string)null);
                });

            // A Planificacion belongs to one Configuracion and one Empresa, and spans Inicio to
            // Fin, stored as DateOnly values in TEXT columns. Aplicada and Cargada are nullable
            // timestamps that stay null until set. Version is a concurrency token like the one on
            // Escenario.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<DateTime?>("Aplicada")
                        .HasColumnType("TEXT")
                        .HasColumnName("APLICADA");

                    b.Property<DateTime?>("Cargada")
                        .HasColumnType("TEXT")
                        .HasColumnName("CARGADA");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // EscenarioAplicadoCod is optional and has a unique index, so at most one
                    // Planificacion can point to a given Escenario as its applied one.
                    b.Property<string>("EscenarioAplicadoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    b.Property<DateOnly>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<DateOnly>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_PLANIFICACIONES_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.HasIndex("EmpresaCod");

                    b.HasIndex("EscenarioAplicadoCod")
                        .IsUnique();

                    b.ToTable("PLN_PLANIFICACIONES", (string)null);
                });

            // A Recurso belongs to one Categoria and one Planificacion. Unlike Articulo, Grupo and
            // Tarea, its Descripcion is required.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Descripcion")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_RECURSOS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_RECURSOS", (string)null);
                });

            // Keyed by (RecursoCod, Inicio), the same shape as ActividadCarga. A resource can have
            // at most one capacity row starting at a given instant, and each row gives Horas for
            // the Inicio to Fin span.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    b.HasKey("RecursoCod", "Inicio")
                        .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                    b.ToTable("PLN_RECURSOS_CAPACIDADES", (string)null);
                });

            // A Subtarea belongs to one Configuracion, has a required Tipo code and an Ajustable
            // flag, and is linked to tasks through TareaSubtarea.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<bool>("Ajustable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AJUSTABLE");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_SUBTAREAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_SUBTAREAS", (string)null);
                });

            // A join of Subtarea and Categoria with no other data. The key (SubtareaCod,
            // CategoriaCod) allows each pair once, and the CategoriaCod index serves lookups from
            // the category side.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoriaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("SubtareaCod", "CategoriaCod")
                        .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                    b.HasIndex("CategoriaCod");

                    b.ToTable("PLN_SUBTAREAS_OMISIONES", (string)null);
                });

            // A Tarea belongs to one Categoria and one Planificacion. Creacion and Plazo are
            // required, non-nullable timestamps. It carries a Subcontratada flag, as Actividad
            // does.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Creacion")
                        .HasColumnType("TEXT")
                        .HasColumnName("CREACION");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Plazo")
                        .HasColumnType("TEXT")
                        .HasColumnName("PLAZO");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.HasKey("Cod")
                        .HasName("PLN_TAREAS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_TAREAS", (string)null);
                });

            // Keyed by (TareaCod, ArticuloCod), so a task holds one Cantidad per consumed article.
            // Changing a quantity means updating that row, and adding a second row for the same
            // article fails on the key.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    b.HasKey("TareaCod", "ArticuloCod")
                        .HasName("PLN_TAREAS_CONSUMOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_TAREAS_CONSUMOS", (string)null);
                });

            // A directed link between two Tarea rows. DependienteCod is the task that depends, and
            // DependenciaCod is the task it depends on, as the Dependencias and Dependientes
            // navigations below show. The key rejects the same link twice.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    b.Property<string>("DependienteCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("DependenciaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("DependienteCod", "DependenciaCod")
                        .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                    b.HasIndex("DependenciaCod");

                    b.ToTable("PLN_TAREAS_DEPENDENCIASS", (string)null);
                });

            // Mirrors TareaConsumo for produced articles. The key (TareaCod, ArticuloCod) gives
            // one Cantidad per article a task produces.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    b.HasKey("TareaCod", "ArticuloCod")
                        .HasName("PLN_TAREAS_PRODUCTOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_TAREAS_PRODUCTOS", (string)null);
                });

            // The resource slots of a Tarea, numbered by NRecurso within the task. RecursoCod is
            // an optional link to Recurso with no navigation on this side. The resources that can
            // fill a slot are listed in TareaRecursoOpcion.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NRECURSO");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    // This is the column Up renames from Nombre. It is required and has no
                    // HasColumnName, so the model expects a column named exactly Tipo, which
                    // matches the name Up gives it.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("TareaCod", "NRecurso")
                        .HasName("PLN_TAREAS_RECURSOS_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS", (string)null);
                });

            // The alternatives for one slot, keyed by (TareaCod, NRecurso, NOpcion), so option
            // numbers restart for each slot. Each option names a required Recurso and a
            // Porcentaje. The model places no rule linking the Porcentaje values of one slot's
            // options to each other.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.Property<double>("Porcentaje")
                        .HasColumnType("REAL")
                        .HasColumnName("PORCENTAJE");

                    b.Property<string>("RecursoCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("TareaCod", "NRecurso", "NOpcion")
                        .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES", (string)null);
                });

            // Attaches a Subtarea to a Tarea with a Tiempo, once per pair because of the key.
            // ActividadSubtarea rows point at these pairs, so a pair used by an activity cannot be
            // removed while that use remains.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Tiempo")
                        .HasColumnType("REAL")
                        .HasColumnName("TIEMPO");

                    b.HasKey("TareaCod", "SubtareaCod")
                        .HasName("PLN_TAREAS_SUBTAREAS_PK");

                    b.HasIndex("SubtareaCod");

                    b.ToTable("PLN_TAREAS_SUBTAREAS", (string)null);
                });

            // IdAutenticacion is required, at most 60 characters, and uniquely indexed under a
            // fixed database name. Two Usuario rows can never share it, and inserting a duplicate
            // fails at the database. Idioma is optional, with at most 10 non-Unicode characters.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("IdAutenticacion")
                        .IsRequired()
                        .HasMaxLength(60)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("IDAUTENTICACION");

                    b.Property<string>("Idioma")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IDIOMA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_USUARIOS_PK");

                    b.HasIndex("IdAutenticacion")
                        .IsUnique()
                        .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                    b.ToTable("PLN_USUARIOS", (string)null);
                });

            // Links Usuario and Empresa, allowing each pair once. The EmpresaCod index serves
            // listing the users of a company, because UsuarioCod lookups use the key prefix.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    b.Property<string>("UsuarioCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("UsuarioCod", "EmpresaCod")
                        .HasName("PLN_USUARIOS_EMPRESAS_PK");

                    b.HasIndex("EmpresaCod");

                    b.ToTable("PLN_USUARIOS_EMPRESAS", (string)null);
                });

            // From here on, each block sets the foreign keys of one entity, with a delete rule and
            // a constraint name that follows the PLN_<TABLE>_<NAV>_FK pattern where one is given.
            // Cascade removes the children, Restrict refuses to delete a parent that still has
            // children, and SetNull clears the reference.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // Deleting an Escenario removes all its Actividad rows, and deleting a Tarea
                    // does the same through the block two steps below.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Actividades")
                        .HasForeignKey("EscenarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                    // A self-reference to the next Actividad, forming a one-to-one pair with
                    // Previa. With SetNull, deleting an Actividad clears SiguienteCod on the one
                    // that pointed to it instead of blocking the delete. For example, in A1 -> A2
                    // -> A3, deleting A2 leaves A1 with no Siguiente and A3 in place.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Siguiente")
                        .WithOne("Previa")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "SiguienteCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_ACTIVIDADES_SIGUIENTE_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_TAREA_FK");

                    b.Navigation("Escenario");

                    b.Navigation("Siguiente");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    // Restrict means an Actividad that still has load rows cannot be deleted, so
                    // the loads have to be removed first. This also blocks the cascade from its
                    // Escenario or Tarea from reaching such an Actividad.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Cargas")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK");

                    b.Navigation("Actividad");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    // Unlike the loads, an activity's resource choices go with it when the
                    // Actividad is deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Recursos")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                    // These two links to Recurso set no delete rule or constraint name, so EF
                    // conventions supply both, and the Recurso side exposes them as Actividades
                    // and ActividadesBase.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", null)
                        .WithMany("Actividades")
                        .HasForeignKey("RecursoCod");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", null)
                        .WithMany("ActividadesBase")
                        .HasForeignKey("RecursoCod1");

                    // A task's resource option cannot be deleted while any activity has chosen it.
                    // Because options cascade from their TareaRecurso and their Recurso, deleting
                    // either of those is refused too while such choices exist.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", "Opcion")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "NRecurso", "NOpcion")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_OPCION_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    // Subtask time rows go with their Actividad.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Subtareas")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                    // A Subtarea still used by an activity cannot be deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Actividades")
                        .HasForeignKey("SubtareaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

                    // The (TareaCod, SubtareaCod) pair used by an activity cannot be detached from
                    // the task while that use remains.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Tarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "SubtareaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_TAREA_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Subtarea");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    // Deleting a Planificacion removes its articles, which in turn cascades to
                    // their movements and avisos, but it runs into the Restrict rules on
                    // consumptions and products.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Articulos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ARTICULOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    // The three optional links on Aviso cascade only when set. An Aviso without an
                    // Articulo is unaffected by article deletes, and the same holds for its
                    // Recurso and Tarea links.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Avisos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                    // Every Aviso goes with its Escenario, because this link is both required and
                    // cascading.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Avisos")
                        .HasForeignKey("EscenarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_AVISOS_ESCENARIO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Avisos")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_RECURSO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Avisos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Escenario");

                    b.Navigation("Recurso");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    // Deleting a Configuracion removes its categories, unless something under a
                    // Restrict rule still refers to them.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Categorias")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_CATEGORIAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    // Restrict here means a Configuracion cannot be deleted while any Empresa uses
                    // it, so companies must be moved or removed first.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Empresas")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    // Scenarios belong to their planning and are deleted with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Escenarios")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ESCENARIOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    // Filters are owned by their configuration. Deleting a Configuracion cascades
                    // to its filters, and from there to their fields and options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Filtros")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    // A filter's fields cascade with the filter, but the Restrict rule on stored
                    // values below blocks this while values still refer to a field.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_CAMPOS_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    // Options cascade with their filter, and option-field rows cascade with them.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    // Both links cascade, so an option-field row disappears when either its field
                    // or its option is deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod", "NOpcion")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    // Restrict means a Filtro with stored values for any planning cannot be
                    // deleted. The Filtros collection on Filtro therefore holds FiltroValor rows,
                    // not other filters.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Filtros")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                    // A planning's filter values go with the planning.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Filtros")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_VALORES_PLANIFICACION_FK");

                    b.Navigation("Filtro");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorCampo", b =>
                {
                    // A FiltroCampo answered by stored values cannot be deleted until those values
                    // are gone.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK");

                    // No constraint name is given for this link, so the foreign key gets EF's
                    // conventional name instead of the PLN_ pattern the others use.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "ValorFiltro")
                        .WithMany("Valores")
                        .HasForeignKey("PlanificacionCod", "FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Campo");

                    b.Navigation("ValorFiltro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    // A Categoria in use by a group cannot be deleted, while deleting the
                    // Planificacion removes its groups.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Grupos")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Grupos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    // Membership rows vanish when either the group or the resource is deleted, so
                    // neither side is ever blocked by memberships.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Recursos")
                        .HasForeignKey("GrupoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Grupos")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_RECURSO_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    // The same two-sided cascade as GrupoRecurso applies to group and task
                    // memberships.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Tareas")
                        .HasForeignKey("GrupoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_TAREAS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Grupos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_TAREAS_TAREA_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    // Movements go with their article.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Movimientos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_MOVIMIENTOS_ARTICULO_FK");

                    b.Navigation("Articulo");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    // A Planificacion is removed both when its Configuracion is deleted and when
                    // its Empresa is deleted, through the next block.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Planificaciones")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Planificaciones")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

                    // The optional one-to-one link to the applied scenario, whose inverse on
                    // Escenario is AplicadoEn. SetNull means deleting the applied Escenario leaves
                    // the Planificacion in place with EscenarioAplicadoCod cleared. This is needed
                    // because Escenario also cascades from Planificacion in the other direction.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "EscenarioAplicado")
                        .WithOne("AplicadoEn")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "EscenarioAplicadoCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_PLANIFICACIONES_ESCENARIOAPLICADO_FK");

                    b.Navigation("Configuracion");

                    b.Navigation("Empresa");

                    b.Navigation("EscenarioAplicado");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    // As with Grupo, the Categoria is protected by Restrict and the Planificacion
                    // deletes cascade.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Recursos")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_RECURSOS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Recursos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_RECURSOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    // Capacity rows go with their resource.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Capacidades")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_RECURSOS_CAPACIDADES_RECURSO_FK");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    // Subtasks are owned by their configuration.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Subtareas")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_SUBTAREAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    // A Categoria named in an omission cannot be deleted, while deleting the
                    // Subtarea removes its omissions.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Omisiones")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Omisiones")
                        .HasForeignKey("SubtareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    // Tasks protect their category from deletion and are deleted with their
                    // planning.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Tareas")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Tareas")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    // An Articulo consumed by any task cannot be deleted, and the consumption rows
                    // go with the task.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Consumos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Consumos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    // Both ends cascade, so deleting a task removes every link in which it depends
                    // or is depended on.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependencia")
                        .WithMany("Dependientes")
                        .HasForeignKey("DependenciaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependiente")
                        .WithMany("Dependencias")
                        .HasForeignKey("DependienteCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDIENTE_FK");

                    b.Navigation("Dependencia");

                    b.Navigation("Dependiente");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    // An Articulo produced by a task is protected like a consumed one.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Productos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Productos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    // No delete rule is set on this optional link to Recurso, so EF's default for
                    // optional relationships applies, and the inverse collection is
                    // Recurso.Tareas.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", null)
                        .WithMany("Tareas")
                        .HasForeignKey("RecursoCod");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Recursos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_RECURSOS_TAREA_FK");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    // Deleting a Recurso removes every option that names it, and that delete is
                    // refused while an activity has chosen one of those options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Alternativas")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                    // A slot's options go with the slot, and slots go with their task, so deleting
                    // a Tarea reaches its options through this chain.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", "TareaRecurso")
                        .WithMany("Opciones")
                        .HasForeignKey("TareaCod", "NRecurso")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK");

                    b.Navigation("Recurso");

                    b.Navigation("TareaRecurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    // A Subtarea attached to any task cannot be deleted until it is detached.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Tareas")
                        .HasForeignKey("SubtareaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_SUBTAREA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Subtareas")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_TAREA_FK");

                    b.Navigation("Subtarea");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    // Both sides cascade, so deleting a user or a company only removes their link
                    // rows.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Usuarios")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_EMPRESA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", "Usuario")
                        .WithMany("Empresas")
                        .HasForeignKey("UsuarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_USUARIO_FK");

                    b.Navigation("Empresa");

                    b.Navigation("Usuario");
                });

            // The remaining blocks declare the collection and inverse navigations on the principal
            // side. Previa is the inverse of Siguiente, and each collection is filled by the
            // foreign key that names it above.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Navigation("Cargas");

                    b.Navigation("Previa");

                    b.Navigation("Recursos");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    b.Navigation("Movimientos");

                    b.Navigation("Productos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Navigation("Grupos");

                    b.Navigation("Omisiones");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Navigation("Categorias");

                    b.Navigation("Empresas");

                    b.Navigation("Filtros");

                    b.Navigation("Planificaciones");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Navigation("Planificaciones");

                    b.Navigation("Usuarios");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Navigation("Actividades");

                    // AplicadoEn is the inverse of Planificacion.EscenarioAplicado, the one-to-one
                    // link backed by the unique EscenarioAplicadoCod index.
                    b.Navigation("AplicadoEn")
                        .IsRequired();

                    b.Navigation("Avisos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Navigation("Campos");

                    // Filtros on a Filtro is the collection of its FiltroValor rows, named by
                    // WithMany("Filtros") in the FiltroValor block.
                    b.Navigation("Filtros");

                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Navigation("Opciones");

                    b.Navigation("Valores");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Navigation("Valores");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Navigation("Articulos");

                    b.Navigation("Escenarios");

                    b.Navigation("Filtros");

                    b.Navigation("Grupos");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    // Actividades and ActividadesBase are filled by ActividadRecurso.RecursoCod
                    // and RecursoCod1 respectively, Alternativas by TareaRecursoOpcion, and Tareas
                    // by TareaRecurso.RecursoCod.
                    b.Navigation("Actividades");

                    b.Navigation("ActividadesBase");

                    b.Navigation("Alternativas");

                    b.Navigation("Avisos");

                    b.Navigation("Capacidades");

                    b.Navigation("Grupos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("Omisiones");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    // Dependencias lists the links in which this task depends on another, and
                    // Dependientes lists the links in which other tasks depend on it.
                    b.Navigation("Dependencias");

                    b.Navigation("Dependientes");

                    b.Navigation("Grupos");

                    b.Navigation("Productos");

                    b.Navigation("Recursos");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    // Opciones lists the alternatives of one slot, and each of them carries its
                    // own Actividades collection.
                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.Navigation("Actividades");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    b.Navigation("Actividades");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    // Empresas on Usuario holds UsuarioEmpresa link rows, not Empresa rows
                    // themselves.
                    b.Navigation("Empresas");
                });
#pragma warning restore 612, 618
        }
    }
}
