/*
 * Makes the PLAZO deadline column of PLN_TAREAS nullable. It also changes the delete rule of two
 * foreign keys on the filter-value option tables from Restrict to Cascade, and Down puts both
 * changes back. A foreign key's delete action is changed by dropping the constraint and adding it
 * again under the same name. For that reason each method drops both keys first, alters the column,
 * then recreates the keys. BuildTargetModel records the whole entity model as it stands once Up
 * has run, and EF Core compares later model changes against that snapshot.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations;

/// <summary>
/// DbContext ties this migration to ContextoPlanner. The Migration id is what EF Core sorts
/// migrations by, applies them in that order, and records in its history table once applied, so it
/// must stay unchanged.
/// </summary>
[DbContext(typeof(ContextoPlanner))]
[Migration("20231006091533_PlazoNullable")]
/// <inheritdoc />
public class PlazoNullable : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// The name must match the constraint already in the database, or the drop fails and Up
		// stops before the column change. Dropping it here lets the matching AddForeignKey below
		// recreate it with ReferentialAction.Cascade.
		migrationBuilder.DropForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES");

		// The second constraint links PLN_FILTROS_VALORES_OPCIONES_CAMPOS to
		// PLN_FILTROS_VALORES_OPCIONES and is dropped for the same reason as the first. Both are
		// gone before the column alteration runs, and neither is restored until after it.
		migrationBuilder.DropForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS");

		// Only nullability changes: the CLR type stays DateTime and the store type stays TEXT, as
		// oldClrType and oldType state. Existing deadlines keep their values, since allowing null
		// asks nothing of old rows. After this step a task may be saved with no deadline, which
		// matches the DateTime? Plazo property in the target model.
		migrationBuilder.AlterColumn<DateTime>(
			name: "PLAZO",
			table: "PLN_TAREAS",
			type: "TEXT",
			nullable: true,
			oldClrType: typeof(DateTime),
			oldType: "TEXT");

		// Recreated with Cascade. Deleting the PLN_FILTROS_VALORES row keyed (P1, F1) now also
		// deletes every option row (P1, F1, n) that points to it, instead of being refused while
		// such options exist. The two-column key mirrors the principal's composite primary key.
		migrationBuilder.AddForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES",
			columns: new[] { "PlanificacionCod", "FiltroCod" },
			principalTable: "PLN_FILTROS_VALORES",
			principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
			onDelete: ReferentialAction.Cascade);

		// Cascade again, which chains with the previous key. Deleting value (P1, F1) removes
		// options (P1, F1, 2), and that in turn removes field rows (P1, F1, 2, k). The dependent
		// column is NOpcion because FiltroValorOpcionCampo gives that property no HasColumnName.
		// The principal column is NOPCION because FiltroValorOpcion maps it explicitly.
		migrationBuilder.AddForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
			columns: new[] { "PlanificacionCod", "FiltroCod", "NOpcion" },
			principalTable: "PLN_FILTROS_VALORES_OPCIONES",
			principalColumns: new[] { "PlanificacionCod", "FiltroCod", "NOPCION" },
			onDelete: ReferentialAction.Cascade);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// Down mirrors Up. It first drops the two cascading constraints by name so they can be
		// recreated with Restrict after PLAZO is made non-null again.
		migrationBuilder.DropForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES");

		// Same constraint name as in Up, now dropped from the option-fields table so its Restrict
		// form can be added at the end of Down.
		migrationBuilder.DropForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS");

		// Turns PLAZO back into a required column. defaultValue is midnight on 1 January of year 1
		// with unspecified kind, the same value as DateTime.MinValue and the value an unset
		// non-nullable DateTime holds. oldNullable true tells the provider what state it is
		// leaving.
		migrationBuilder.AlterColumn<DateTime>(
			name: "PLAZO",
			table: "PLN_TAREAS",
			type: "TEXT",
			nullable: false,
			defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
			oldClrType: typeof(DateTime),
			oldType: "TEXT",
			oldNullable: true);

		// Restores Restrict. With it, deleting a PLN_FILTROS_VALORES row that still has option
		// rows is rejected by the database, so the options must be deleted first.
		migrationBuilder.AddForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES",
			columns: new[] { "PlanificacionCod", "FiltroCod" },
			principalTable: "PLN_FILTROS_VALORES",
			principalColumns: new[] { "PlanificacionCod", "FiltroCod" },
			onDelete: ReferentialAction.Restrict);

		// Restores Restrict on the option-fields key, so an option row with field rows can't be
		// deleted until those rows are removed. Together with the previous key, a filter value
		// then has to be cleared bottom-up: fields, then options, then the value.
		migrationBuilder.AddForeignKey(
			name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK",
			table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
			columns: new[] { "PlanificacionCod", "FiltroCod", "NOpcion" },
			principalTable: "PLN_FILTROS_VALORES_OPCIONES",
			principalColumns: new[] { "PlanificacionCod", "FiltroCod", "NOPCION" },
			onDelete: ReferentialAction.Restrict);
	}

	/// <inheritdoc />
	protected override void BuildTargetModel(ModelBuilder modelBuilder)
	{
#pragma warning disable 612, 618
		modelBuilder
			.HasAnnotation("ProductVersion", "6.0.9");

		// The snapshot is written in three passes over the entities. The first pass declares
		// properties, keys, indexes and table names. The second, starting at the next Actividad
		// block, declares relationships. The last declares the collection and inverse navigations
		// on principal types. Types are referenced by name string, so this snapshot does not
		// depend on the entity classes compiling.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
			{
				// Every Cod key marked ValueGeneratedOnAdd is a string in TEXT. Because the key is
				// generated, EF Core treats an entity whose Cod is still unset as new when it is
				// attached or updated, rather than as an existing row.
				b.Property<string>("Cod")
					.ValueGeneratedOnAdd()
					.HasColumnType("TEXT")
					.HasColumnName("COD");

				b.Property<bool>("Bloqueada")
					.HasColumnType("INTEGER")
					.HasColumnName("BLOQUEADA");

				// A required string without HasColumnName maps to a NOT NULL column named
				// EscenarioCod. The same pattern applies to every other foreign-key property here
				// that lacks an explicit uppercase column name.
				b.Property<string>("EscenarioCod")
					.IsRequired()
					.HasColumnType("TEXT");

				// FinMax, FinMin, InicioMax and InicioMin are all nullable, so an activity may
				// carry any subset of these bounds. Nothing in the model relates them to each
				// other or checks that a minimum is not after its maximum.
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

				// SiguienteCod is optional and, through the unique index below and the
				// self-relationship later, links an activity to at most one following activity. A
				// null value means the activity has no successor.
				b.Property<string>("SiguienteCod")
					.HasColumnType("TEXT");

				// Booleans such as Subcontratada and Bloqueada are stored in INTEGER columns,
				// holding 0 for false and 1 for true.
				b.Property<bool>("Subcontratada")
					.HasColumnType("INTEGER")
					.HasColumnName("SUBCONTRATADA");

				b.Property<string>("TareaCod")
					.IsRequired()
					.HasColumnType("TEXT");

				b.HasKey("Cod")
					.HasName("PLN_ACTIVIDADES_PK");

				b.HasIndex("EscenarioCod");

				// With this unique index, two activities can't name the same successor. If A and B
				// both set SiguienteCod to C, the second insert fails, which keeps each chain of
				// activities linear.
				b.HasIndex("SiguienteCod")
					.IsUnique();

				b.HasIndex("TareaCod");

				b.ToTable("PLN_ACTIVIDADES");
			});

		// Each load row is identified by its activity and its start time. An activity can hold
		// loads starting at 08:00 and at 12:00, but a second load at 08:00 for the same activity
		// breaks the primary key. No extra index is declared because ActividadCod already leads
		// the key.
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

				b.HasKey("ActividadCod", "Inicio")
					.HasName("PLN_ACTIVIDADES_CARGAS_PK");

				b.ToTable("PLN_ACTIVIDADES_CARGAS");
			});

		// The key is (ActividadCod, NRecurso), so an activity has one row per resource number.
		// NOpcion together with TareaCod picks which option of that task resource the activity
		// uses.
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

				b.HasKey("ActividadCod", "NRecurso")
					.HasName("PLN_ACTIVIDADES_RECURSOS_PK");

				// This index covers the three-column foreign key to TareaRecursoOpcion. EF Core
				// adds an index for each foreign key whose columns don't already lead the primary
				// key.
				b.HasIndex("TareaCod", "NRecurso", "NOpcion");

				b.ToTable("PLN_ACTIVIDADES_RECURSOS");
			});

		// Activity subtasks are keyed by activity and subtask, and Tiempo holds a REAL amount per
		// pair. The separate TareaCod is needed because the row points to a TareaSubtarea, whose
		// key is (TareaCod, SubtareaCod).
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

				// Covers the composite foreign key (TareaCod, SubtareaCod) to
				// PLN_TAREAS_SUBTAREAS. That pair is not a prefix of this table's own key, so it
				// gets its own index.
				b.HasIndex("TareaCod", "SubtareaCod");

				b.ToTable("PLN_ACTIVIDADES_SUBTAREAS");
			});

		// Articles belong to one planning through PlanificacionCod. Nombre and Unidad are
		// required, while Descripcion, Extra and Imagen may be null.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
			{
				b.Property<string>("Cod")
					.ValueGeneratedOnAdd()
					.HasColumnType("TEXT")
					.HasColumnName("COD");

				// Maximum lengths such as 40 and 20 are recorded in the model as metadata
				// alongside the TEXT type. Nombre shares the 40 limit, and Unidad is capped at 20.
				b.Property<string>("Descripcion")
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("DESCRIPCION");

				b.Property<string>("Extra")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				// Imagen is marked non-Unicode, like the Tipo, Modo, Estado and Reglas strings
				// elsewhere. Free-text fields such as Nombre and Extra are marked Unicode.
				b.Property<string>("Imagen")
					.IsUnicode(false)
					.HasColumnType("TEXT")
					.HasColumnName("IMAGEN");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.Property<string>("PlanificacionCod")
					.IsRequired()
					.HasColumnType("TEXT");

				b.Property<string>("Unidad")
					.IsRequired()
					.HasMaxLength(20)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("UNIDAD");

				b.HasKey("Cod")
					.HasName("PLN_ARTICULOS_PK");

				b.HasIndex("PlanificacionCod");

				b.ToTable("PLN_ARTICULOS");
			});

		// A notice always belongs to a scenario. ArticuloCod, RecursoCod and TareaCod are
		// optional, so one notice can refer to an article, a resource, a task, any mix of them, or
		// none.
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

				// One index per optional foreign key, plus EscenarioCod below it. Each supports
				// lookups and the cascade deletes declared later for that key.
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

				b.Property<string>("ConfiguracionCod")
					.IsRequired()
					.HasColumnType("TEXT");

				b.Property<string>("Extra")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<bool>("Grupal")
					.HasColumnType("INTEGER")
					.HasColumnName("GRUPAL");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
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

		// Configuracion has no foreign keys of its own. Categories, companies, filters, plannings
		// and subtasks all point to it, as the relationship pass below shows.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.Property<bool>("Particion")
					.HasColumnType("INTEGER")
					.HasColumnName("PARTICION");

				// Reglas is required and limited to 100 non-Unicode characters. Escenario carries
				// a field of the same shape under the same name.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.HasKey("Cod")
					.HasName("PLN_EMPRESAS_PK");

				b.HasIndex("ConfiguracionCod");

				b.ToTable("PLN_EMPRESAS");
			});

		// One row per (company, filter, option number), so a company can hold several numbered
		// options for the same filter. EmpresaCod leads the key, so only FiltroCod needs its own
		// index.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
			{
				b.Property<string>("EmpresaCod")
					.HasColumnType("TEXT");

				b.Property<string>("FiltroCod")
					.HasColumnType("TEXT");

				b.Property<int>("NOpcion")
					.HasColumnType("INTEGER")
					.HasColumnName("NOPCION");

				b.HasKey("EmpresaCod", "FiltroCod", "NOpcion")
					.HasName("PLN_EMPRESAS_FILTROS_OPCIONES_PK");

				b.HasIndex("FiltroCod");

				b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES");
			});

		// Option fields extend the option key with NCampo. For example, (E1, F1, 2, 3) is field 3
		// of option 2 of filter F1 for company E1. FiltroCod also appears in the foreign key to
		// FiltroCampo, so one column serves both relationships.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.Property<string>("Valor")
					.IsRequired()
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("VALOR");

				b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
					.HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

				// Indexes the (FiltroCod, NCampo) foreign key to PLN_FILTROS_CAMPOS. That pair
				// isn't a leading part of this table's key, so it needs its own index.
				b.HasIndex("FiltroCod", "NCampo");

				b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS");
			});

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
					.IsUnicode(true)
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

				// Version is a concurrency token. EF Core adds its original value to the WHERE
				// clause of updates and deletes, and if no row matches because another writer
				// changed Version first, SaveChanges throws DbUpdateConcurrencyException.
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

		// CantidadMin is a required integer, while CantidadMax is nullable, so a filter may store
		// no upper count. Libre, Repetible and Seccion are stored alongside them as plain columns.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
			{
				b.Property<string>("Cod")
					.ValueGeneratedOnAdd()
					.HasColumnType("TEXT")
					.HasColumnName("COD");

				b.Property<int?>("CantidadMax")
					.HasColumnType("INTEGER")
					.HasColumnName("CANTIDADMAX");

				b.Property<int>("CantidadMin")
					.HasColumnType("INTEGER")
					.HasColumnName("CANTIDADMIN");

				b.Property<string>("ConfiguracionCod")
					.IsRequired()
					.HasColumnType("TEXT");

				// Etiqueta is required but has no explicit column name or length, so it maps to a
				// NOT NULL TEXT column named Etiqueta.
				b.Property<string>("Etiqueta")
					.IsRequired()
					.HasColumnType("TEXT");

				b.Property<bool>("Libre")
					.HasColumnType("INTEGER")
					.HasColumnName("LIBRE");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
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

		// Filter fields are numbered within their filter by NCampo, so the key (F1, 1), (F1, 2)
		// lists the fields of filter F1. The nullable LongitudMin, LongitudMax and Precision may
		// each be absent, and ValorMin and ValorMax are stored as TEXT.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
			{
				b.Property<string>("FiltroCod")
					.HasColumnType("TEXT");

				b.Property<int>("NCampo")
					.HasColumnType("INTEGER")
					.HasColumnName("NCAMPO");

				b.Property<string>("Etiqueta")
					.IsRequired()
					.IsUnicode(true)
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				// The property named Nullable is an ordinary bool stored in the INTEGER column
				// NULLABLE. It does not make this mapping nullable.
				b.Property<bool>("Nullable")
					.HasColumnType("INTEGER")
					.HasColumnName("NULLABLE");

				// Patron is optional and limited to 200 Unicode characters.
				b.Property<string>("Patron")
					.HasMaxLength(200)
					.IsUnicode(true)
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

				b.Property<string>("ValorMax")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("VALORMAX");

				b.Property<string>("ValorMin")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("VALORMIN");

				b.HasKey("FiltroCod", "NCampo")
					.HasName("PLN_FILTROS_CAMPOS_PK");

				b.ToTable("PLN_FILTROS_CAMPOS");
			});

		// Global options of a filter, numbered by NOpcion within FiltroCod. Company-specific
		// options live separately in PLN_EMPRESAS_FILTROS_OPCIONES.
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

		// Field values of a global option, keyed (FiltroCod, NOpcion, NCampo). Both Nombre and
		// Valor are required.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.Property<string>("Valor")
					.IsRequired()
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("VALOR");

				b.HasKey("FiltroCod", "NOpcion", "NCampo")
					.HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

				// Covers the (FiltroCod, NCampo) foreign key to FiltroCampo. The (FiltroCod,
				// NOpcion) key to FiltroOpcion already leads the primary key, so it needs no
				// separate index.
				b.HasIndex("FiltroCod", "NCampo");

				b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS");
			});

		// A filter value records that a planning uses a filter, one row per (PlanificacionCod,
		// FiltroCod) pair. The index on FiltroCod serves the foreign key to PLN_FILTROS, which
		// doesn't lead the key.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
			{
				b.Property<string>("PlanificacionCod")
					.HasColumnType("TEXT");

				b.Property<string>("FiltroCod")
					.HasColumnType("TEXT");

				b.HasKey("PlanificacionCod", "FiltroCod")
					.HasName("PLN_FILTROS_VALORES_PK");

				b.HasIndex("FiltroCod");

				b.ToTable("PLN_FILTROS_VALORES");
			});

		// Options chosen for a planning's filter value. No index is declared because the foreign
		// key (PlanificacionCod, FiltroCod) is exactly the leading part of the key.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
			{
				b.Property<string>("PlanificacionCod")
					.HasColumnType("TEXT");

				b.Property<string>("FiltroCod")
					.HasColumnType("TEXT");

				b.Property<int>("NOpcion")
					.HasColumnType("INTEGER")
					.HasColumnName("NOPCION");

				b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion")
					.HasName("PLN_FILTROS_VALORES_OPCIONES_PK");

				b.ToTable("PLN_FILTROS_VALORES_OPCIONES");
			});

		// Here NOpcion has no HasColumnName, so its column is NOpcion. This is why Up and Down
		// name the dependent column NOpcion but the principal column NOPCION.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
			{
				b.Property<string>("PlanificacionCod")
					.HasColumnType("TEXT");

				b.Property<string>("FiltroCod")
					.HasColumnType("TEXT");

				b.Property<int>("NOpcion")
					.HasColumnType("INTEGER");

				b.Property<int>("NCampo")
					.HasColumnType("INTEGER");

				b.Property<string>("Valor")
					.IsRequired()
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("VALOR");

				b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion", "NCampo")
					.HasName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK");

				// Indexes the Restrict foreign key to PLN_FILTROS_CAMPOS. The cascading key to the
				// option row reuses the leading three key columns.
				b.HasIndex("FiltroCod", "NCampo");

				b.ToTable("PLN_FILTROS_VALORES_OPCIONES_CAMPOS");
			});

		// Groups belong to one planning and one category, and both keys are required. Nombre is
		// required, while Descripcion, Extra and Imagen are optional.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("DESCRIPCION");

				b.Property<string>("Extra")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<string>("Imagen")
					.IsUnicode(false)
					.HasColumnType("TEXT")
					.HasColumnName("IMAGEN");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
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

		// Pure join table between groups and resources; the composite key stops the same resource
		// being added to a group twice. The index on RecursoCod serves lookups from the resource
		// side.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
			{
				b.Property<string>("GrupoCod")
					.HasColumnType("TEXT");

				b.Property<string>("RecursoCod")
					.HasColumnType("TEXT");

				b.HasKey("GrupoCod", "RecursoCod")
					.HasName("PLN_GRUPOS_RECURSOS_PK");

				b.HasIndex("RecursoCod");

				b.ToTable("PLN_GRUPOS_RECURSOS");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
			{
				b.Property<string>("GrupoCod")
					.HasColumnType("TEXT");

				b.Property<string>("TareaCod")
					.HasColumnType("TEXT");

				b.HasKey("GrupoCod", "TareaCod")
					.HasName("PLN_GRUPOS_TAREAS_PK");

				b.HasIndex("TareaCod");

				b.ToTable("PLN_GRUPOS_TAREAS");
			});

		// A stock movement of an article. Cantidad is a REAL and Fecha a required date, so sign
		// and meaning of the quantity are left to the code that writes it.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("CONCEPTO");

				b.Property<string>("Extra")
					.IsUnicode(true)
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

		// A planning belongs to one configuration and one company. It may point to an applied
		// scenario, and the Aplicada and Cargada timestamps may be null.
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

				b.Property<string>("EscenarioAplicadoCod")
					.HasColumnType("TEXT");

				b.Property<string>("Estado")
					.IsRequired()
					.HasMaxLength(20)
					.IsUnicode(false)
					.HasColumnType("TEXT")
					.HasColumnName("ESTADO");

				// Inicio and Fin are DateOnly values stored as TEXT, so they carry no time-of-day
				// component, unlike the DateTime columns elsewhere.
				b.Property<DateOnly>("Fin")
					.HasColumnType("TEXT")
					.HasColumnName("FIN");

				b.Property<DateOnly>("Inicio")
					.HasColumnType("TEXT")
					.HasColumnName("INICIO");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				// Same concurrency-token rule as on Escenario: a stale Version makes the update or
				// delete affect no row, and EF Core reports a concurrency failure.
				b.Property<string>("Version")
					.IsConcurrencyToken()
					.IsRequired()
					.HasColumnType("TEXT")
					.HasColumnName("VERSION");

				b.HasKey("Cod")
					.HasName("PLN_PLANIFICACIONES_PK");

				b.HasIndex("ConfiguracionCod");

				b.HasIndex("EmpresaCod");

				// Unique, so two plannings can't point at the same applied scenario. Plannings
				// with no applied scenario leave this column null.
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

				b.Property<string>("Descripcion")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("DESCRIPCION");

				b.Property<string>("Extra")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<string>("Imagen")
					.IsUnicode(false)
					.HasColumnType("TEXT")
					.HasColumnName("IMAGEN");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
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

		// Capacities are keyed by resource and start time, the same shape as activity loads. A
		// resource can't have two capacity rows starting at the same instant.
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

				b.ToTable("PLN_RECURSOS_CAPACIDADES");
			});

		// Subtasks belong to one configuration. Ajustable and Tipo are stored as a flag and a
		// short non-Unicode code.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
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

		// Marks a subtask as omitted for a category, with one row per pair. The key prevents the
		// same pair appearing twice.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
			{
				b.Property<string>("SubtareaCod")
					.HasColumnType("TEXT");

				b.Property<string>("CategoriaCod")
					.HasColumnType("TEXT");

				b.HasKey("SubtareaCod", "CategoriaCod")
					.HasName("PLN_SUBTAREAS_OMISIONES_PK");

				b.HasIndex("CategoriaCod");

				b.ToTable("PLN_SUBTAREAS_OMISIONES");
			});

		// Tasks belong to one planning and one category. Creacion is a required DateTime, while
		// Plazo is nullable.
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("DESCRIPCION");

				b.Property<string>("Extra")
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("EXTRA");

				b.Property<string>("Imagen")
					.IsUnicode(false)
					.HasColumnType("TEXT")
					.HasColumnName("IMAGEN");

				b.Property<string>("Nombre")
					.IsRequired()
					.HasMaxLength(40)
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.Property<string>("PlanificacionCod")
					.IsRequired()
					.HasColumnType("TEXT");

				// DateTime? here is the state Up produces. If this snapshot and the PLAZO
				// alteration disagreed, the next generated migration would try to change the
				// column again.
				b.Property<DateTime?>("Plazo")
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

		// Consumed articles per task, with a REAL quantity. The key allows one row per article for
		// each task, so two consumptions of one article must be merged into one Cantidad.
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

				b.ToTable("PLN_TAREAS_CONSUMOS");
			});

		// Each row (DependienteCod, DependenciaCod) links two tasks through two foreign keys to
		// PLN_TAREAS. The key stops the same pair from being stored twice.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
			{
				b.Property<string>("DependienteCod")
					.HasColumnType("TEXT");

				b.Property<string>("DependenciaCod")
					.HasColumnType("TEXT");

				b.HasKey("DependienteCod", "DependenciaCod")
					.HasName("PLN_TAREAS_DEPENDENCIASS_PK");

				b.HasIndex("DependenciaCod");

				b.ToTable("PLN_TAREAS_DEPENDENCIASS");
			});

		// Produced articles per task, shaped like consumptions: one row per (task, article) with a
		// REAL quantity.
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

				b.ToTable("PLN_TAREAS_PRODUCTOS");
			});

		// Resource slots of a task, numbered by NRecurso. Tipo is required but has no length limit
		// or explicit column name.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
			{
				b.Property<string>("TareaCod")
					.HasColumnType("TEXT");

				b.Property<int>("NRecurso")
					.HasColumnType("INTEGER")
					.HasColumnName("NRECURSO");

				b.Property<string>("Tipo")
					.IsRequired()
					.HasColumnType("TEXT");

				b.HasKey("TareaCod", "NRecurso")
					.HasName("PLN_TAREAS_RECURSOS_PK");

				b.ToTable("PLN_TAREAS_RECURSOS");
			});

		// Options for filling a task's resource slot. For example, (T1, 1, 2) is option 2 of slot
		// 1 of task T1, and it names a concrete resource in RecursoCod along with a Porcentaje.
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

				b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES");
			});

		// Links a task to a subtask with a REAL Tiempo. Activity subtasks point to these rows
		// through (TareaCod, SubtareaCod).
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

				b.ToTable("PLN_TAREAS_SUBTAREAS");
			});

		// Users are keyed by Cod. Nombre and IdAutenticacion are required, while Idioma and Imagen
		// are optional.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
			{
				b.Property<string>("Cod")
					.ValueGeneratedOnAdd()
					.HasColumnType("TEXT")
					.HasColumnName("COD");

				b.Property<string>("IdAutenticacion")
					.IsRequired()
					.HasMaxLength(60)
					.IsUnicode(true)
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
					.IsUnicode(true)
					.HasColumnType("TEXT")
					.HasColumnName("NOMBRE");

				b.HasKey("Cod")
					.HasName("PLN_USUARIOS_PK");

				// Unique, so no two users can share an authentication id, and registering an
				// existing id fails at the database. The index name is given explicitly and so
				// does not follow the naming convention.
				b.HasIndex("IdAutenticacion")
					.IsUnique()
					.HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

				b.ToTable("PLN_USUARIOS");
			});

		// Join table between users and companies, with one row per pair. The index on EmpresaCod
		// serves lookups from the company side.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
			{
				b.Property<string>("UsuarioCod")
					.HasColumnType("TEXT");

				b.Property<string>("EmpresaCod")
					.HasColumnType("TEXT");

				b.HasKey("UsuarioCod", "EmpresaCod")
					.HasName("PLN_USUARIOS_EMPRESAS_PK");

				b.HasIndex("EmpresaCod");

				b.ToTable("PLN_USUARIOS_EMPRESAS");
			});

		// Relationship pass. Each HasOne names the principal type and the navigation, and OnDelete
		// fixes the delete rule used both by EF Core change tracking and by the constraint a
		// migration would create. Deleting a scenario or a task removes its activities.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
			{
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
					.WithMany("Actividades")
					.HasForeignKey("EscenarioCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

				// One-to-one self-reference. If the next activity is deleted, the previous
				// activity's SiguienteCod is set to null rather than the previous activity being
				// deleted, so the chain is cut at that point.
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
				// Loads cascade from their activity: deleting activity A1 removes every (A1,
				// start) load row.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
					.WithMany("Cargas")
					.HasForeignKey("ActividadCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK");

				b.Navigation("Actividad");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
			{
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
					.WithMany("Recursos")
					.HasForeignKey("ActividadCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

				// Restrict means a task resource option can't be deleted while any activity
				// resource row still points to it by (TareaCod, NRecurso, NOpcion).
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
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
					.WithMany("Subtareas")
					.HasForeignKey("ActividadCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

				// Restrict again: a task subtask row in use by any activity blocks its own
				// deletion. The activity side still cascades, so deleting the activity clears
				// these rows.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Subtarea")
					.WithMany("Actividades")
					.HasForeignKey("TareaCod", "SubtareaCod")
					.OnDelete(DeleteBehavior.Restrict)
					.IsRequired()
					.HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

				b.Navigation("Actividad");

				b.Navigation("Subtarea");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
			{
				// Articles cascade from their planning, so removing a planning removes its
				// articles, and through their own cascades their notices and movements.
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
				// These optional keys cascade. Deleting an article, resource or task deletes the
				// notices that point to it instead of setting the key to null.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
					.WithMany("Avisos")
					.HasForeignKey("ArticuloCod")
					.OnDelete(DeleteBehavior.Cascade)
					.HasConstraintName("PLN_AVISOS_ARTICULO_FK");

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
				// Unlike categories, filters and subtasks, companies restrict their configuration.
				// A configuration still used by any company can't be deleted.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
					.WithMany("Empresas")
					.HasForeignKey("ConfiguracionCod")
					.OnDelete(DeleteBehavior.Restrict)
					.IsRequired()
					.HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK");

				b.Navigation("Configuracion");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
			{
				// Company options cascade from both the company and the filter, so deleting either
				// one removes the option rows that mention it.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
					.WithMany("Filtros")
					.HasForeignKey("EmpresaCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK");

				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
					.WithMany("OpcionesDeEmpresa")
					.HasForeignKey("FiltroCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK");

				b.Navigation("Empresa");

				b.Navigation("Filtro");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
			{
				// This row reaches the filter twice: through the field key (FiltroCod, NCampo) and
				// through the option key (EmpresaCod, FiltroCod, NOpcion). Both keys share the
				// FiltroCod column, so the two always name the same filter.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
					.WithMany("OpcionesDeEmpresa")
					.HasForeignKey("FiltroCod", "NCampo")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", "FiltroOpcion")
					.WithMany("Campos")
					.HasForeignKey("EmpresaCod", "FiltroCod", "NOpcion")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

				b.Navigation("Campo");

				b.Navigation("FiltroOpcion");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
			{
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
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
					.WithMany("OpcionesGlobales")
					.HasForeignKey("FiltroCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK");

				b.Navigation("Filtro");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
			{
				// Same shared-FiltroCod shape as the company version. Deleting the field
				// definition or the global option removes these value rows.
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
				// A filter in use by any planning's filter value can't be deleted. Deleting the
				// planning, however, cascades and removes its filter values.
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

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
			{
				// Cascade here matches the constraint Up recreates, so the model and the database
				// agree after Up. Down restores Restrict in the database only; this snapshot is
				// unchanged by it.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "Valor")
					.WithMany("Opciones")
					.HasForeignKey("PlanificacionCod", "FiltroCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_VALOR_FK");

				b.Navigation("Valor");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
			{
				// Field definitions restrict: a FiltroCampo that some planning has stored a value
				// for can't be deleted.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
					.WithMany("Valores")
					.HasForeignKey("FiltroCod", "NCampo")
					.OnDelete(DeleteBehavior.Restrict)
					.IsRequired()
					.HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK");

				// Cascades, matching the second constraint Up recreates, so removing a value
				// option removes its field values.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", "Opcion")
					.WithMany("Campos")
					.HasForeignKey("PlanificacionCod", "FiltroCod", "NOpcion")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK");

				b.Navigation("Campo");

				b.Navigation("Opcion");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
			{
				// Categories in use by a group can't be deleted. Groups still cascade from their
				// planning.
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
				// Both sides of the group-resource link cascade, so deleting either a group or a
				// resource removes the link rows.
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
				// Movements cascade from their article.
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
				// Plannings cascade from both their configuration and their company, which removes
				// everything hanging below the planning as well.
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

				// Deleting the applied scenario clears EscenarioAplicadoCod instead of deleting
				// the planning. Together with the unique index, a scenario is applied in at most
				// one planning.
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
				// Categories restrict resources, just as they do for groups and tasks. A category
				// with resources stays until those resources are gone.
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
				// Capacities cascade from their resource.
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
				// Deleting a subtask removes its omissions, but a category that still has omission
				// rows can't be deleted.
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
				// Tasks block deletion of their category, and cascade from their planning.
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
				// An article consumed by any task can't be deleted. Deleting the task removes its
				// consumptions.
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
				// Both task references cascade, so deleting task B removes every dependency row
				// where B is either the dependent or the dependency.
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
				// An article produced by any task can't be deleted. Deleting the task removes its
				// product rows.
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
				// Resource slots cascade from their task.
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
				// Options cascade from both the resource and the slot. Because activity resources
				// restrict these options, a database delete of a resource or task slot fails while
				// an activity still uses one of the affected options.
				b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
					.WithMany("Opciones")
					.HasForeignKey("RecursoCod")
					.OnDelete(DeleteBehavior.Cascade)
					.IsRequired()
					.HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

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
				// A subtask used by any task can't be deleted. Deleting the task removes its
				// task-subtask rows.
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
				// Deleting either the company or the user removes their link rows.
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

		// Final pass: the collection and inverse navigations on the principal types. These
		// complete each relationship declared above, so both ends can be navigated.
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
				b.Navigation("Filtros");

				b.Navigation("Planificaciones");

				b.Navigation("Usuarios");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
			{
				b.Navigation("Campos");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
			{
				b.Navigation("Actividades");

				// AplicadoEn is the inverse of the planning's EscenarioAplicado navigation, and in
				// the snapshot it carries the IsRequired mark.
				b.Navigation("AplicadoEn")
					.IsRequired();

				b.Navigation("Avisos");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
			{
				b.Navigation("Campos");

				b.Navigation("OpcionesDeEmpresa");

				b.Navigation("OpcionesGlobales");

				b.Navigation("Valores");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
			{
				b.Navigation("Opciones");

				b.Navigation("OpcionesDeEmpresa");

				b.Navigation("Valores");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
			{
				b.Navigation("Campos");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
			{
				b.Navigation("Opciones");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
			{
				b.Navigation("Campos");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
			{
				b.Navigation("Recursos");

				b.Navigation("Tareas");
			});

		// Every collection listed here belongs to a relationship that cascades from the planning,
		// so they are the rows a planning delete removes directly.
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
				b.Navigation("Avisos");

				b.Navigation("Capacidades");

				b.Navigation("Grupos");

				b.Navigation("Opciones");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
			{
				b.Navigation("Omisiones");

				b.Navigation("Tareas");
			});

		// Dependencias and Dependientes both run over PLN_TAREAS_DEPENDENCIASS. One follows
		// DependienteCod and the other follows DependenciaCod, giving a task both its
		// prerequisites and its followers.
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
				b.Navigation("Opciones");
			});

		// Activity resources that chose a given option. While this collection is not empty, the
		// Restrict key above blocks deleting that option.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
			{
				b.Navigation("Actividades");
			});

		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
			{
				b.Navigation("Actividades");
			});

		// The user's company links, the inverse of UsuarioEmpresa.Usuario.
		modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
			{
				b.Navigation("Empresas");
			});
#pragma warning restore 612, 618
	}
}
