/*
 * Removes the resource-code columns RecursoCod and RecursoCod1 from the task-resource and
 * activity-resource tables, and describes the schema that results. Up drops the three foreign
 * keys, then the three indexes, then the three columns, because each later object is bound to the
 * earlier ones. Down rebuilds the same objects in the reverse order, columns first, so every index
 * and constraint it adds has a column to cover. BuildTargetModel sets out the entity model as Up
 * leaves it, in three passes: scalar properties, keys, indexes and tables; then relationships;
 * then principal-side navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <summary>
    /// DbContext binds this migration to ContextoPlanner, so it is picked up only when migrations
    /// run for that context. The Migration attribute's identifier is what EF sorts migrations by
    /// and records in its history table once Up completes, so renaming it makes an applied database
    /// treat this migration as pending.
    /// </summary>
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230504133326_QuitarReferenciasDeRecurso")]
    public class QuitarReferenciasDeRecurso : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped before anything else because each one references a column
            // removed below, and a column still bound by a constraint cannot be dropped on most
            // relational databases. The names must match the constraint names in the live schema
            // exactly, or the operation fails.
            migrationBuilder.DropForeignKey("FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod", "PLN_ACTIVIDADES_RECURSOS");

            // RecursoCod1 is a second, independent reference from the same table to PLN_RECURSOS.
            // It has its own constraint, index and column, and each of the three is removed by its
            // own call.
            migrationBuilder.DropForeignKey("FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod1", "PLN_ACTIVIDADES_RECURSOS");

            // After this drop nothing in PLN_TAREAS_RECURSOS refers to PLN_RECURSOS. In the target
            // model below, the resource that fills a task slot is held only by RecursoCod in
            // PLN_TAREAS_RECURSOS_OPCIONES.
            migrationBuilder.DropForeignKey("FK_PLN_TAREAS_RECURSOS_PLN_RECURSOS_RecursoCod", "PLN_TAREAS_RECURSOS");

            // Indexes come out after their constraints and before their columns. Their names
            // follow the IX_<table>_<column> pattern with the column in property casing, because
            // these columns had no explicit column-name mapping; the indexes the target model
            // still declares carry the same pattern.
            migrationBuilder.DropIndex("IX_PLN_TAREAS_RECURSOS_RecursoCod", "PLN_TAREAS_RECURSOS");

            // The three index drops are independent of one another, so their relative order does
            // not matter; only their place between the constraint drops and the column drops does.
            migrationBuilder.DropIndex("IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod", "PLN_ACTIVIDADES_RECURSOS");

            migrationBuilder.DropIndex("IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod1", "PLN_ACTIVIDADES_RECURSOS");

            // Dropping the columns discards whatever resource codes they hold. Nothing here copies
            // those values anywhere first, so Down can recreate the columns but not their
            // contents.
            migrationBuilder.DropColumn("RecursoCod", "PLN_TAREAS_RECURSOS");

            migrationBuilder.DropColumn("RecursoCod", "PLN_ACTIVIDADES_RECURSOS");

            // After this last drop, PLN_ACTIVIDADES_RECURSOS keeps only the columns
            // ActividadRecurso lists in BuildTargetModel: ActividadCod, NRecurso, NOpcion and
            // TareaCod.
            migrationBuilder.DropColumn("RecursoCod1", "PLN_ACTIVIDADES_RECURSOS");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Columns come back first so the indexes and constraints added after them have
            // something to point at. Each is nullable TEXT with no default, which lets the column
            // be added to a table that already holds rows: every existing row gets null, and a
            // null foreign key value is not checked against the principal table.
            migrationBuilder.AddColumn<string>("RecursoCod", "PLN_TAREAS_RECURSOS", "TEXT", nullable: true);

            // Same shape as the column above, so existing activity-resource rows also start with
            // null here and pass the constraint added further down.
            migrationBuilder.AddColumn<string>("RecursoCod", "PLN_ACTIVIDADES_RECURSOS", "TEXT", nullable: true);

            // The three additions touch different columns, so their relative order does not
            // matter; all three only have to precede the index and foreign key calls.
            migrationBuilder.AddColumn<string>("RecursoCod1", "PLN_ACTIVIDADES_RECURSOS", "TEXT", nullable: true);

            // Indexes are recreated under exactly the names Up drops, so running Up again after
            // Down finds each of them by name.
            migrationBuilder.CreateIndex("IX_PLN_TAREAS_RECURSOS_RecursoCod", "PLN_TAREAS_RECURSOS", "RecursoCod");

            // Single-column index on the restored RecursoCod of the activity table, matching the
            // name Up removes.
            migrationBuilder.CreateIndex("IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod", "PLN_ACTIVIDADES_RECURSOS", "RecursoCod");

            // Index for the second reference column; it gets its own name because it covers
            // RecursoCod1, not RecursoCod.
            migrationBuilder.CreateIndex("IX_PLN_ACTIVIDADES_RECURSOS_RecursoCod1", "PLN_ACTIVIDADES_RECURSOS", "RecursoCod1");

            // Foreign keys go last, once both column and index exist. Each targets
            // PLN_RECURSOS.COD. No onDelete argument is passed, so MigrationBuilder uses
            // ReferentialAction.NoAction: a resource row cannot be deleted while a restored column
            // still names it.
            migrationBuilder.AddForeignKey(
                "FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod", 
                "PLN_ACTIVIDADES_RECURSOS", 
                "RecursoCod", 
                "PLN_RECURSOS", 
                principalColumn: "COD");

            // This constraint points at the same principal column as the one above. Two
            // constraints from one table to the same target are allowed because each uses a
            // different dependent column, here RecursoCod1.
            migrationBuilder.AddForeignKey(
                "FK_PLN_ACTIVIDADES_RECURSOS_PLN_RECURSOS_RecursoCod1", 
                "PLN_ACTIVIDADES_RECURSOS", 
                "RecursoCod1", 
                "PLN_RECURSOS", 
                principalColumn: "COD");

            // Once this constraint is back, any non-null RecursoCod in PLN_TAREAS_RECURSOS must
            // equal an existing PLN_RECURSOS.COD, so a write that names an unknown resource is
            // rejected.
            migrationBuilder.AddForeignKey(
                "FK_PLN_TAREAS_RECURSOS_PLN_RECURSOS_RecursoCod", 
                "PLN_TAREAS_RECURSOS", 
                "RecursoCod", 
                "PLN_RECURSOS", 
                principalColumn: "COD");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
        #pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.9");

            // Entities are addressed by full type-name strings rather than typeof, so this
            // description does not bind to the model classes themselves. Calling Entity again
            // later with the same name configures the same entity type; the relationships appear
            // in a second block per entity further down.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
            {
                // String key mapped to column COD. ValueGeneratedOnAdd marks it as a value EF may
                // generate when a new row is added, rather than one the caller always has to set.
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Every column in this model uses one of three types: bool and int become INTEGER,
                // double becomes REAL, and string, DateTime and DateOnly become TEXT.
                b.Property<bool>("Bloqueada")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BLOQUEADA");

                // EscenarioCod, SiguienteCod and TareaCod have no HasColumnName, so their columns
                // keep the property names. IsRequired makes EscenarioCod and TareaCod NOT NULL,
                // while SiguienteCod stays nullable.
                b.Property<string>("EscenarioCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // FinMax and InicioMin are DateTime? and map to nullable columns, so a row may
                // leave either one empty.
                b.Property<DateTime?>("FinMax")
                    .HasColumnType("TEXT")
                    .HasColumnName("FINMAX");

                b.Property<DateTime?>("InicioMin")
                    .HasColumnType("TEXT")
                    .HasColumnName("INICIOMIN");

                b.Property<string>("SiguienteCod")
                    .HasColumnType("TEXT");

                // Subcontratada is a plain bool, so it always has a value; false is stored as 0 in
                // the INTEGER column.
                b.Property<bool>("Subcontratada")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SUBCONTRATADA");

                b.Property<string>("TareaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // HasName fixes the primary key constraint name to PLN_ACTIVIDADES_PK instead of
                // the default name EF would derive from the table. Every keyed entity here names
                // its key the same way, table name plus _PK.
                b.HasKey("Cod")
                    .HasName("PLN_ACTIVIDADES_PK");

                // Indexes on the foreign key columns let lookups and constraint checks by
                // escenario or tarea avoid scanning the table.
                b.HasIndex("EscenarioCod");

                // The unique index on SiguienteCod backs the one-to-one Siguiente/Previa link
                // configured in the second Actividad block: no two activities can name the same
                // activity as their next one, and a second insert doing so is rejected.
                b.HasIndex("SiguienteCod")
                    .IsUnique();

                b.HasIndex("TareaCod");

                b.ToTable("PLN_ACTIVIDADES");
            });

            // ActividadCarga has no single code of its own; it is identified by the activity it
            // belongs to together with a start time.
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

                // Horas is a double stored as REAL, so values are binary floating point; adding
                // many rows may give a total that differs slightly from the decimal sum.
                b.Property<double>("Horas")
                    .HasColumnType("REAL")
                    .HasColumnName("HORAS");

                // Composite key (ActividadCod, Inicio): an activity holds at most one carga per
                // start instant, and a second one with the same Inicio is rejected. Because
                // ActividadCod leads the key, lookups by activity use the key's index, which is
                // why no separate index on it is declared.
                b.HasKey("ActividadCod", "Inicio")
                    .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                b.ToTable("PLN_ACTIVIDADES_CARGAS");
            });

            // With RecursoCod and RecursoCod1 gone, an activity-resource row no longer names a
            // resource directly. It names a slot NRecurso and an option NOpcion, and with TareaCod
            // these select one TareaRecursoOpcion row, which holds the RecursoCod.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
            {
                b.Property<string>("ActividadCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NRecurso")
                    .HasColumnType("INTEGER");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER");

                b.Property<string>("TareaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Key (ActividadCod, NRecurso): one row per activity and resource slot, so an
                // activity can record only a single chosen option for each slot.
                b.HasKey("ActividadCod", "NRecurso")
                    .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                // Covers the three columns of the composite foreign key to TareaRecursoOpcion, in
                // the same order as that entity's key, so constraint checks and joins on the
                // option can use it.
                b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                b.ToTable("PLN_ACTIVIDADES_RECURSOS");
            });

            // Links an activity to a subtarea, with the time spent held in Tiempo.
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

                // Key (ActividadCod, SubtareaCod): an activity lists each subtarea at most once.
                b.HasKey("ActividadCod", "SubtareaCod")
                    .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                // SubtareaCod alone is indexed for the Subtarea link. The Subtarea link and the
                // composite link to TareaSubtarea both use SubtareaCod, so a row's subtarea is
                // always the same one its TareaSubtarea names.
                b.HasIndex("SubtareaCod");

                // Index matching the composite foreign key (TareaCod, SubtareaCod) into
                // TareaSubtarea, declared in the same column order as that entity's key.
                b.HasIndex("TareaCod", "SubtareaCod");

                b.ToTable("PLN_ACTIVIDADES_SUBTAREAS");
            });

            // Articulo belongs to one planificacion through the required PlanificacionCod and is
            // referenced by avisos, consumos, movimientos and productos.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Descripcion is optional and limited to 40 characters. The column type is set
                // explicitly to TEXT, which carries no length, so the limit is kept in the model
                // rather than in the column type.
                b.Property<string>("Descripcion")
                    .HasColumnType("TEXT")
                    .HasColumnName("DESCRIPCION")
                    .HasMaxLength(40)
                    .IsUnicode();

                // Extra is Unicode text with no maximum length, unlike the 40-character Nombre and
                // Descripcion.
                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                // IsUnicode(false) marks Imagen as non-Unicode text with no maximum length; like
                // the lengths, this is recorded in the model alongside the fixed TEXT type.
                b.Property<string>("Imagen")
                    .HasColumnType("TEXT")
                    .HasColumnName("IMAGEN")
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("PlanificacionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Unidad is required and capped at 20 characters, the same limit used for the
                // Tipo, Modo and Estado columns of other entities.
                b.Property<string>("Unidad")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("UNIDAD")
                    .HasMaxLength(20)
                    .IsUnicode();

                b.HasKey("Cod")
                    .HasName("PLN_ARTICULOS_PK");

                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_ARTICULOS");
            });

            // Aviso rows belong to one escenario and may also point at an articulo, a recurso and
            // a tarea.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // ArticuloCod, RecursoCod and TareaCod are nullable while EscenarioCod is
                // required, so an aviso can name any combination of the three, or none. This
                // RecursoCod is unaffected by Up, which removes columns only from the two
                // resource-slot tables.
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

                // Tipo is required, at most 20 characters and non-Unicode; the same settings recur
                // for Modo, Estado, Semana and Validacion elsewhere in the model.
                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TIPO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("Cod")
                    .HasName("PLN_AVISOS_PK");

                // One index per foreign key column of Aviso, four in all, so a cascade from any of
                // the four principals can find the avisos to delete.
                b.HasIndex("ArticuloCod");

                b.HasIndex("EscenarioCod");

                b.HasIndex("RecursoCod");

                b.HasIndex("TareaCod");

                b.ToTable("PLN_AVISOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Required link to the configuration; the second Categoria block makes deleting
                // the configuration cascade to its categories.
                b.Property<string>("ConfiguracionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                // Grupal is a non-nullable bool stored as INTEGER, so every category has an
                // explicit true or false.
                b.Property<bool>("Grupal")
                    .HasColumnType("INTEGER")
                    .HasColumnName("GRUPAL");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TIPO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("Cod")
                    .HasName("PLN_CATEGORIAS_PK");

                b.HasIndex("ConfiguracionCod");

                b.ToTable("PLN_CATEGORIAS");
            });

            // Configuracion has no foreign keys of its own; categories, companies, filters,
            // planificaciones and subtareas all point at it, as its navigation block at the end
            // lists.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("Modo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("MODO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<bool>("Particion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("PARTICION");

                // Reglas is required, non-Unicode and capped at 100 characters; Escenario repeats
                // the same definition for its own Reglas column.
                b.Property<string>("Reglas")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("REGLAS")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                b.Property<string>("Semana")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("SEMANA")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("Cod")
                    .HasName("PLN_CONFIGURACIONES_PK");

                b.ToTable("PLN_CONFIGURACIONES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Required link to a configuration; unlike the configuration's other children,
                // this one is set to Restrict in the second Empresa block.
                b.Property<string>("ConfiguracionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.HasKey("Cod")
                    .HasName("PLN_EMPRESAS_PK");

                b.HasIndex("ConfiguracionCod");

                b.ToTable("PLN_EMPRESAS");
            });

            // An escenario belongs to one planificacion and owns its activities and avisos, both
            // of which cascade when it is deleted.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("Estado")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ESTADO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.Property<string>("Modo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("MODO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("PlanificacionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Reglas")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("REGLAS")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                // Version is a concurrency token: EF adds its original value to the WHERE clause
                // of UPDATE and DELETE statements for an escenario, and when another writer has
                // changed it in between no row matches and SaveChanges throws
                // DbUpdateConcurrencyException. The check detects a conflict only if each write
                // stores a different Version value.
                b.Property<string>("Version")
                    .IsConcurrencyToken()
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VERSION");

                b.HasKey("Cod")
                    .HasName("PLN_ESCENARIOS_PK");

                // No other index is declared on Escenario; PlanificacionCod is its only foreign
                // key column.
                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_ESCENARIOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("ConfiguracionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Etiqueta is required but has no HasColumnName, so its column is named Etiqueta
                // in property casing, whereas FiltroCampo maps its own Etiqueta to ETIQUETA.
                b.Property<string>("Etiqueta")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<bool>("Obligatorio")
                    .HasColumnType("INTEGER")
                    .HasColumnName("OBLIGATORIO");

                // Seccion is a non-nullable int, so a filter stored without one gets 0.
                b.Property<int>("Seccion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SECCION");

                b.Property<string>("Validacion")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALIDACION")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("Cod")
                    .HasName("PLN_FILTROS_PK");

                b.HasIndex("ConfiguracionCod");

                b.ToTable("PLN_FILTROS");
            });

            // A filter field is identified by the filter it belongs to plus its number NCampo
            // within that filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
            {
                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NCampo")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NCAMPO");

                // CantidadMax, LongitudMin, LongitudMax and Precision are int? and may be left
                // unset, while CantidadMin is a plain int that always holds a value, 0 when none
                // is assigned.
                b.Property<int?>("CantidadMax")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CANTIDADMAX");

                b.Property<int>("CantidadMin")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CANTIDADMIN");

                b.Property<string>("Etiqueta")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ETIQUETA")
                    .IsUnicode();

                b.Property<int?>("LongitudMax")
                    .HasColumnType("INTEGER")
                    .HasColumnName("LONGITUDMAX");

                b.Property<int?>("LongitudMin")
                    .HasColumnType("INTEGER")
                    .HasColumnName("LONGITUDMIN");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<bool>("Nullable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NULLABLE");

                // Patron is optional Unicode text of at most 200 characters, the longest limit in
                // the model.
                b.Property<string>("Patron")
                    .HasColumnType("TEXT")
                    .HasColumnName("PATRON")
                    .HasMaxLength(200)
                    .IsUnicode();

                b.Property<int?>("Precision")
                    .HasColumnType("INTEGER")
                    .HasColumnName("PRECISION");

                b.Property<bool>("Repetible")
                    .HasColumnType("INTEGER")
                    .HasColumnName("REPETIBLE");

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TIPO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                // ValorMax and ValorMin are Unicode text without a length limit, so whatever they
                // represent is kept in string form.
                b.Property<string>("ValorMax")
                    .HasColumnType("TEXT")
                    .HasColumnName("VALORMAX")
                    .IsUnicode();

                b.Property<string>("ValorMin")
                    .HasColumnType("TEXT")
                    .HasColumnName("VALORMIN")
                    .IsUnicode();

                // Key (FiltroCod, NCampo): field numbers are unique within a filter, and
                // FiltroOpcionCampo and FiltroValorCampo reach a field by this same pair.
                b.HasKey("FiltroCod", "NCampo")
                    .HasName("PLN_FILTROS_CAMPOS_PK");

                b.ToTable("PLN_FILTROS_CAMPOS");
            });

            // An option is only a number within a filter; its data is held by FiltroOpcionCampo
            // rows that share FiltroCod and NOpcion.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
            {
                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                b.HasKey("FiltroCod", "NOpcion")
                    .HasName("PLN_FILTROS_OPCIONES_PK");

                b.ToTable("PLN_FILTROS_OPCIONES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
            {
                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                // NCampo here has no HasColumnName, so its column keeps the property name instead
                // of NCAMPO.
                b.Property<int>("NCampo")
                    .HasColumnType("INTEGER");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Valor")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALOR")
                    .IsUnicode();

                // Key (FiltroCod, NOpcion, NCampo): each option stores at most one Nombre and
                // Valor per field. FiltroCod belongs both to the link to the option (FiltroCod,
                // NOpcion) and to the link to the field (FiltroCod, NCampo), so option and field
                // always belong to the same filter.
                b.HasKey("FiltroCod", "NOpcion", "NCampo")
                    .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                // Index for the field link. The option link (FiltroCod, NOpcion) is the leading
                // part of the primary key, so it needs no separate index.
                b.HasIndex("FiltroCod", "NCampo");

                b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
            {
                b.Property<string>("PlanificacionCod")
                    .HasColumnType("TEXT");

                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                // Key (PlanificacionCod, FiltroCod): a planificacion holds at most one value set
                // per filter.
                b.HasKey("PlanificacionCod", "FiltroCod")
                    .HasName("PLN_FILTROS_VALORES_PK");

                // Only FiltroCod is indexed, since PlanificacionCod already leads the key.
                b.HasIndex("FiltroCod");

                b.ToTable("PLN_FILTROS_VALORES");
            });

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
                    .HasColumnType("TEXT")
                    .HasColumnName("VALOR")
                    .IsUnicode();

                // Key (PlanificacionCod, FiltroCod, NCampo): one Valor per field per filter value
                // set. FiltroCod is shared by the link to FiltroValor and the link to FiltroCampo,
                // so the field must come from the same filter the value set names.
                b.HasKey("PlanificacionCod", "FiltroCod", "NCampo")
                    .HasName("PLN_FILTROS_VALORES_CAMPOS_PK");

                // Index for the (FiltroCod, NCampo) link to FiltroCampo; the link to FiltroValor
                // uses the key's leading two columns and needs no index of its own.
                b.HasIndex("FiltroCod", "NCampo");

                b.ToTable("PLN_FILTROS_VALORES_CAMPOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // A grupo needs both a category and a planificacion; the two links behave
                // differently on delete, Restrict for the category and Cascade for the
                // planificacion.
                b.Property<string>("CategoriaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Descripcion")
                    .HasColumnType("TEXT")
                    .HasColumnName("DESCRIPCION")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<string>("Imagen")
                    .HasColumnType("TEXT")
                    .HasColumnName("IMAGEN")
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("PlanificacionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Cod")
                    .HasName("PLN_GRUPOS_PK");

                b.HasIndex("CategoriaCod");

                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_GRUPOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
            {
                b.Property<string>("GrupoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("RecursoCod")
                    .HasColumnType("TEXT");

                // Pure join table: the key (GrupoCod, RecursoCod) forbids listing a resource twice
                // in one group, and the leading GrupoCod means lookups by group use the key index.
                b.HasKey("GrupoCod", "RecursoCod")
                    .HasName("PLN_GRUPOS_RECURSOS_PK");

                // Index for lookups by resource, the column that does not lead the key.
                b.HasIndex("RecursoCod");

                b.ToTable("PLN_GRUPOS_RECURSOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
            {
                b.Property<string>("GrupoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                // Same join-table pattern as GrupoRecurso: the key rejects duplicate pairs and the
                // extra index serves lookups by tarea.
                b.HasKey("GrupoCod", "TareaCod")
                    .HasName("PLN_GRUPOS_TAREAS_PK");

                b.HasIndex("TareaCod");

                b.ToTable("PLN_GRUPOS_TAREAS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("ArticuloCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Cantidad is a REAL with no sign restriction in the model, so a movement may
                // carry any double value.
                b.Property<double>("Cantidad")
                    .HasColumnType("REAL")
                    .HasColumnName("CANTIDAD");

                // Concepto is optional Unicode text of at most 100 characters.
                b.Property<string>("Concepto")
                    .HasColumnType("TEXT")
                    .HasColumnName("CONCEPTO")
                    .HasMaxLength(100)
                    .IsUnicode();

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<DateTime>("Fecha")
                    .HasColumnType("TEXT")
                    .HasColumnName("FECHA");

                b.HasKey("Cod")
                    .HasName("PLN_MOVIMIENTOS_PK");

                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_MOVIMIENTOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Aplicada and Cargada are DateTime? and stay null until set.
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

                // EscenarioAplicadoCod is nullable: a planificacion can exist with no applied
                // escenario.
                b.Property<string>("EscenarioAplicadoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("Estado")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ESTADO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                // Fin and Inicio are DateOnly values stored as TEXT, so they carry no time of day,
                // unlike the DateTime columns elsewhere.
                b.Property<DateOnly>("Fin")
                    .HasColumnType("TEXT")
                    .HasColumnName("FIN");

                b.Property<DateOnly>("Inicio")
                    .HasColumnType("TEXT")
                    .HasColumnName("INICIO");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                // Concurrency token like Escenario.Version: updates and deletes of a planificacion
                // fail with DbUpdateConcurrencyException when the stored Version no longer matches
                // the one EF loaded.
                b.Property<string>("Version")
                    .IsConcurrencyToken()
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VERSION");

                b.HasKey("Cod")
                    .HasName("PLN_PLANIFICACIONES_PK");

                b.HasIndex("ConfiguracionCod");

                b.HasIndex("EmpresaCod");

                // Unique: a given escenario can be the applied one for at most one planificacion,
                // backing the one-to-one EscenarioAplicado/AplicadoEn link.
                b.HasIndex("EscenarioAplicadoCod")
                    .IsUnique();

                b.ToTable("PLN_PLANIFICACIONES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("CategoriaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Descripcion is required on Recurso, whereas Articulo, Grupo and Tarea leave
                // their Descripcion optional.
                b.Property<string>("Descripcion")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("DESCRIPCION")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<string>("Imagen")
                    .HasColumnType("TEXT")
                    .HasColumnName("IMAGEN")
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("PlanificacionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Recurso keeps its table and key unchanged; Up removes only the columns that
                // pointed at it from the two resource-slot tables.
                b.HasKey("Cod")
                    .HasName("PLN_RECURSOS_PK");

                b.HasIndex("CategoriaCod");

                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_RECURSOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
            {
                // RecursoCod is part of the key here and carries no HasColumnName, so the column
                // keeps the property name.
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

                // Key (RecursoCod, Inicio): one capacity row per resource per start instant; a
                // duplicate start for the same resource is rejected.
                b.HasKey("RecursoCod", "Inicio")
                    .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                b.ToTable("PLN_RECURSOS_CAPACIDADES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Ajustable is a non-nullable bool, so every subtarea stores an explicit value.
                b.Property<bool>("Ajustable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AJUSTABLE");

                b.Property<string>("ConfiguracionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TIPO")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("Cod")
                    .HasName("PLN_SUBTAREAS_PK");

                b.HasIndex("ConfiguracionCod");

                b.ToTable("PLN_SUBTAREAS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
            {
                b.Property<string>("SubtareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("CategoriaCod")
                    .HasColumnType("TEXT");

                // Key (SubtareaCod, CategoriaCod): a subtarea omits a category at most once.
                b.HasKey("SubtareaCod", "CategoriaCod")
                    .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                // Index for lookups by category; SubtareaCod already leads the key.
                b.HasIndex("CategoriaCod");

                b.ToTable("PLN_SUBTAREAS_OMISIONES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<string>("CategoriaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Creacion and Plazo are non-nullable DateTime, so every tarea stores both.
                b.Property<DateTime>("Creacion")
                    .HasColumnType("TEXT")
                    .HasColumnName("CREACION");

                b.Property<string>("Descripcion")
                    .HasColumnType("TEXT")
                    .HasColumnName("DESCRIPCION")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.Property<string>("Extra")
                    .HasColumnType("TEXT")
                    .HasColumnName("EXTRA")
                    .IsUnicode();

                b.Property<string>("Imagen")
                    .HasColumnType("TEXT")
                    .HasColumnName("IMAGEN")
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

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

                b.ToTable("PLN_TAREAS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("ArticuloCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Cantidad")
                    .HasColumnType("REAL")
                    .HasColumnName("CANTIDAD");

                // Key (TareaCod, ArticuloCod): one consumed quantity per article per task;
                // recording the same article twice for a task fails.
                b.HasKey("TareaCod", "ArticuloCod")
                    .HasName("PLN_TAREAS_CONSUMOS_PK");

                // Index for lookups by article, which the Restrict rule on the article uses to
                // find consumos that block a delete.
                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_TAREAS_CONSUMOS");
            });

            // Self-referencing join of Tarea: each row records that the task DependienteCod
            // depends on the task DependenciaCod.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
            {
                b.Property<string>("DependienteCod")
                    .HasColumnType("TEXT");

                b.Property<string>("DependenciaCod")
                    .HasColumnType("TEXT");

                // The key rejects the same pair twice; the model places no other restriction on
                // which pairs may be stored.
                b.HasKey("DependienteCod", "DependenciaCod")
                    .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                b.HasIndex("DependenciaCod");

                b.ToTable("PLN_TAREAS_DEPENDENCIASS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("ArticuloCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Cantidad")
                    .HasColumnType("REAL")
                    .HasColumnName("CANTIDAD");

                // Same layout as TareaConsumo: one produced quantity per article per task.
                b.HasKey("TareaCod", "ArticuloCod")
                    .HasName("PLN_TAREAS_PRODUCTOS_PK");

                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_TAREAS_PRODUCTOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
            {
                // TareaRecurso now holds only the task, its slot number NRecurso and a required
                // Tipo. Which resources can fill the slot is held by TareaRecursoOpcion rows
                // sharing TareaCod and NRecurso.
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NRecurso")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NRECURSO");

                // Tipo has no HasColumnName or length limit, so its column is named Tipo and
                // accepts text of any length.
                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Key (TareaCod, NRecurso); no further index is declared because TareaCod leads
                // the key.
                b.HasKey("TareaCod", "NRecurso")
                    .HasName("PLN_TAREAS_RECURSOS_PK");

                b.ToTable("PLN_TAREAS_RECURSOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NRecurso")
                    .HasColumnType("INTEGER");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                // Porcentaje is a double stored as REAL, with no range enforced in the model.
                b.Property<double>("Porcentaje")
                    .HasColumnType("REAL")
                    .HasColumnName("PORCENTAJE");

                // Required RecursoCod: every option names exactly one resource. With the columns
                // Up drops gone, this is the only link from a task slot to a resource.
                b.Property<string>("RecursoCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Key (TareaCod, NRecurso, NOpcion): options are numbered within a slot, and
                // ActividadRecurso selects one by these same three values.
                b.HasKey("TareaCod", "NRecurso", "NOpcion")
                    .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                // Index for lookups by resource, used by the cascade from Recurso.
                b.HasIndex("RecursoCod");

                b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("SubtareaCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Tiempo")
                    .HasColumnType("REAL")
                    .HasColumnName("TIEMPO");

                // Key (TareaCod, SubtareaCod): a task lists each subtarea once, with its Tiempo;
                // ActividadSubtarea refers to rows of this entity through the same pair.
                b.HasKey("TareaCod", "SubtareaCod")
                    .HasName("PLN_TAREAS_SUBTAREAS_PK");

                b.HasIndex("SubtareaCod");

                b.ToTable("PLN_TAREAS_SUBTAREAS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // IdAutenticacion is required Unicode text of at most 60 characters.
                b.Property<string>("IdAutenticacion")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("IDAUTENTICACION")
                    .HasMaxLength(60)
                    .IsUnicode();

                // Idioma is optional, non-Unicode and capped at 10 characters.
                b.Property<string>("Idioma")
                    .HasColumnType("TEXT")
                    .HasColumnName("IDIOMA")
                    .HasMaxLength(10)
                    .IsUnicode(false);

                b.Property<string>("Imagen")
                    .HasColumnType("TEXT")
                    .HasColumnName("IMAGEN")
                    .IsUnicode(false);

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE")
                    .HasMaxLength(40)
                    .IsUnicode();

                b.HasKey("Cod")
                    .HasName("PLN_USUARIOS_PK");

                // Unique index: two users cannot share an IdAutenticacion, and inserting a
                // duplicate fails in the database. The index name is given explicitly rather than
                // left to convention.
                b.HasIndex("IdAutenticacion")
                    .IsUnique()
                    .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                b.ToTable("PLN_USUARIOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
            {
                b.Property<string>("UsuarioCod")
                    .HasColumnType("TEXT");

                b.Property<string>("EmpresaCod")
                    .HasColumnType("TEXT");

                // Join of users and companies: the key forbids linking the same pair twice, and
                // the index below serves lookups by company.
                b.HasKey("UsuarioCod", "EmpresaCod")
                    .HasName("PLN_USUARIOS_EMPRESAS_PK");

                b.HasIndex("EmpresaCod");

                b.ToTable("PLN_USUARIOS_EMPRESAS");
            });

            // Second pass, relationships from the dependent side. HasOne names the principal type
            // and this entity's navigation, WithMany or WithOne the inverse on the principal,
            // HasForeignKey the columns configured above, OnDelete what happens to this row when
            // the principal is deleted, and HasConstraintName the constraint's name.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
            {
                // Cascade: deleting an escenario deletes all of its activities.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                    .WithMany("Actividades")
                    .HasForeignKey("EscenarioCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                // Self-referencing one-to-one: an activity may name a following activity, with
                // Previa as the inverse. HasForeignKey names Actividad explicitly because a
                // one-to-one link must be told which side holds the key. SetNull: deleting an
                // activity clears SiguienteCod in the activity that pointed at it instead of
                // deleting that one too.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Siguiente")
                    .WithOne("Previa")
                    .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "SiguienteCod")
                    .OnDelete(DeleteBehavior.SetNull)
                    .HasConstraintName("PLN_ACTIVIDADES_SIGUIENTE_FK");

                // Cascade: deleting a tarea deletes its activities, on top of the escenario
                // cascade above.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                    .WithMany("Actividades")
                    .HasForeignKey("TareaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_TAREA_FK");

                // Navigation registers each reference named in a HasOne so it is part of the
                // model; the same pattern closes every block in this pass.
                b.Navigation("Escenario");

                b.Navigation("Siguiente");

                b.Navigation("Tarea");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
            {
                // Restrict: an activity cannot be deleted while carga rows still reference it;
                // those rows have to be removed first. The activity's recursos and subtareas
                // cascade instead.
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
                // Cascade: deleting an activity deletes its resource-slot rows.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                    .WithMany("Recursos")
                    .HasForeignKey("ActividadCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                // Composite key (TareaCod, NRecurso, NOpcion) into TareaRecursoOpcion; with the
                // RecursoCod columns gone, this is how an activity row reaches a resource.
                // Restrict blocks deleting an option that any activity still uses.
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
                // Cascade: an activity's subtarea rows go with it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                    .WithMany("Subtareas")
                    .HasForeignKey("ActividadCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                // Restrict: a subtarea cannot be deleted while activities record time against it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                    .WithMany("Actividades")
                    .HasForeignKey("SubtareaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

                // Composite link (TareaCod, SubtareaCod) into TareaSubtarea, also Restrict, so
                // removing a subtarea from a task fails while activities of that task use it. This
                // link has no foreign key on ActividadCod, so TareaCod here is checked only
                // against TareaSubtarea.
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
                // Cascade: deleting a planificacion deletes its articles, which in turn cascade to
                // their avisos and movimientos.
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
                // Optional link, since there is no IsRequired: a null ArticuloCod is not checked,
                // but when set, deleting that articulo deletes the aviso as well. The Recurso and
                // Tarea links below follow the same rule.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                    .WithMany("Avisos")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                // Required link with cascade: every aviso disappears with its escenario.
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
                // Cascade: deleting a configuration deletes its categories.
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
                // Restrict: a configuration cannot be deleted while a company uses it, whereas its
                // categories, filters, planificaciones and subtareas are set to cascade.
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
                // Cascade: deleting a planificacion deletes its escenarios, and through them their
                // activities and avisos.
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
                // Cascade: a filter's fields go with it.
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
                // Cascade: a filter's options go with it.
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
                // Both links of FiltroOpcionCampo cascade, so a row is deleted when either its
                // field or its option is deleted.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                    .WithMany("Opciones")
                    .HasForeignKey("FiltroCod", "NCampo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                // Shares FiltroCod with the field link above, which is what keeps option and field
                // within one filter.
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
                // Restrict: a filter cannot be deleted while any planificacion holds values for
                // it. The inverse collection on Filtro is named Filtros even though it holds
                // FiltroValor rows.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                    .WithMany("Filtros")
                    .HasForeignKey("FiltroCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                // Cascade: deleting a planificacion deletes its filter values, and through the
                // next block their field values.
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
                // Restrict: a filter field cannot be deleted while a stored value refers to it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                    .WithMany("Valores")
                    .HasForeignKey("FiltroCod", "NCampo")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK");

                // No HasConstraintName here, so this constraint gets EF's default name instead of
                // the PLN_..._FK pattern used elsewhere.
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
                // Restrict: a category cannot be deleted while groups use it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                    .WithMany("Grupos")
                    .HasForeignKey("CategoriaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK");

                // Cascade: a planificacion's groups go with it, and their join rows with them.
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
                // Both ends of GrupoRecurso cascade: deleting either the group or the resource
                // removes the membership row.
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
                // Same as GrupoRecurso: deleting either the group or the tarea removes the join
                // row.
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
                // Cascade: deleting an article deletes its movements.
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
                // Cascade: deleting a configuration deletes its planificaciones, and with them
                // everything that cascades from a planificacion.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Planificaciones")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                // Cascade: deleting a company deletes its planificaciones.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                    .WithMany("Planificaciones")
                    .HasForeignKey("EmpresaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

                // One-to-one link to the applied escenario with SetNull. With the
                // Escenario-to-Planificacion link it forms a two-way path: deleting a
                // planificacion cascades to its escenarios, while deleting the applied escenario
                // only clears EscenarioAplicadoCod.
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
                // Restrict: a category cannot be deleted while resources belong to it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                    .WithMany("Recursos")
                    .HasForeignKey("CategoriaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_RECURSOS_CATEGORIA_FK");

                // Cascade: deleting a planificacion deletes its resources, which cascade to their
                // capacities, avisos, group memberships and options.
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
                // Cascade: capacities go with their resource.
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
                // Cascade: deleting a configuration deletes its subtareas.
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
                // Restrict: a category cannot be deleted while a subtarea omission names it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                    .WithMany("Omisiones")
                    .HasForeignKey("CategoriaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK");

                // Cascade: a subtarea's omissions go with it.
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
                // Restrict: a category cannot be deleted while tasks belong to it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                    .WithMany("Tareas")
                    .HasForeignKey("CategoriaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_CATEGORIA_FK");

                // Cascade: deleting a planificacion deletes its tasks.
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
                // Restrict: an article cannot be deleted while any task consumes it, even though
                // deleting the task itself removes the consumo.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                    .WithMany("Consumos")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_CONSUMOS_ARTICULO_FK");

                // Cascade: a task's consumos go with it.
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
                // Both ends of TareaDependencia point at Tarea and both cascade, so deleting a
                // task removes every dependency row it appears in on either side. Dependientes on
                // the principal collects rows where the task is DependenciaCod.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependencia")
                    .WithMany("Dependientes")
                    .HasForeignKey("DependenciaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK");

                // Dependencias on the principal collects rows where the task is DependienteCod,
                // the tasks it depends on.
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
                // Restrict: an article cannot be deleted while any task produces it.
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
                // Cascade: deleting a task deletes its resource slots, and through the next block
                // their options.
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
                // Cascade from the resource to its options. Because ActividadRecurso restricts
                // deleting an option in use, deleting a resource fails while any activity uses one
                // of that resource's options.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                    .WithMany("Opciones")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                // Composite link (TareaCod, NRecurso) to the slot, with cascade: removing a slot
                // removes its options.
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
                // Restrict: a subtarea cannot be deleted while tasks list it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                    .WithMany("Tareas")
                    .HasForeignKey("SubtareaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_SUBTAREAS_SUBTAREA_FK");

                // Cascade: a task's subtarea rows go with it, unless activities still refer to
                // them through the Restrict link in ActividadSubtarea.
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
                // Both ends of UsuarioEmpresa cascade: deleting a company or a user removes their
                // membership rows.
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

            // Third pass, principal-side navigations. Each name is the inverse given in a WithMany
            // or WithOne above; listing it here attaches the navigation to the principal entity.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
            {
                b.Navigation("Cargas");

                // Previa is a single reference, the inverse of the one-to-one Siguiente link, not
                // a collection.
                b.Navigation("Previa");

                b.Navigation("Recursos");

                b.Navigation("Subtareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
            {
                // Avisos, Consumos, Movimientos and Productos are the inverse collections of the
                // four relationships that point at Articulo.
                b.Navigation("Avisos");

                b.Navigation("Consumos");

                b.Navigation("Movimientos");

                b.Navigation("Productos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
            {
                // Categoria is the principal of four relationships: groups, omissions, resources
                // and tasks, all Restrict.
                b.Navigation("Grupos");

                b.Navigation("Omisiones");

                b.Navigation("Recursos");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
            {
                // Configuracion is the principal of five relationships, matching the five foreign
                // keys to it configured above.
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
                // An escenario's activities and avisos, both cascading from it.
                b.Navigation("Actividades");

                b.Navigation("AplicadoEn")
                    .IsRequired();

                b.Navigation("Avisos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
            {
                // Filtros here is the collection of FiltroValor rows, not other filters, as the
                // WithMany in the FiltroValor block names it.
                b.Navigation("Campos");

                b.Navigation("Filtros");

                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
            {
                // A field's option values and stored values, from FiltroOpcionCampo and
                // FiltroValorCampo.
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
                // Planificacion is the principal of six collections; Filtros again holds
                // FiltroValor rows.
                b.Navigation("Articulos");

                b.Navigation("Escenarios");

                b.Navigation("Filtros");

                b.Navigation("Grupos");

                b.Navigation("Recursos");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
            {
                // Opciones is the collection of TareaRecursoOpcion rows; with the columns Up drops
                // gone, it is the only path from a resource to task slots.
                b.Navigation("Avisos");

                b.Navigation("Capacidades");

                b.Navigation("Grupos");

                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
            {
                b.Navigation("Actividades");

                b.Navigation("Omisiones");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
            {
                // Tarea is the principal of nine collections; Dependencias and Dependientes are
                // the two sides of TareaDependencia.
                b.Navigation("Actividades");

                b.Navigation("Avisos");

                b.Navigation("Consumos");

                b.Navigation("Dependencias");

                b.Navigation("Dependientes");

                b.Navigation("Grupos");

                b.Navigation("Productos");

                b.Navigation("Recursos");

                b.Navigation("Subtareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
            {
                // A slot's options, each naming one resource.
                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
            {
                // Activities that picked this option; non-empty means the option cannot be
                // deleted.
                b.Navigation("Actividades");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
            {
                // Activities that recorded time against this task-subtarea pair, which blocks
                // deleting the pair.
                b.Navigation("Actividades");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
            {
                // A user's company memberships, the inverse of UsuarioEmpresa.Usuario.
                b.Navigation("Empresas");
            });
        #pragma warning restore 612, 618
        }
    }
}
