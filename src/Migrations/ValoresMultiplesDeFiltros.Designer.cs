using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    public partial class ValoresMultiplesDeFiltros : Migration
    {
        /// <summary>
        /// Describes the whole model as it stands after this migration. EF Core diffs the next
        /// model against it, so it must match the entity configuration exactly.
        /// </summary>
        protected override void BuildTargetModel (ModelBuilder modelBuilder)
        {
            // Records the EF Core tooling version used for this model description.
            modelBuilder.HasAnnotation("ProductVersion", "6.0.9");

            // Activity of a scenario. Cod is the key and is produced on add. For string keys that
            // is normally a client-side value.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                b.Property<bool>("Bloqueada")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BLOQUEADA");

                // Required, so every activity belongs to a scenario.
                b.Property<string>("EscenarioCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<DateTime?>("FinMax")
                    .HasColumnType("TEXT")
                    .HasColumnName("FINMAX");

                b.Property<DateTime?>("InicioMin")
                    .HasColumnType("TEXT")
                    .HasColumnName("INICIOMIN");

                // Optional. Null marks the last activity of a chain.
                b.Property<string>("SiguienteCod")
                    .HasColumnType("TEXT");

                b.Property<bool>("Subcontratada")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SUBCONTRATADA");

                b.Property<string>("TareaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Cod")
                    .HasName("PLN_ACTIVIDADES_PK");

                b.HasIndex("EscenarioCod");
                // Unique, so two activities can never name the same successor. SQLite allows
                // several NULLs in a unique index, so any number of activities may have no
                // successor. Making this index non-unique would turn the one-to-one
                // Siguiente/Previa pair into a one-to-many relation.
                b.HasIndex("SiguienteCod")
                    .IsUnique();
                b.HasIndex("TareaCod");

                b.ToTable("PLN_ACTIVIDADES");
            });

            // Hour loads of an activity over time intervals.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("ActividadCod")
                    .HasColumnType("TEXT");

                // The DateTime key is stored as TEXT, so equality in the key depends on the exact
                // text written. The same instant written in another format would count as a
                // different key.
                b.Property<DateTime>("Inicio")
                    .HasColumnType("TEXT")
                    .HasColumnName("INICIO");

                b.Property<DateTime>("Fin")
                    .HasColumnType("TEXT")
                    .HasColumnName("FIN");

                b.Property<double>("Horas")
                    .HasColumnType("REAL")
                    .HasColumnName("HORAS");

                // Load rows of an activity are keyed by start time. Two loads cannot start at the
                // same moment for one activity. Fin is not part of the key, and nothing here
                // checks that intervals do not overlap.
                b.HasKey("ActividadCod", "Inicio")
                    .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                b.ToTable("PLN_ACTIVIDADES_CARGAS");
            });

            // Chosen resource option for each resource slot of an activity.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("ActividadCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NRecurso")
                    .HasColumnType("INTEGER");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER");

                // Copy of the owning task's code, kept here so the composite foreign key to
                // TareaRecursoOpcion can be built. It is separate from the task reached through
                // ActividadCod, and the schema does not force the two to match.
                b.Property<string>("TareaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // One row per resource slot of an activity. NRecurso repeats the slot number of
                // TareaRecurso, and NOpcion records which option of that slot was chosen.
                b.HasKey("ActividadCod", "NRecurso")
                    .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                // Matches the three-column foreign key to PLN_TAREAS_RECURSOS_OPCIONES, in the
                // same column order as that table's primary key.
                b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                b.ToTable("PLN_ACTIVIDADES_RECURSOS");
            });

            // Time spent by an activity on each subtask of its task.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("ActividadCod")
                    .HasColumnType("TEXT");

                b.Property<string>("SubtareaCod")
                    .HasColumnType("TEXT");

                // Redundant with the activity's own task. It exists only to form the composite
                // foreign key to PLN_TAREAS_SUBTAREAS.
                b.Property<string>("TareaCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<double>("Tiempo")
                    .HasColumnType("REAL")
                    .HasColumnName("TIEMPO");

                b.HasKey("ActividadCod", "SubtareaCod")
                    .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                // Serves the composite foreign key to PLN_TAREAS_SUBTAREAS and keeps that key's
                // column order.
                b.HasIndex("TareaCod", "SubtareaCod");

                b.ToTable("PLN_ACTIVIDADES_SUBTAREAS");
            });

            // Article of a plan. Name and unit are required with bounded length, while
            // description, extra data and image are optional.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // The length is recorded in the model, but SQLite TEXT does not enforce it. Any
                // limit has to be checked in code.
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

                b.Property<string>("Unidad")
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("UNIDAD");

                b.HasKey("Cod")
                    .HasName("PLN_ARTICULOS_PK");

                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_ARTICULOS");
            });

            // Warning of a scenario, optionally tied to an article, resource or task.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Limited to 20 non-Unicode characters in the model. SQLite stores it as TEXT
                // either way.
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

                b.ToTable("PLN_AVISOS");
            });

            // Category of a configuration. Tipo and Grupal are required flags and codes.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_CATEGORIAS");
            });

            // Configuration shared by companies and plans.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Up to 100 characters of rules text. Scenarios carry their own Reglas of the same
                // size.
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

                b.ToTable("PLN_CONFIGURACIONES");
            });

            // Company. It is required to have a configuration.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_EMPRESAS");
            });

            // Option a company sets for a filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("EmpresaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                // Company-specific options for a filter, numbered per company and filter. This is
                // separate from the global options in PLN_FILTROS_OPCIONES.
                b.HasKey("EmpresaCod", "FiltroCod", "NOpcion")
                    .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_PK");

                b.HasIndex("FiltroCod");

                b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES");
            });

            // Field value of a company's filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("EmpresaCod")
                    .HasColumnType("TEXT");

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

                // Four-part key. One value per field within each company option of a filter.
                b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
                    .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

                // Covers the (FiltroCod, NCampo) foreign key to the field definitions.
                b.HasIndex("FiltroCod", "NCampo");

                b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS");
            });

            // Scenario of a plan, with its own state, mode and rules.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Concurrency token. An update or delete checks the stored VERSION and fails if
                // another writer changed it first. Code that saves a scenario must set a new value
                // for the check to detect anything.
                b.Property<string>("Version")
                    .IsConcurrencyToken()
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VERSION");

                b.HasKey("Cod")
                    .HasName("PLN_ESCENARIOS_PK");

                b.HasIndex("PlanificacionCod");

                b.ToTable("PLN_ESCENARIOS");
            });

            // Filter definition of a configuration.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Nullable maximum; null leaves the upper bound open. The minimum is required and
                // cannot be null.
                b.Property<int?>("CantidadMax")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CANTIDADMAX");

                b.Property<int>("CantidadMin")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CANTIDADMIN");

                b.Property<string>("ConfiguracionCod")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Required, but no column name is set, so the column takes the property name.
                b.Property<string>("Etiqueta")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<bool>("Libre")
                    .HasColumnType("INTEGER")
                    .HasColumnName("LIBRE");

                b.Property<string>("Nombre")
                    .IsRequired()
                    .HasMaxLength(40)
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("NOMBRE");

                b.Property<bool>("Repetible")
                    .HasColumnType("INTEGER")
                    .HasColumnName("REPETIBLE");

                b.Property<int>("Seccion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SECCION");

                b.HasKey("Cod")
                    .HasName("PLN_FILTROS_PK");

                b.HasIndex("ConfiguracionCod");

                b.ToTable("PLN_FILTROS");
            });

            // Field of a filter, with type, bounds and pattern for validation.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NCampo")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NCAMPO");

                b.Property<string>("Etiqueta")
                    .IsRequired()
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("ETIQUETA");

                // Length and value bounds are all optional. Null means no limit.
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

                // Whether the field may be left empty. The stored Valor columns themselves are
                // non-null.
                b.Property<bool>("Nullable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NULLABLE");

                // Optional pattern of up to 200 characters. How it is applied is decided outside
                // this model.
                b.Property<string>("Patron")
                    .HasMaxLength(200)
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("PATRON");

                b.Property<int?>("Precision")
                    .HasColumnType("INTEGER")
                    .HasColumnName("PRECISION");

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .HasColumnType("TEXT")
                    .HasColumnName("TIPO");

                // Bounds are stored as text whatever the field Tipo is, so compare them according
                // to that type, not as strings.
                b.Property<string>("ValorMax")
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALORMAX");

                b.Property<string>("ValorMin")
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALORMIN");

                // Field definitions are numbered by NCampo within their filter. Every table that
                // stores field values refers to a field by (FiltroCod, NCampo), so renumbering a
                // field would orphan or move values.
                b.HasKey("FiltroCod", "NCampo")
                    .HasName("PLN_FILTROS_CAMPOS_PK");

                b.ToTable("PLN_FILTROS_CAMPOS");
            });

            // Global option of a filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                // Global options of a filter, numbered by NOpcion within the filter.
                b.HasKey("FiltroCod", "NOpcion")
                    .HasName("PLN_FILTROS_OPCIONES_PK");

                b.ToTable("PLN_FILTROS_OPCIONES");
            });

            // Field value of a global filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Required, so an option field holding no value needs some stored representation
                // other than NULL.
                b.Property<string>("Valor")
                    .IsRequired()
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALOR");

                // One value per field within each global option of a filter.
                b.HasKey("FiltroCod", "NOpcion", "NCampo")
                    .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                // Covers the (FiltroCod, NCampo) foreign key, which the primary key cannot serve.
                b.HasIndex("FiltroCod", "NCampo");

                b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS");
            });

            // A plan's entry for a filter. Its options and field values hang below it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("PlanificacionCod")
                    .HasColumnType("TEXT");

                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                // At most one value row per plan and filter. Several values for one filter are
                // held as options under this row, not as repeated rows.
                b.HasKey("PlanificacionCod", "FiltroCod")
                    .HasName("PLN_FILTROS_VALORES_PK");

                // FiltroCod is second in the primary key, so the foreign key to filters needs its
                // own index.
                b.HasIndex("FiltroCod");

                b.ToTable("PLN_FILTROS_VALORES");
            });

            // One option chosen for a filter within a plan.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("PlanificacionCod")
                    .HasColumnType("TEXT");

                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NOPCION");

                // NOpcion numbers the options within one plan's filter. The key only demands
                // uniqueness, and nothing here requires the numbers to be contiguous or to start
                // at any value.
                b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion")
                    .HasName("PLN_FILTROS_VALORES_OPCIONES_PK");

                b.ToTable("PLN_FILTROS_VALORES_OPCIONES");
            });

            // One field value of a plan's filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("PlanificacionCod")
                    .HasColumnType("TEXT");

                b.Property<string>("FiltroCod")
                    .HasColumnType("TEXT");

                // No column name is set, so the column takes the property name, unlike the NOPCION
                // columns of the sibling option tables.
                b.Property<int>("NOpcion")
                    .HasColumnType("INTEGER");

                b.Property<int>("NCampo")
                    .HasColumnType("INTEGER");

                // Required. Read with the field's Nullable flag for how an absent value is stored.
                b.Property<string>("Valor")
                    .IsRequired()
                    .IsUnicode()
                    .HasColumnType("TEXT")
                    .HasColumnName("VALOR");

                // Four-part key. Within one option of one plan's filter, each field number holds
                // exactly one value. A second value for the same field needs a new NOpcion.
                b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion", "NCampo")
                    .HasName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK");

                // Covers the (FiltroCod, NCampo) foreign key to the field definitions. FiltroCod
                // also leads the primary key, but only in second position, so it could not serve
                // this lookup.
                b.HasIndex("FiltroCod", "NCampo");

                b.ToTable("PLN_FILTROS_VALORES_OPCIONES_CAMPOS");
            });

            // Group within a plan, belonging to a category.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_GRUPOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("GrupoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("RecursoCod")
                    .HasColumnType("TEXT");

                // Joins groups and resources. A pair appears once, and deleting either side
                // cascades.
                b.HasKey("GrupoCod", "RecursoCod")
                    .HasName("PLN_GRUPOS_RECURSOS_PK");

                b.HasIndex("RecursoCod");

                b.ToTable("PLN_GRUPOS_RECURSOS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("GrupoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                // Joins groups and tasks, with the same once-only, cascading rule.
                b.HasKey("GrupoCod", "TareaCod")
                    .HasName("PLN_GRUPOS_TAREAS_PK");

                b.HasIndex("TareaCod");

                b.ToTable("PLN_GRUPOS_TAREAS");
            });

            // Stock movement of an article. The quantity is a REAL, and its sign is not
            // constrained here.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_MOVIMIENTOS");
            });

            // Plan of a company under a configuration. It holds articles, scenarios, filter
            // values, groups, resources and tasks.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("Cod")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("TEXT")
                    .HasColumnName("COD");

                // Nullable timestamps. Null means the step has not happened.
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

                // Optional. Null means no scenario has been applied.
                b.Property<string>("EscenarioAplicadoCod")
                    .HasColumnType("TEXT");

                b.Property<string>("Estado")
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .HasColumnType("TEXT")
                    .HasColumnName("ESTADO");

                // DateOnly is stored as TEXT. Date-only plan bounds sort correctly as text only if
                // every row uses the same format.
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

                // Concurrency token, working as it does on scenarios. A save that changes the plan
                // without changing VERSION will not catch concurrent edits.
                b.Property<string>("Version")
                    .IsConcurrencyToken()
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("VERSION");

                b.HasKey("Cod")
                    .HasName("PLN_PLANIFICACIONES_PK");

                b.HasIndex("ConfiguracionCod");
                b.HasIndex("EmpresaCod");
                // Unique, but the column is nullable, so any number of plans may have no applied
                // scenario. It is the applied scenario itself that may not repeat across plans.
                b.HasIndex("EscenarioAplicadoCod")
                    .IsUnique();

                b.ToTable("PLN_PLANIFICACIONES");
            });

            // Resource of a plan, in a category. Unlike on articles, Descripcion is required here.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_RECURSOS");
            });

            // Hours of capacity of a resource over time intervals.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("RecursoCod")
                    .HasColumnType("TEXT");

                // Same TEXT storage of the DateTime key as activity loads.
                b.Property<DateTime>("Inicio")
                    .HasColumnType("TEXT")
                    .HasColumnName("INICIO");

                b.Property<DateTime>("Fin")
                    .HasColumnType("TEXT")
                    .HasColumnName("FIN");

                b.Property<double>("Horas")
                    .HasColumnType("REAL")
                    .HasColumnName("HORAS");

                // Capacity rows of a resource are keyed by start time, in the same way as activity
                // loads. Equal starts collide, and overlaps are not checked.
                b.HasKey("RecursoCod", "Inicio")
                    .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                b.ToTable("PLN_RECURSOS_CAPACIDADES");
            });

            // Subtask defined at configuration level and reused by tasks.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_SUBTAREAS");
            });

            // Marks a subtask as omitted for a category.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("SubtareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("CategoriaCod")
                    .HasColumnType("TEXT");

                // A subtask can be omitted for a category once at most.
                b.HasKey("SubtareaCod", "CategoriaCod")
                    .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                b.HasIndex("CategoriaCod");

                b.ToTable("PLN_SUBTAREAS_OMISIONES");
            });

            // Task of a plan, in a category, with a creation time and a deadline.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                b.ToTable("PLN_TAREAS");
            });

            // Article quantity consumed by a task.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("ArticuloCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Cantidad")
                    .HasColumnType("REAL")
                    .HasColumnName("CANTIDAD");

                // At most one consumption row per task and article. Quantities must be combined,
                // not added as repeated rows.
                b.HasKey("TareaCod", "ArticuloCod")
                    .HasName("PLN_TAREAS_CONSUMOS_PK");

                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_TAREAS_CONSUMOS");
            });

            // Dependency between two tasks. Dependiente waits on Dependencia.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("DependienteCod")
                    .HasColumnType("TEXT");

                b.Property<string>("DependenciaCod")
                    .HasColumnType("TEXT");

                // Key pair, so the same dependency is stored once. The reverse pair is a different
                // row.
                b.HasKey("DependienteCod", "DependenciaCod")
                    .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                b.HasIndex("DependenciaCod");

                // The table name carries a doubled S. It must match the existing table and
                // constraint names exactly.
                b.ToTable("PLN_TAREAS_DEPENDENCIASS");
            });

            // Article quantity produced by a task.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("ArticuloCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Cantidad")
                    .HasColumnType("REAL")
                    .HasColumnName("CANTIDAD");

                // At most one product row per task and article.
                b.HasKey("TareaCod", "ArticuloCod")
                    .HasName("PLN_TAREAS_PRODUCTOS_PK");

                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_TAREAS_PRODUCTOS");
            });

            // Resource slot of a task. The candidate resources for the slot are listed as options.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<int>("NRecurso")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NRECURSO");

                // Required and unbounded. No column name is set, unlike the TIPO columns of other
                // tables.
                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Resource slots are numbered per task. NRecurso is shared by the option and
                // activity tables that refer to a slot.
                b.HasKey("TareaCod", "NRecurso")
                    .HasName("PLN_TAREAS_RECURSOS_PK");

                b.ToTable("PLN_TAREAS_RECURSOS");
            });

            // Candidate resource for a task slot, with a percentage.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Options of a task's resource slot are numbered by NOpcion. Each option names one
                // resource and a Porcentaje, and nothing here limits that value to any range.
                b.HasKey("TareaCod", "NRecurso", "NOpcion")
                    .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                b.HasIndex("RecursoCod");

                b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES");
            });

            // Subtask assigned to a task, with its time.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("TareaCod")
                    .HasColumnType("TEXT");

                b.Property<string>("SubtareaCod")
                    .HasColumnType("TEXT");

                b.Property<double>("Tiempo")
                    .HasColumnType("REAL")
                    .HasColumnName("TIEMPO");

                // One time entry per subtask within a task.
                b.HasKey("TareaCod", "SubtareaCod")
                    .HasName("PLN_TAREAS_SUBTAREAS_PK");

                b.HasIndex("SubtareaCod");

                b.ToTable("PLN_TAREAS_SUBTAREAS");
            });

            // User, identified for sign-in by IdAutenticacion.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

                // Optional language code, at most 10 non-Unicode characters.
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

                // One user per authentication id. The index name is set explicitly so that it
                // stays the same whatever the entity's name.
                b.HasIndex("IdAutenticacion")
                    .IsUnique()
                    .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                b.ToTable("PLN_USUARIOS");
            });

            // Link between a user and a company.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<string>("UsuarioCod")
                    .HasColumnType("TEXT");

                b.Property<string>("EmpresaCod")
                    .HasColumnType("TEXT");

                // Many-to-many between users and companies. Deleting either side removes the link
                // row only.
                b.HasKey("UsuarioCod", "EmpresaCod")
                    .HasName("PLN_USUARIOS_EMPRESAS_PK");

                b.HasIndex("EmpresaCod");

                b.ToTable("PLN_USUARIOS_EMPRESAS");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Activities belong to a scenario and also to a task. Deleting either one deletes
                // the activity, together with its loads, resources and subtask times.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                    .WithMany("Actividades")
                    .HasForeignKey("EscenarioCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                // Self-reference that chains activities one after another. With the unique index
                // on SiguienteCod, at most one activity can point to any given successor, so each
                // activity has at most one predecessor ("Previa"). SetNull means deleting the
                // successor leaves its predecessor in place with a null link, so the chain is cut
                // rather than the predecessor being deleted.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                    .WithMany("Cargas")
                    .HasForeignKey("ActividadCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK");

                b.Navigation("Actividad");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                    .WithMany("Recursos")
                    .HasForeignKey("ActividadCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                // The activity's resource row points at a specific option of a task's resource
                // slot, through the composite key (TareaCod, NRecurso, NOpcion). Restrict stops
                // that option from being deleted while any activity still uses it. Deleting a task
                // cascades to its options and also to its activities, so both paths must resolve
                // in one delete.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", "Opcion")
                    .WithMany("Actividades")
                    .HasForeignKey("TareaCod", "NRecurso", "NOpcion")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_OPCION_FK");

                b.Navigation("Actividad");
                b.Navigation("Opcion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                    .WithMany("Subtareas")
                    .HasForeignKey("ActividadCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                // Links to the task-subtask pair by (TareaCod, SubtareaCod), not to the subtask
                // alone. Restrict prevents removing a subtask from a task while an activity still
                // holds time against it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Subtarea")
                    .WithMany("Actividades")
                    .HasForeignKey("TareaCod", "SubtareaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

                b.Navigation("Actividad");
                b.Navigation("Subtarea");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                    .WithMany("Articulos")
                    .HasForeignKey("PlanificacionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ARTICULOS_PLANIFICACION_FK");

                b.Navigation("Planificacion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The article, resource and task links on a warning are optional. A warning may
                // concern any one of them, or none, and deleting the one it refers to deletes the
                // warning.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                    .WithMany("Avisos")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                // Every warning belongs to a scenario and goes when the scenario goes.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a configuration cascades to its categories. That delete can still fail
                // if the categories are held by tasks, resources, groups or omissions through
                // Restrict links.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Categorias")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_CATEGORIAS_CONFIGURACION_FK");

                b.Navigation("Configuracion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Restrict, so a configuration cannot be deleted while any company uses it. This
                // holds even though its plans, filters, categories and subtasks would cascade.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Empresas")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK");

                b.Navigation("Configuracion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a company drops its filter options and, through them, their field
                // values.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                    .WithMany("Filtros")
                    .HasForeignKey("EmpresaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK");

                // Deleting a filter also drops every company's options for it.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                    .WithMany("OpcionesDeEmpresa")
                    .HasForeignKey("FiltroCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK");

                b.Navigation("Empresa");
                b.Navigation("Filtro");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A field definition cascades to the company option values stored for it. Removing
                // a field from a filter therefore silently drops the company values for that
                // field.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                    .WithMany("OpcionesDeEmpresa")
                    .HasForeignKey("FiltroCod", "NCampo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                // A company's option for a filter owns its field values. Deleting the option
                // removes them.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", "FiltroOpcion")
                    .WithMany("Campos")
                    .HasForeignKey("EmpresaCod", "FiltroCod", "NOpcion")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                b.Navigation("Campo");
                b.Navigation("FiltroOpcion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                    .WithMany("Escenarios")
                    .HasForeignKey("PlanificacionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_ESCENARIOS_PLANIFICACION_FK");

                b.Navigation("Planificacion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Filtros")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_CONFIGURACION_FK");

                b.Navigation("Configuracion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                    .WithMany("Campos")
                    .HasForeignKey("FiltroCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_CAMPOS_FILTRO_FK");

                b.Navigation("Filtro");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a filter cascades to its global options, then to their field values.
                // Plan values for the filter block the delete through the Restrict link on
                // FiltroValor.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                    .WithMany("OpcionesGlobales")
                    .HasForeignKey("FiltroCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK");

                b.Navigation("Filtro");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a field definition removes the global option values for that field.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                    .WithMany("Opciones")
                    .HasForeignKey("FiltroCod", "NCampo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                // Global options of a filter own their field values and cascade with them.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", "FiltroOpcion")
                    .WithMany("Campos")
                    .HasForeignKey("FiltroCod", "NOpcion")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                b.Navigation("Campo");
                b.Navigation("FiltroOpcion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Restrict, so a filter definition cannot be deleted while any plan has values for
                // it. Deleting the plan cascades and removes the value rows.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                    .WithMany("Valores")
                    .HasForeignKey("FiltroCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                    .WithMany("Filtros")
                    .HasForeignKey("PlanificacionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_PLANIFICACION_FK");

                b.Navigation("Filtro");
                b.Navigation("Planificacion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A plan's filter value now holds several options, numbered by NOpcion. Restrict
                // here means the options must be removed before their FiltroValor row, unlike most
                // parent links in this model, which cascade.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "Valor")
                    .WithMany("Opciones")
                    .HasForeignKey("PlanificacionCod", "FiltroCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_VALOR_FK");

                b.Navigation("Valor");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Ties a stored value to the field definition it fills, through (FiltroCod,
                // NCampo). Restrict prevents deleting a field definition that any plan still has
                // values for. The company and global option fields cascade on the same key
                // instead.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                    .WithMany("Valores")
                    .HasForeignKey("FiltroCod", "NCampo")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK");

                // Each field value belongs to one option of one filter value, through
                // (PlanificacionCod, FiltroCod, NOpcion). Restrict means options with field values
                // cannot be deleted directly. Delete order must be field values, then options,
                // then the filter value.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", "Opcion")
                    .WithMany("Campos")
                    .HasForeignKey("PlanificacionCod", "FiltroCod", "NOpcion")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired()
                    .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK");

                b.Navigation("Campo");
                b.Navigation("Opcion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Restrict, so a category with groups cannot be deleted. Groups are removed only
                // through their plan.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                    .WithMany("Movimientos")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_MOVIMIENTOS_ARTICULO_FK");

                b.Navigation("Articulo");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Plans cascade from their configuration, but the plan's company blocks deletion
                // of a configuration still in use by that company. The delete only goes through
                // once no company refers to the configuration.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Planificaciones")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                // Deleting a company deletes its plans, and with them everything that cascades
                // from the plans.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                    .WithMany("Planificaciones")
                    .HasForeignKey("EmpresaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

                // One-to-one link from a plan to the scenario applied to it. The unique index on
                // EscenarioAplicadoCod means a scenario can be the applied scenario of at most one
                // plan. SetNull clears the link when that scenario is deleted, so the plan itself
                // stays. Scenarios also cascade from the plan through PlanificacionCod, so this
                // gives two delete paths between the same two tables.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "EscenarioAplicado")
                    .WithOne("AplicadoEn")
                    .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "EscenarioAplicadoCod")
                    .OnDelete(DeleteBehavior.SetNull)
                    .HasConstraintName("PLN_PLANIFICACIONES_ESCENARIOAPLICADO_FK");

                b.Navigation("Configuracion");
                b.Navigation("Empresa");
                b.Navigation("EscenarioAplicado");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Resources block deletion of their category.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                    .WithMany("Capacidades")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_RECURSOS_CAPACIDADES_RECURSO_FK");

                b.Navigation("Recurso");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                    .WithMany("Subtareas")
                    .HasForeignKey("ConfiguracionCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_SUBTAREAS_CONFIGURACION_FK");

                b.Navigation("Configuracion");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Omissions block deletion of their category, but go away when their subtask is
                // deleted.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Tasks block deletion of their category.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // An article used as a task consumption cannot be deleted until that consumption
                // row is removed. Deleting the task removes the row.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both ends of a dependency cascade, so deleting either task removes the edge.
                // Nothing here prevents a task from depending on itself or forming a cycle.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // An article produced by a task cannot be deleted while that product row exists.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                    .WithMany("Recursos")
                    .HasForeignKey("TareaCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_RECURSOS_TAREA_FK");

                b.Navigation("Tarea");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a resource removes every task option that names it. An activity that
                // chose such an option then blocks the delete through the Restrict link from
                // PLN_ACTIVIDADES_RECURSOS.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                    .WithMany("Opciones")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                // A slot owns its options and cascades to them.
                b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", "TareaRecurso")
                    .WithMany("Opciones")
                    .HasForeignKey("TareaCod", "NRecurso")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK");

                b.Navigation("Recurso");
                b.Navigation("TareaRecurso");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A subtask assigned to any task cannot be deleted. Removing the task first
                // cascades the assignment away.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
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

            // Collection and inverse navigations. They are declared after all relationships so
            // that both ends already exist.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Cargas");

                b.Navigation("Previa");

                b.Navigation("Recursos");

                b.Navigation("Subtareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Avisos");

                b.Navigation("Consumos");

                b.Navigation("Movimientos");

                b.Navigation("Productos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Grupos");

                b.Navigation("Omisiones");

                b.Navigation("Recursos");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Categorias");

                b.Navigation("Empresas");

                b.Navigation("Filtros");

                b.Navigation("Planificaciones");

                b.Navigation("Subtareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Filtros");

                b.Navigation("Planificaciones");

                b.Navigation("Usuarios");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Campos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Actividades");

                // Marked required on the scenario side of the one-to-one with
                // Planificacion.EscenarioAplicadoCod.
                b.Navigation("AplicadoEn")
                    .IsRequired();

                b.Navigation("Avisos");
            });

            // Field definitions, company options, global options and plan values all hang from the
            // filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Campos");

                b.Navigation("OpcionesDeEmpresa");

                b.Navigation("OpcionesGlobales");

                b.Navigation("Valores");
            });

            // The three collections of values that use this field, one for each kind of option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Opciones");

                b.Navigation("OpcionesDeEmpresa");

                b.Navigation("Valores");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Campos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Campos");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Recursos");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Articulos");

                b.Navigation("Escenarios");

                b.Navigation("Filtros");

                b.Navigation("Grupos");

                b.Navigation("Recursos");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Avisos");

                b.Navigation("Capacidades");

                b.Navigation("Grupos");

                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Omisiones");

                b.Navigation("Tareas");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Opciones");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Actividades");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Actividades");
            });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("Empresas");
            });
        }
    }
}
