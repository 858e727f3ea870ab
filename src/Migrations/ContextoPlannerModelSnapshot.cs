/*
 * Describes the whole relational shape that the ContextoPlanner context maps to: every entity's
 * columns and store types (TEXT, INTEGER, REAL), primary keys, indexes, table names, foreign keys
 * with their delete rules, and the navigation names on both ends. EF Core migrations compare the
 * current model against this description to work out what the next migration has to change, so it
 * has to stay in step with the model as of the latest migration. BuildModel makes three passes
 * over the entity types. First come scalar properties, keys, indexes and tables. Then come
 * relationships declared from the dependent side, and last the inverse navigations on the
 * principal side. Entity types are named by full string rather than by CLR type, so the
 * description stands on its own even if the model classes later change shape.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    [DbContext(typeof(ContextoPlanner))]
    partial class ContextoPlannerModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the EF Core product version as a model annotation; it is metadata about the
            // snapshot and produces no table, column or constraint.
            modelBuilder.HasAnnotation("ProductVersion", "7.0.14");

            // An Actividad belongs to both an Escenario and a Tarea, and SiguienteCod chains it to
            // a following activity in the same table. The foreign-key columns EscenarioCod,
            // SiguienteCod and TareaCod have no HasColumnName, so their columns take the property
            // names in mixed case. Columns such as COD and BLOQUEADA are named in upper case
            // instead.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // String primary key marked ValueGeneratedOnAdd. The snapshot keeps only that
                    // flag, not how a value is produced, and every property named Cod further down
                    // carries the same flag.
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // A bool kept in an INTEGER column, so the stored values are 1 and 0; the same
                    // mapping is used for every bool property in this model.
                    b.Property<bool>("Bloqueada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BLOQUEADA");

                    // IsRequired makes the column NOT NULL. Together with the required
                    // relationship declared in the second pass, every activity has to reference an
                    // existing Escenario.
                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // The four window limits FinMax, FinMin, InicioMax and InicioMin are nullable
                    // DateTime values, so any of them may be absent. Non-null values are held in a
                    // TEXT column like every other DateTime here.
                    b.Property<DateTime?>("FinMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMAX");

                    b.Property<DateTime?>("FinMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMIN");

                    b.Property<DateTime?>("InicioMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMAX");

                    b.Property<DateTime?>("InicioMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMIN");

                    // Nullable link to another Actividad in the same table. A null marks an
                    // activity with nothing after it. The unique index below and the one-to-one
                    // relationship in the second pass let each activity have at most one
                    // predecessor.
                    b.Property<string>("SiguienteCod")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    // Required link to the owning task; with Cascade on that relationship,
                    // activities never outlive their Tarea.
                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Single-column key on Cod. HasName fixes the primary-key constraint name to
                    // PLN_ACTIVIDADES_PK, and every other key here follows the same TABLE_PK
                    // pattern.
                    b.HasKey("Cod")
                        .HasName("PLN_ACTIVIDADES_PK");

                    // Non-unique index on a required foreign key, so many activities can share one
                    // EscenarioCod. It speeds fetching an escenario's activities and the cascade
                    // delete from Escenario.
                    b.HasIndex("EscenarioCod");

                    // Unique index: no two activities may name the same SiguienteCod, so a
                    // successor has a single predecessor. Example: if A already has SiguienteCod =
                    // C, then setting B's SiguienteCod to C as well violates this index when
                    // saved.
                    b.HasIndex("SiguienteCod")
                        .IsUnique();

                    b.HasIndex("TareaCod");

                    // A null schema places the table in the connection's default schema; each
                    // block of this first pass ends with the same call.
                    b.ToTable("PLN_ACTIVIDADES", (string)null);
                });

            // Hours booked against an activity per time slice. There is no Cod of its own; a row
            // is identified by its activity plus the slice's start time.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    // Has no IsRequired, yet as the first primary-key column it can never be null.
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    // Part of the key, so each slice of one activity needs a distinct Inicio; Fin
                    // is a plain column outside the key.
                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    // Hours kept as REAL, the store form of the C# double.
                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    // Composite key (ActividadCod, Inicio). Example: two slices for activity A
                    // both starting at 08:00 collide, while slices starting at 08:00 and 09:00
                    // coexist. No separate index on ActividadCod is declared because this key
                    // already begins with that column.
                    b.HasKey("ActividadCod", "Inicio")
                        .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                    b.ToTable("PLN_ACTIVIDADES_CARGAS", (string)null);
                });

            // Records which option was picked for each resource slot of an activity. TareaCod,
            // NRecurso and NOpcion together form a composite foreign key to one TareaRecursoOpcion
            // row.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    // The slot number sits in the primary key and in the composite foreign key at
                    // once, so one column serves both.
                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    // Selects one of the numbered options defined for the slot; it is not in the
                    // primary key, so changing the choice updates the row instead of adding one.
                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    // Required because it is the first column of the composite foreign key to
                    // TareaRecursoOpcion; a null would leave the option reference incomplete.
                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Key (ActividadCod, NRecurso): an activity holds at most one chosen option
                    // per slot. Example: activity A with slot 1 can have only one row, whatever
                    // NOpcion it names.
                    b.HasKey("ActividadCod", "NRecurso")
                        .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                    // Index on the three foreign-key columns in the same order as
                    // TareaRecursoOpcion's key, so finding the activities that use an option needs
                    // no table scan.
                    b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                    b.ToTable("PLN_ACTIVIDADES_RECURSOS", (string)null);
                });

            // Per-activity time for one subtask. TareaCod and SubtareaCod together reach a
            // TareaSubtarea row, so an activity can only carry subtasks that are defined for the
            // task named in TareaCod.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    // Required because it is the first half of the composite foreign key to
                    // TareaSubtarea.
                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Time value kept as REAL (double); the key below allows one value per
                    // activity and subtask.
                    b.Property<double>("Tiempo")
                        .HasColumnType("REAL")
                        .HasColumnName("TIEMPO");

                    // Key (ActividadCod, SubtareaCod): each subtask appears at most once per
                    // activity.
                    b.HasKey("ActividadCod", "SubtareaCod")
                        .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                    // Covers the composite foreign key to TareaSubtarea, whose columns are not a
                    // prefix of this table's key.
                    b.HasIndex("TareaCod", "SubtareaCod");

                    b.ToTable("PLN_ACTIVIDADES_SUBTAREAS", (string)null);
                });

            // Per-user settings keyed by user and setting code, with the payload in Datos. No
            // relationship to Usuario is declared for this type, so UsuarioCod is a plain key
            // column with no foreign-key constraint behind it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.AjusteUsuario", b =>
                {
                    // Both key parts are marked ValueGeneratedOnAdd; neither takes part in any
                    // relationship.
                    b.Property<string>("UsuarioCod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("USUARIOCOD");

                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Nullable text with no length limit, so a setting row may exist with no data
                    // at all.
                    b.Property<string>("Datos")
                        .HasColumnType("TEXT")
                        .HasColumnName("DATOS");

                    // Key (UsuarioCod, Cod): one row per setting code per user. Saving a second
                    // row with the same pair fails instead of overwriting the first.
                    b.HasKey("UsuarioCod", "Cod")
                        .HasName("PLN_AJUSTES_USUARIOS_PK");

                    b.ToTable("PLN_AJUSTES_USUARIOS", (string)null);
                });

            // Articles belong to one Planificacion. Tasks consume and produce them, movements
            // change their quantity and notices may point at them, each through relationships in
            // the second pass.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Optional text capped at 40 characters. IsUnicode marks it as Unicode text,
                    // while the store type stays TEXT.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    // Free Unicode text with no length limit; the same Extra column shape recurs
                    // on Categoria, Empresa, Grupo, Movimiento, Recurso, Subtarea and Tarea.
                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // Marked non-Unicode with no length limit. With the store type fixed as TEXT,
                    // the flag is recorded model metadata rather than a different column type.
                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    // Required name capped at 40 characters, the same limit used for every Nombre
                    // column in this model.
                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // Required owner link; the Cascade rule in the second pass deletes an article
                    // together with its planning.
                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Required unit text of at most 20 characters.
                    b.Property<string>("Unidad")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("UNIDAD");

                    // Key on Cod, named PLN_ARTICULOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_ARTICULOS_PK");

                    // Index on the owning planning's code, used when loading or cascade-deleting a
                    // planning's articles.
                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ARTICULOS", (string)null);
                });

            // A notice raised within an Escenario that may point at an article, a resource or a
            // task. Only EscenarioCod is required; ArticuloCod, RecursoCod and TareaCod are
            // nullable, so a notice can name any combination of them or none.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Nullable and without IsRequired, which makes the relationship to Articulo
                    // optional.
                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Non-nullable DateTime, so every notice carries a timestamp.
                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    // Kept as a flag on the row; nothing in the mapping ties it to deletion or
                    // filtering.
                    b.Property<bool>("Ignorado")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IGNORADO");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    // Required, non-Unicode, at most 20 characters; the same shape is used for
                    // Tipo, Modo and Estado columns elsewhere in this model.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_AVISOS_PK");

                    // Each of the four foreign keys gets its own index because none of them is
                    // covered by the single-column Cod key.
                    b.HasIndex("ArticuloCod");

                    b.HasIndex("EscenarioCod");

                    b.HasIndex("RecursoCod");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_AVISOS", (string)null);
                });

            // Categories belong to a Configuracion and classify groups, resources and tasks, and
            // they are referenced by subtask omissions. Tipo and Grupal are plain values; nothing
            // in the mapping ties them to the rows that use the category.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required owner link; categories cascade away with their Configuracion.
                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // Boolean flag kept as 1 or 0; it carries no constraint of its own.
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

                    // Key on Cod, named PLN_CATEGORIAS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_CATEGORIAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_CATEGORIAS", (string)null);
                });

            // Top-level settings record that categories, companies, filters, plannings and
            // subtasks point at; it has no foreign key of its own.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required, non-Unicode, at most 20 characters.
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

                    // Boolean flag with no default recorded here, so the value assigned by the
                    // application is the one stored.
                    b.Property<bool>("Particion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PARTICION");

                    // Required, non-Unicode text of at most 100 characters. Escenario carries a
                    // column with the same shape under the same name.
                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    // Required, non-Unicode, at most 20 characters.
                    b.Property<string>("Semana")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("SEMANA");

                    // Key on Cod, named PLN_CONFIGURACIONES_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_CONFIGURACIONES_PK");

                    b.ToTable("PLN_CONFIGURACIONES", (string)null);
                });

            // A company tied to one Configuracion. Plannings, company-specific filter options,
            // user links and users' default-company pointers refer to it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required, but its relationship uses NoAction, so a Configuracion still used
                    // by a company cannot be deleted.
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

                    // Key on Cod, named PLN_EMPRESAS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_EMPRESAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_EMPRESAS", (string)null);
                });

            // A company's own numbered option for a filter. This row holds only key columns; the
            // field values live in EmpresaFiltroOpcionCampo rows.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Option number within a company's filter, kept in column NOPCION.
                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // Key (EmpresaCod, FiltroCod, NOpcion): one company may keep several numbered
                    // options per filter. Example: options 1 and 2 for filter F in company E are
                    // distinct rows.
                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_PK");

                    // FiltroCod is the key's second column, so the key cannot serve lookups by
                    // filter alone; this index does, including the cascade from Filtro.
                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES", (string)null);
                });

            // One field value inside a company's filter option, identified by the option's three
            // key parts plus the field number.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // No HasColumnName, so the column is called NCampo, unlike NCAMPO in
                    // PLN_FILTROS_CAMPOS that it refers to.
                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // Optional Unicode value; a null means the field has no value in this option.
                    b.Property<string>("Valor")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Four-part key: at most one value per field per company option.
                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

                    // Supports the foreign key (FiltroCod, NCampo) to FiltroCampo, which is not a
                    // prefix of this table's key.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            // An escenario belongs to a Planificacion. Its activities and notices cascade from it,
            // and a planning may mark one escenario as applied.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required, non-Unicode, at most 20 characters.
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

                    // Same shape as Configuracion.Reglas: required, non-Unicode, at most 100
                    // characters.
                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    // Concurrency token. On update or delete EF Core puts the original Version in
                    // the WHERE clause and throws DbUpdateConcurrencyException when no row
                    // matches, i.e. when another writer changed it first. The property is not
                    // marked as generated, so the stored value changes only when application code
                    // assigns a new one.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    // Key on Cod, named PLN_ESCENARIOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_ESCENARIOS_PK");

                    // Index on the owning planning, used by the cascade from Planificacion.
                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ESCENARIOS", (string)null);
                });

            // A filter defined in a Configuracion. It has fields, global options, company-specific
            // options and per-planning values, each held in child tables below.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Nullable while CantidadMin is not, so a filter always has a lower count
                    // bound and may leave the upper one open.
                    b.Property<int?>("CantidadMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMAX");

                    b.Property<int>("CantidadMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMIN");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Both labels are optional text with neither a length limit nor a Unicode flag
                    // recorded.
                    b.Property<string>("Etiqueta")
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    b.Property<string>("EtiquetaSeccion")
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETASECCION");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // Boolean flag kept as 1 or 0.
                    b.Property<bool>("Repetible")
                        .HasColumnType("INTEGER")
                        .HasColumnName("REPETIBLE");

                    // A plain int with no conversion; the value is stored as assigned.
                    b.Property<int>("Seccion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SECCION");

                    // Also a plain int stored as INTEGER; nothing here limits its range.
                    b.Property<int>("TipoValores")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TIPOVALORES");

                    // Key on Cod, named PLN_FILTROS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_FILTROS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_FILTROS", (string)null);
                });

            // Fields of a filter, numbered per filter by NCampo. Each carries optional checks:
            // length limits, a pattern of up to 200 characters, a precision and min/max bounds
            // kept as text.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Column NCAMPO here. The tables that reference this field keep their own
                    // column under the property name NCampo.
                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NCAMPO");

                    b.Property<string>("Etiqueta")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    // Both length limits are nullable, so either side may be left unbounded.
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

                    // Property named Nullable holding a bool; it is an ordinary column and does
                    // not change this column's own nullability.
                    b.Property<bool>("Nullable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NULLABLE");

                    b.Property<string>("Patron")
                        .HasMaxLength(200)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("PATRON");

                    // Nullable int, so a field may have no precision set.
                    b.Property<int?>("Precision")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PRECISION");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    // Bounds held as Unicode text rather than typed values, so one column pair
                    // serves fields of any Tipo.
                    b.Property<string>("ValorMax")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMAX");

                    b.Property<string>("ValorMin")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMIN");

                    // Key (FiltroCod, NCampo). As the key begins with FiltroCod, the foreign key
                    // to Filtro needs no separate index.
                    b.HasKey("FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_CAMPOS_PK");

                    b.ToTable("PLN_FILTROS_CAMPOS", (string)null);
                });

            // Global numbered options of a filter. The row has only key columns, and its data sits
            // in FiltroOpcionCampo rows.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // Key (FiltroCod, NOpcion); its leading column also covers the foreign key to
                    // Filtro.
                    b.HasKey("FiltroCod", "NOpcion")
                        .HasName("PLN_FILTROS_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_OPCIONES", (string)null);
                });

            // One field's value inside a global filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // No HasColumnName, so the column is named NCampo.
                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Key (FiltroCod, NOpcion, NCampo): one value per field per option. Both
                    // foreign keys declared later reuse FiltroCod, which keeps the field and the
                    // option in the same filter. Example: a row (F, 2, 3) has to match
                    // FiltroOpcion (F, 2) and FiltroCampo (F, 3).
                    b.HasKey("FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                    // Supports the (FiltroCod, NCampo) foreign key, which skips the key's middle
                    // column and so is not covered by the key.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            // Marks a filter as used by a planning. Key (PlanificacionCod, FiltroCod) allows one
            // row per filter per planning.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.HasKey("PlanificacionCod", "FiltroCod")
                        .HasName("PLN_FILTROS_VALORES_PK");

                    // FiltroCod is the key's second column, so this index serves lookups and the
                    // NoAction check from Filtro.
                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_FILTROS_VALORES", (string)null);
                });

            // Numbered option chosen within a planning's filter value; NValor numbers it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NValor")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NVALOR");

                    // Key (PlanificacionCod, FiltroCod, NValor); its first two columns also form
                    // the foreign key to FiltroValor.
                    b.HasKey("PlanificacionCod", "FiltroCod", "NValor")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES", (string)null);
                });

            // A field value inside a chosen planning filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Holds the NValor of the parent FiltroValorOpcion. A composite foreign key
                    // matches columns by position, so NOpcion here lines up with NValor there.
                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    // Optional Unicode value, so a field may be present in the option with no
                    // value.
                    b.Property<string>("Valor")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Four-part key: one value per field for each chosen option of a planning's
                    // filter.
                    b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK");

                    // Supports the NoAction foreign key (FiltroCod, NCampo) to FiltroCampo.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES_CAMPOS", (string)null);
                });

            // A group belongs to both a Categoria and a Planificacion. Membership of resources and
            // tasks is held in the two join tables that follow.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required, under a NoAction relationship, so a category with groups cannot be
                    // deleted.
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

                    // Key on Cod, named PLN_GRUPOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_GRUPOS_PK");

                    // Two separate single-column indexes, one per required foreign key.
                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_GRUPOS", (string)null);
                });

            // Many-to-many join between groups and resources; the two-part key stops a resource
            // from being listed twice in one group.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "RecursoCod")
                        .HasName("PLN_GRUPOS_RECURSOS_PK");

                    // The key begins with GrupoCod, so only RecursoCod needs its own index.
                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
                });

            // Many-to-many join between groups and tasks, shaped like GrupoRecurso.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "TareaCod")
                        .HasName("PLN_GRUPOS_TAREAS_PK");

                    // The key begins with GrupoCod, so only TareaCod needs its own index.
                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_GRUPOS_TAREAS", (string)null);
                });

            // A dated quantity change for one article, with an optional Concepto of up to 100
            // characters.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ArticuloCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Quantity kept as REAL (double); nothing in the mapping restricts its sign.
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

                    // Non-nullable DateTime, so every movement is dated.
                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    // Key on Cod, named PLN_MOVIMIENTOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_MOVIMIENTOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_MOVIMIENTOS", (string)null);
                });

            // A planning belongs to a Configuracion and an Empresa. It owns articles, escenarios,
            // filter values, groups, resources and tasks through cascades, and may point at one
            // applied escenario.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Aplicada and Cargada are nullable DateTime values, so null means the value
                    // is not set.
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

                    // Optional pointer to an escenario; the unique index below lets each escenario
                    // be the applied one of at most one planning.
                    b.Property<string>("EscenarioAplicadoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    // DateOnly carries no time part and is a value type, so Fin and Inicio are
                    // both non-null dates kept as TEXT.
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

                    // Concurrency token with the same rules as Escenario.Version: a stale original
                    // value makes the update or delete affect no row and EF Core throws.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    // Key on Cod, named PLN_PLANIFICACIONES_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_PLANIFICACIONES_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.HasIndex("EmpresaCod");

                    // Unique index on a nullable column. Two plannings naming the same escenario
                    // conflict, while plannings with no applied escenario hold null here.
                    b.HasIndex("EscenarioAplicadoCod")
                        .IsUnique();

                    b.ToTable("PLN_PLANIFICACIONES", (string)null);
                });

            // A resource belongs to both a Categoria and a Planificacion. It carries capacities,
            // notices, group memberships and the task options that name it.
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

                    // Key on Cod, named PLN_RECURSOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_RECURSOS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_RECURSOS", (string)null);
                });

            // Hours a resource offers per time slice, keyed like ActividadCarga by owner plus
            // start time.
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

                    // Key (RecursoCod, Inicio): one capacity row per resource per start instant,
                    // so two slices of one resource cannot start at the same moment.
                    b.HasKey("RecursoCod", "Inicio")
                        .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                    b.ToTable("PLN_RECURSOS_CAPACIDADES", (string)null);
                });

            // Subtasks defined in a Configuracion. Tasks use them through TareaSubtarea, and
            // categories can be excluded from them through SubtareaOmision.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Boolean flag kept as 1 or 0.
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

                    // Key on Cod, named PLN_SUBTAREAS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_SUBTAREAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_SUBTAREAS", (string)null);
                });

            // Join between a subtask and a category; both columns form the key, so each pair is
            // listed once.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoriaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("SubtareaCod", "CategoriaCod")
                        .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                    // The key begins with SubtareaCod, so CategoriaCod gets its own index for
                    // lookups and the NoAction check from Categoria.
                    b.HasIndex("CategoriaCod");

                    b.ToTable("PLN_SUBTAREAS_OMISIONES", (string)null);
                });

            // A task belongs to a Categoria and a Planificacion. Activities, notices,
            // consumptions, products, dependencies, group memberships, resource slots and subtask
            // times refer to it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Non-nullable DateTime, while Plazo below is nullable, so a task may have no
                    // deadline but always has a creation time.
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

                    b.Property<DateTime?>("Plazo")
                        .HasColumnType("TEXT")
                        .HasColumnName("PLAZO");

                    // Stored independently of Actividad.Subcontratada; nothing in the mapping
                    // keeps the two in step.
                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    // Key on Cod, named PLN_TAREAS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_TAREAS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_TAREAS", (string)null);
                });

            // Quantity of an article a task consumes. Key (TareaCod, ArticuloCod) allows one row
            // per article per task, so two consumptions of the same article go into one Cantidad.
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

                    // The key begins with TareaCod, so ArticuloCod gets its own index, which also
                    // serves the NoAction check from Articulo.
                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_TAREAS_CONSUMOS", (string)null);
                });

            // Self-join between tasks: DependienteCod is the task that depends and DependenciaCod
            // the task it depends on. Both columns point at Tarea, so the relationships in the
            // second pass use distinct navigation names on each side.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    b.Property<string>("DependienteCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("DependenciaCod")
                        .HasColumnType("TEXT");

                    // The two-part key lists each ordered pair once. The pair (A, B) differs from
                    // (B, A), so the reverse dependency is a separate row.
                    b.HasKey("DependienteCod", "DependenciaCod")
                        .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                    // DependienteCod leads the key, so DependenciaCod needs its own index to find
                    // a task's dependents.
                    b.HasIndex("DependenciaCod");

                    b.ToTable("PLN_TAREAS_DEPENDENCIASS", (string)null);
                });

            // Quantity of an article a task produces, shaped like TareaConsumo with one row per
            // task and article.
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

            // Numbered resource slots of a task. Each slot has a required Tipo and holds its
            // candidate resources in TareaRecursoOpcion.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NRECURSO");

                    // Required text with no length limit and no Unicode flag, unlike the capped
                    // Tipo columns on other tables.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    // Key (TareaCod, NRecurso); its leading column covers the foreign key to
                    // Tarea, so no extra index is listed.
                    b.HasKey("TareaCod", "NRecurso")
                        .HasName("PLN_TAREAS_RECURSOS_PK");

                    b.ToTable("PLN_TAREAS_RECURSOS", (string)null);
                });

            // One candidate resource for a task's slot, with a Porcentaje; NOpcion numbers the
            // candidates within the slot.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // A double kept as REAL; nothing in the mapping bounds its range.
                    b.Property<double>("Porcentaje")
                        .HasColumnType("REAL")
                        .HasColumnName("PORCENTAJE");

                    b.Property<string>("RecursoCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Key (TareaCod, NRecurso, NOpcion). ActividadRecurso references exactly these
                    // three columns, and the first two also form the foreign key to TareaRecurso.
                    b.HasKey("TareaCod", "NRecurso", "NOpcion")
                        .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                    // Index on the candidate resource, used when fetching a resource's options and
                    // by the cascade from Recurso.
                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES", (string)null);
                });

            // Time a task spends on a subtask. The key allows one row per pair, and activities
            // refer to these rows through ActividadSubtarea.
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

                    // The key begins with TareaCod, so SubtareaCod gets its own index for the
                    // NoAction check from Subtarea.
                    b.HasIndex("SubtareaCod");

                    b.ToTable("PLN_TAREAS_SUBTAREAS", (string)null);
                });

            // Application users, each linked to companies through UsuarioEmpresa and optionally to
            // a default company.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Nullable, so a user may have no default company.
                    b.Property<string>("EmpresaPredeterminadaCod")
                        .HasColumnType("TEXT");

                    // Required, Unicode, at most 60 characters, and unique through the index
                    // below.
                    b.Property<string>("IdAutenticacion")
                        .IsRequired()
                        .HasMaxLength(60)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("IDAUTENTICACION");

                    // Optional, non-Unicode, at most 10 characters.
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

                    // Key on Cod, named PLN_USUARIOS_PK.
                    b.HasKey("Cod")
                        .HasName("PLN_USUARIOS_PK");

                    b.HasIndex("EmpresaPredeterminadaCod");

                    // Unique index with an explicitly set database name. Two users cannot share an
                    // IdAutenticacion, and inserting a duplicate fails at the database.
                    b.HasIndex("IdAutenticacion")
                        .IsUnique()
                        .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                    b.ToTable("PLN_USUARIOS", (string)null);
                });

            // Many-to-many join between users and companies; the two-part key stops duplicate
            // links.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    b.Property<string>("UsuarioCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("UsuarioCod", "EmpresaCod")
                        .HasName("PLN_USUARIOS_EMPRESAS_PK");

                    // The key begins with UsuarioCod, so EmpresaCod gets its own index for the
                    // cascade from Empresa.
                    b.HasIndex("EmpresaCod");

                    b.ToTable("PLN_USUARIOS_EMPRESAS", (string)null);
                });

            // Second pass: relationships declared from the dependent side, each with a delete rule
            // and a foreign-key constraint name. Deleting an Escenario or a Tarea removes its
            // activities through the two cascades here.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Actividades")
                        .HasForeignKey("EscenarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                    // One-to-one self-reference. The activity holding SiguienteCod points forward,
                    // and its target sees it through Previa. SetNull cuts the chain instead of
                    // deleting neighbours. Example: with A→B→C, deleting B leaves A with
                    // SiguienteCod null and C with no Previa.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Siguiente")
                        .WithOne("Previa")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "SiguienteCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_ACTIVIDADES_SIGUIENTE_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_TAREA_FK");

                    // Navigation calls name the reference properties on this side; the matching
                    // collections on the principal types are named in the third pass.
                    b.Navigation("Escenario");

                    b.Navigation("Siguiente");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    // Cascade: an activity's load slices go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Cargas")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK");

                    b.Navigation("Actividad");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    // Cascade from Actividad: an activity's chosen options go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Recursos")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                    // NoAction: deleting a TareaRecursoOpcion leaves the rows that chose it in
                    // place, so the database rejects that delete while such rows remain. These
                    // rows are removed through the cascade from their Actividad instead.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", "Opcion")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "NRecurso", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_OPCION_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    // Cascade from Actividad: an activity's subtask times go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Subtareas")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                    // Cascade from TareaSubtarea: taking a subtask off a task also removes each
                    // activity's time for it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Subtarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    // Cascade: deleting a planning deletes its articles, which in turn cascade to
                    // their movements and notices.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Articulos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ARTICULOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    // Optional relationship without IsRequired, yet Cascade: deleting the article
                    // deletes the notices that point at it rather than clearing ArticuloCod. The
                    // Recurso and Tarea links below behave the same way.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Avisos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                    // Required and cascading: an escenario's notices go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Avisos")
                        .HasForeignKey("EscenarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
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
                    // Cascade: a Configuracion takes its categories with it, provided no NoAction
                    // reference to those categories remains.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Categorias")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_CATEGORIAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    // NoAction: a Configuracion still used by a company cannot be deleted until
                    // those companies are moved or removed.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Empresas")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    // Cascade from both the company and the filter: deleting either removes the
                    // company's options for that filter.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Filtros")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK");

                    // Filtro sees these rows as OpcionesDeEmpresa, which sets them apart from its
                    // OpcionesGlobales.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK");

                    b.Navigation("Empresa");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    // Foreign key (FiltroCod, NCampo). It shares FiltroCod with the option link
                    // below, so the field and the option belong to the same filter.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    // Three-column foreign key to the parent company option; cascading, so a
                    // company option takes its field values with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    // Cascade: a planning takes its escenarios, and through them their activities
                    // and notices.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Escenarios")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ESCENARIOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    // Cascade: a Configuracion takes its filters, along with their fields and
                    // options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Filtros")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    // Cascade: deleting a filter removes its fields.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CAMPOS_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    // Cascade: deleting a filter removes its global options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesGlobales")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    // Cascade from the field; deleting the filter reaches this table both through
                    // its fields and through its options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    // Foreign key (FiltroCod, NOpcion) to the global option; it shares FiltroCod
                    // with the field link above.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    // NoAction: a filter still used by any planning cannot be deleted. The
                    // FiltroValor rows, which cascade from Planificacion, have to be gone first.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                    // Cascade: a planning's filter values and their chosen options go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Filtros")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_PLANIFICACION_FK");

                    b.Navigation("Filtro");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    // Cascade: removing a filter value removes its chosen options, and these in
                    // turn cascade to their field values.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "Valor")
                        .WithMany("Opciones")
                        .HasForeignKey("PlanificacionCod", "FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_VALOR_FK");

                    b.Navigation("Valor");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    // NoAction: a filter field with stored planning values cannot be deleted while
                    // those rows exist.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK");

                    // Foreign key (PlanificacionCod, FiltroCod, NOpcion) lines up by position with
                    // FiltroValorOpcion's (PlanificacionCod, FiltroCod, NValor).
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", "Opcion")
                        .WithMany("Campos")
                        .HasForeignKey("PlanificacionCod", "FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    // NoAction: a category that still has groups cannot be deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Grupos")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK");

                    // Cascade: deleting a planning removes its groups and, through them, their
                    // memberships.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Grupos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    // Cascade from both ends: deleting a group or a resource removes their links.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Recursos")
                        .HasForeignKey("GrupoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Grupos")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_RECURSO_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    // Cascade from both ends: deleting a group or a task removes their links.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Tareas")
                        .HasForeignKey("GrupoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Grupos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_TAREA_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    // Cascade: an article's movements go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Movimientos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_MOVIMIENTOS_ARTICULO_FK");

                    b.Navigation("Articulo");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    // Cascade: deleting a Configuracion deletes its plannings and everything they
                    // own.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Planificaciones")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                    // Cascade: deleting a company deletes its plannings.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Planificaciones")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

                    // Escenario is the principal and Planificacion the dependent here; deleting
                    // the applied escenario clears EscenarioAplicadoCod instead of deleting the
                    // planning. The planning also owns its escenarios through the cascade on
                    // Escenario, so the two links run in opposite directions between the same
                    // tables.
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
                    // NoAction: a category that still has resources cannot be deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Recursos")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_RECURSOS_CATEGORIA_FK");

                    // Cascade: a planning's resources go with it, taking their capacities,
                    // notices, group links and task options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Recursos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    // Cascade: a resource's capacity slices go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Capacidades")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_CAPACIDADES_RECURSO_FK");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    // Cascade: a Configuracion takes its subtasks with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Subtareas")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    // NoAction: a category listed in an omission cannot be deleted while that row
                    // exists.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Omisiones")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK");

                    // Cascade: deleting a subtask removes its omissions.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Omisiones")
                        .HasForeignKey("SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    // NoAction: a category with tasks cannot be deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Tareas")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_CATEGORIA_FK");

                    // Cascade: a planning's tasks go with it, along with all their dependents.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Tareas")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    // NoAction: an article consumed by a task cannot be deleted until those rows
                    // are gone; they cascade when the task is deleted.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Consumos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_ARTICULO_FK");

                    // Cascade: a task's consumption rows go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Consumos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    // Both sides cascade, so deleting a task removes every dependency row it
                    // appears in, whether as dependency or as dependent.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependencia")
                        .WithMany("Dependientes")
                        .HasForeignKey("DependenciaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependiente")
                        .WithMany("Dependencias")
                        .HasForeignKey("DependienteCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDIENTE_FK");

                    b.Navigation("Dependencia");

                    b.Navigation("Dependiente");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    // NoAction: an article produced by a task cannot be deleted while those rows
                    // exist.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Productos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_ARTICULO_FK");

                    // Cascade: a task's product rows go with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Productos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    // Cascade: a task's resource slots go with it, taking their options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Recursos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_TAREA_FK");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    // Cascade from Recurso: deleting a resource removes the options naming it.
                    // ActividadRecurso rows that chose those options hold them with NoAction, so
                    // the database refuses the delete while activities still use them.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Opciones")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                    // Foreign key (TareaCod, NRecurso) to the slot; removing a slot removes its
                    // options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", "TareaRecurso")
                        .WithMany("Opciones")
                        .HasForeignKey("TareaCod", "NRecurso")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK");

                    b.Navigation("Recurso");

                    b.Navigation("TareaRecurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    // NoAction: a subtask used by any task cannot be deleted while those rows
                    // exist.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Tareas")
                        .HasForeignKey("SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_SUBTAREA_FK");

                    // Cascade: a task's subtask times go with it, and through ActividadSubtarea so
                    // do the activities' times for them.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Subtareas")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_TAREA_FK");

                    b.Navigation("Subtarea");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    // The relationship is optional, since EmpresaPredeterminadaCod may be NULL, and
                    // its delete behaviour is SetNull. Deleting a company clears the default
                    // company of its users, and only their UsuarioEmpresa links go.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "EmpresaPredeterminada")
                        .WithMany("UsusariosConPredeterminada")
                        .HasForeignKey("EmpresaPredeterminadaCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAPREDETERMINADA_FK");

                    b.Navigation("EmpresaPredeterminada");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    // Cascade from Empresa: deleting a company removes its user links.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Usuarios")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_EMPRESA_FK");

                    // Cascade from Usuario: deleting a user removes the user's company links.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", "Usuario")
                        .WithMany("Empresas")
                        .HasForeignKey("UsuarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_USUARIO_FK");

                    b.Navigation("Empresa");

                    b.Navigation("Usuario");
                });

            // Third pass: navigations on principal types whose relationships were declared above.
            // These calls only name the navigations and add no column or constraint.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Navigation("Cargas");

                    // Previa is the reference end of the one-to-one Siguiente link rather than a
                    // collection, which matches the unique index on SiguienteCod.
                    b.Navigation("Previa");

                    b.Navigation("Recursos");

                    b.Navigation("Subtareas");
                });

            // Names the four collections on Articulo that face the Aviso, TareaConsumo, Movimiento
            // and TareaProducto relationships.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    b.Navigation("Movimientos");

                    b.Navigation("Productos");
                });

            // Names the four collections on Categoria that face its Grupo, SubtareaOmision,
            // Recurso and Tarea relationships.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Navigation("Grupos");

                    b.Navigation("Omisiones");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            // Names the five collections on Configuracion that match the relationships declared
            // for Categoria, Empresa, Filtro, Planificacion and Subtarea.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Navigation("Categorias");

                    b.Navigation("Empresas");

                    b.Navigation("Filtros");

                    b.Navigation("Planificaciones");

                    b.Navigation("Subtareas");
                });

            // UsusariosConPredeterminada is the collection matching Usuario.EmpresaPredeterminada,
            // separate from Usuarios, which goes through UsuarioEmpresa.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Navigation("Filtros");

                    b.Navigation("Planificaciones");

                    b.Navigation("Usuarios");

                    b.Navigation("UsusariosConPredeterminada");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    // Campos is the collection of field values under a company filter option.
                    b.Navigation("Campos");
                });

            // AplicadoEn is the reference end of the one-to-one link from
            // Planificacion.EscenarioAplicado, not a collection.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("AplicadoEn");

                    b.Navigation("Avisos");
                });

            // Names the four collections on Filtro that face FiltroCampo, EmpresaFiltroOpcion,
            // FiltroOpcion and FiltroValor.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Navigation("Campos");

                    b.Navigation("OpcionesDeEmpresa");

                    b.Navigation("OpcionesGlobales");

                    b.Navigation("Valores");
                });

            // A field is reached from three tables: global option values, company option values
            // and planning values.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Navigation("Opciones");

                    b.Navigation("OpcionesDeEmpresa");

                    b.Navigation("Valores");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    // Campos is the collection of field values of one global option.
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    // Opciones is the collection of chosen options under one planning filter
                    // value.
                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    // Campos is the collection of field values of one chosen planning option.
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    // Collections over the two join tables GrupoRecurso and GrupoTarea.
                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            // The six collections on Planificacion whose dependents all cascade from it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Navigation("Articulos");

                    b.Navigation("Escenarios");

                    b.Navigation("Filtros");

                    b.Navigation("Grupos");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            // Names the four collections on Recurso that face Aviso, RecursoCapacidad,
            // GrupoRecurso and TareaRecursoOpcion.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Navigation("Avisos");

                    b.Navigation("Capacidades");

                    b.Navigation("Grupos");

                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    // Omisiones and Tareas face SubtareaOmision and TareaSubtarea.
                    b.Navigation("Omisiones");

                    b.Navigation("Tareas");
                });

            // Dependencias and Dependientes both run through TareaDependencia, one per foreign-key
            // column.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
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
                    // Opciones is the collection of candidate resources of a slot.
                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    // Actividades is the collection of ActividadRecurso rows that chose this
                    // option.
                    b.Navigation("Actividades");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    // Actividades is the collection of ActividadSubtarea rows that refer to this
                    // task-subtask pair.
                    b.Navigation("Actividades");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    // Empresas is the collection of UsuarioEmpresa links on Usuario; its default
                    // company is the separate reference named in the block above.
                    b.Navigation("Empresas");
                });
#pragma warning restore 612, 618
        }
    }
}
