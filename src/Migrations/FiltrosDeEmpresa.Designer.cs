using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    public partial class FiltrosDeEmpresa : Migration
    {
        /// <summary>
        /// This method records what the database model looks like once this migration has been
        /// applied. EF Core compares the next model change against it, so editing it changes what
        /// the next migration will contain. It has no effect on databases this migration has
        /// already updated.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.9");

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // String key marked as generated on add, so EF treats a new entity whose key
                    // is null as one whose key is still to be set, not as one supplied by the
                    // caller.
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // The columns use TEXT, INTEGER and REAL only: bools are stored as INTEGER and
                    // DateTime values as TEXT.
                    b.Property<bool>("Bloqueada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BLOQUEADA");

                    // Foreign key columns with no explicit column name take the property name,
                    // here EscenarioCod.
                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Nullable bounds: a null value means no limit on that side.
                    b.Property<DateTime?>("FinMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMAX");

                    b.Property<DateTime?>("InicioMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMIN");

                    // Null means the activity has no following activity in the chain.
                    b.Property<string>("SiguienteCod")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // The key name is set explicitly, so renaming it in the model changes the
                    // constraint name in the next migration.
                    b.HasKey("Cod")
                        .HasName("PLN_ACTIVIDADES_PK");

                    b.HasIndex("EscenarioCod");

                    // The unique index is what makes Siguiente/Previa one-to-one. SiguienteCod is
                    // nullable, and NULL entries do not collide with each other in a unique index,
                    // so any number of activities can end a chain.
                    b.HasIndex("SiguienteCod")
                        .IsUnique();

                    b.HasIndex("TareaCod");

                    // The null schema argument leaves the table in the default schema.
                    b.ToTable("PLN_ACTIVIDADES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    // The start time is part of the primary key. Because the column type is TEXT,
                    // the stored text form of the DateTime must be identical for two values to
                    // count as the same key.
                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    // One load row per activity and start time. Two loads for the same activity
                    // starting at the same instant collide on the key. Fin and Horas are not part
                    // of the key, so overlapping intervals with different starts are accepted.
                    b.HasKey("ActividadCod", "Inicio")
                        .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                    b.ToTable("PLN_ACTIVIDADES_CARGAS", (string)null);
                });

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

                    // One row per resource slot of an activity. NRecurso is also part of the
                    // option foreign key, so the slot number must exist under the same task in
                    // TareaRecursoOpcion. For example, activity A of task T using slot 2 with
                    // option 1 must match option (T, 2, 1).
                    b.HasKey("ActividadCod", "NRecurso")
                        .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                    // Supports the composite foreign key to TareaRecursoOpcion. The column order
                    // must match that key: TareaCod, NRecurso, NOpcion.
                    b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                    b.ToTable("PLN_ACTIVIDADES_RECURSOS", (string)null);
                });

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

                    // Index in the same column order as the composite foreign key to
                    // TareaSubtarea.
                    b.HasIndex("TareaCod", "SubtareaCod");

                    b.ToTable("PLN_ACTIVIDADES_SUBTAREAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Descripcion is optional, while Nombre and Unidad below are required and
                    // limited to 40 and 20 characters.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // Imagen has no maximum length and is non-Unicode.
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

                    // Every article belongs to one plan and is deleted with it.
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

                    b.ToTable("PLN_ARTICULOS", (string)null);
                });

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

                    // Tipo is limited to 20 non-Unicode characters. The column type is still TEXT,
                    // so the limit is recorded in the model and not in the column type.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Categories belong to a configuration and are deleted with it.
                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // Stored as INTEGER, 0 or 1.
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

                    b.ToTable("PLN_CATEGORIAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Modo, Reglas and Semana are required, non-Unicode and length-limited. Reglas
                    // allows up to 100 characters.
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

                    // Stored as INTEGER, 0 or 1.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required: every company has exactly one configuration.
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

                    b.ToTable("PLN_EMPRESAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Option number within the company and filter. Mapped to column NOPCION.
                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // Company-level options of a filter. NOpcion is numbered per company and
                    // filter, and there is no foreign key to FiltroOpcion. A company's option 1
                    // and the filter's own option 1 are therefore separate rows, and either can
                    // exist without the other.
                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_PK");

                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // NCampo has no explicit column name here, so its column takes the property
                    // name, while FiltroCampo maps it to NCAMPO.
                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // Valor is required and unbounded, so an empty string is accepted but null is
                    // not.
                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Four-part key: one value per field of one company option. A second value for
                    // the same field of the same option is rejected as a duplicate key.
                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

                    // Index matching the (FiltroCod, NCampo) foreign key to FiltroCampo.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Estado and Modo are limited to 20 non-Unicode characters.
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

                    // Required: a scenario always belongs to one plan.
                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    // Concurrency token: EF adds the original VERSION value to the WHERE clause of
                    // every UPDATE and DELETE on this row. If another writer has changed it, no
                    // row matches and SaveChanges throws DbUpdateConcurrencyException. The value
                    // is not generated here, so it only detects conflicts if the code sets a new
                    // Version on every save.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Etiqueta on Filtro is required, with no maximum length or Unicode setting.
                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Stored as INTEGER, 0 or 1.
                    b.Property<bool>("Libre")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LIBRE");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Obligatorio")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OBLIGATORIO");

                    // Plain integer with no range set in the model.
                    b.Property<int>("Seccion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SECCION");

                    b.HasKey("Cod")
                        .HasName("PLN_FILTROS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_FILTROS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    // Fields are numbered within the filter by NCampo.
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NCAMPO");

                    // Upper bounds are nullable, while CantidadMin is not. A field always has a
                    // minimum count, and it may have a maximum.
                    b.Property<int?>("CantidadMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMAX");

                    b.Property<int>("CantidadMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMIN");

                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    // Length bounds are both optional.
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

                    // Stored as INTEGER, 0 or 1.
                    b.Property<bool>("Nullable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NULLABLE");

                    // Patron is limited to 200 Unicode characters.
                    b.Property<string>("Patron")
                        .HasMaxLength(200)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("PATRON");

                    // Optional integer. Null leaves it unset.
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

                    // Bounds are kept as text so they can hold values of any Tipo. They are
                    // optional and unbounded.
                    b.Property<string>("ValorMax")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMAX");

                    b.Property<string>("ValorMin")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMIN");

                    // Two-part key: filter and field number.
                    b.HasKey("FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_CAMPOS_PK");

                    b.ToTable("PLN_FILTROS_CAMPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // Options are numbered within the filter.
                    b.HasKey("FiltroCod", "NOpcion")
                        .HasName("PLN_FILTROS_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_OPCIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    // NCampo has no explicit column name here, so the column takes the property
                    // name.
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

                    // Key is filter, option, field. As in the company variant, FiltroCod is shared
                    // by the link to the field and the link to the option, so an option can only
                    // hold values for fields of its own filter.
                    b.HasKey("FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                    // Index matching the (FiltroCod, NCampo) foreign key to FiltroCampo.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // One row per plan and filter. This holds a plan's choice for a filter, and a
                    // second row for the same pair is rejected.
                    b.HasKey("PlanificacionCod", "FiltroCod")
                        .HasName("PLN_FILTROS_VALORES_PK");

                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_FILTROS_VALORES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorCampo", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // NCampo has no explicit column name here, so the column takes the property
                    // name.
                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // One value per plan, filter and field. FiltroCampo.Repetible is a column on
                    // the field definition, but this key still allows only one value per field and
                    // plan.
                    b.HasKey("PlanificacionCod", "FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_VALORES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_VALORES_CAMPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Groups need both a category and a plan.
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

                    b.ToTable("PLN_GRUPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    // Join row between groups and resources. Its key blocks the same pair from
                    // being listed twice.
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "RecursoCod")
                        .HasName("PLN_GRUPOS_RECURSOS_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    // Join row between groups and tasks. Its key blocks the same pair from being
                    // listed twice.
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "TareaCod")
                        .HasName("PLN_GRUPOS_TAREAS_PK");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_GRUPOS_TAREAS", (string)null);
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

                    // Quantity stored as REAL, with no sign or range rule in the model.
                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    // Concepto is optional and up to 100 Unicode characters.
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

                    b.ToTable("PLN_MOVIMIENTOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Nullable timestamps: null means not yet applied or not yet loaded.
                    b.Property<DateTime?>("Aplicada")
                        .HasColumnType("TEXT")
                        .HasColumnName("APLICADA");

                    b.Property<DateTime?>("Cargada")
                        .HasColumnType("TEXT")
                        .HasColumnName("CARGADA");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Every plan belongs to one company and one configuration.
                    b.Property<string>("EmpresaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Null when no scenario has been applied to the plan.
                    b.Property<string>("EscenarioAplicadoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    // DateOnly values stored as TEXT.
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

                    // Same optimistic concurrency rule as Escenario.Version. A save with a stale
                    // VERSION affects zero rows and throws instead of overwriting the other
                    // writer's changes.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_PLANIFICACIONES_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.HasIndex("EmpresaCod");

                    // This unique index turns the EscenarioAplicado relationship into one-to-one.
                    // Several plans can still have no applied scenario, because NULLs do not
                    // conflict.
                    b.HasIndex("EscenarioAplicadoCod")
                        .IsUnique();

                    b.ToTable("PLN_PLANIFICACIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Resources need a category and a plan. Unlike the other entities here, their
                    // Descripcion is required.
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

                    b.ToTable("PLN_RECURSOS", (string)null);
                });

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

                    // One capacity row per resource and start time, with the same key shape and
                    // caveats as ActividadCarga: intervals are not checked for overlap.
                    b.HasKey("RecursoCod", "Inicio")
                        .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                    b.ToTable("PLN_RECURSOS_CAPACIDADES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Stored as INTEGER, 0 or 1.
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

                    b.ToTable("PLN_SUBTAREAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    // Join row listing which categories a subtask omits.
                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoriaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("SubtareaCod", "CategoriaCod")
                        .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                    b.HasIndex("CategoriaCod");

                    b.ToTable("PLN_SUBTAREAS_OMISIONES", (string)null);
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

                    // Creacion and Plazo are required timestamps stored as TEXT.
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

                    b.Property<DateTime>("Plazo")
                        .HasColumnType("TEXT")
                        .HasColumnName("PLAZO");

                    // Stored as INTEGER, 0 or 1.
                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.HasKey("Cod")
                        .HasName("PLN_TAREAS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_TAREAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    // One consumption per task and article. The quantity is stored as REAL.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    b.Property<string>("DependienteCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("DependenciaCod")
                        .HasColumnType("TEXT");

                    // Key order is dependent first, then dependency. The index on DependenciaCod
                    // covers lookups from the other side.
                    b.HasKey("DependienteCod", "DependenciaCod")
                        .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                    b.HasIndex("DependenciaCod");

                    b.ToTable("PLN_TAREAS_DEPENDENCIASS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    // One product per task and article.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    // Slot number within the task, mapped to column NRECURSO.
                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NRECURSO");

                    // Tipo is required here with no length limit or Unicode setting.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Resource slots of a task are numbered by NRecurso within the task. Options
                    // and activity-resource rows refer to a slot by (TareaCod, NRecurso).
                    b.HasKey("TareaCod", "NRecurso")
                        .HasName("PLN_TAREAS_RECURSOS_PK");

                    b.ToTable("PLN_TAREAS_RECURSOS", (string)null);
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

                    b.Property<double>("Porcentaje")
                        .HasColumnType("REAL")
                        .HasColumnName("PORCENTAJE");

                    b.Property<string>("RecursoCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Options per slot. RecursoCod names the concrete resource, and Porcentaje is
                    // stored as REAL with no range set in the model.
                    b.HasKey("TareaCod", "NRecurso", "NOpcion")
                        .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    // One time entry per task and subtask. Tiempo is stored as REAL.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Required and at most 60 characters. It is the lookup key covered by the
                    // unique index below.
                    b.Property<string>("IdAutenticacion")
                        .IsRequired()
                        .HasMaxLength(60)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("IDAUTENTICACION");

                    // Idioma is optional and up to 10 non-Unicode characters.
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

                    // Unique index with an explicit name. Two users with the same authentication
                    // id are rejected on insert. Keep the name stable, because changing it makes
                    // the next migration drop and recreate the index.
                    b.HasIndex("IdAutenticacion")
                        .IsUnique()
                        .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                    b.ToTable("PLN_USUARIOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    b.Property<string>("UsuarioCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    // One row per user and company. Deleting either side removes the membership.
                    b.HasKey("UsuarioCod", "EmpresaCod")
                        .HasName("PLN_USUARIOS_EMPRESAS_PK");

                    b.HasIndex("EmpresaCod");

                    b.ToTable("PLN_USUARIOS_EMPRESAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // Activities belong to both a scenario and a task. Deleting either one removes
                    // the activity, and through it the activity's loads, resources and subtasks.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Actividades")
                        .HasForeignKey("EscenarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                    // Self-referencing one-to-one link that chains activities: each activity may
                    // name one following activity, and the unique index on SiguienteCod means that
                    // activity has at most one previous activity (Previa). Deleting the following
                    // activity sets SiguienteCod to null instead of deleting the one that points
                    // at it, so the chain breaks at that point and no rows are lost.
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
                    // Loads go with their activity.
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
                    // Activity resources go with their activity.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Recursos")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                    // Composite key to the resource option chosen for this activity. TareaCod is
                    // stored on this row only so that the three-part key of TareaRecursoOpcion
                    // (TareaCod, NRecurso, NOpcion) can be matched. Restrict means an option that
                    // activities still use cannot be deleted until those activity-resource rows
                    // are removed first.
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
                    // Activity subtasks go with their activity.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Subtareas")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                    // Links to the task's subtask entry through (TareaCod, SubtareaCod), not to
                    // Subtarea directly, so the subtask must belong to the activity's own task.
                    // Restrict stops removal of a task-subtask row while activities still refer to
                    // it.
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
                    // Articles go with their plan, and deleting an article removes its movements
                    // and warnings.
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
                    // ArticuloCod, RecursoCod and TareaCod are nullable, so a warning may point to
                    // any of them or to none. When one is set and that row is deleted, the warning
                    // is deleted with it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Avisos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                    // Only the scenario is required. Deleting a scenario removes all of its
                    // warnings.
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
                    // Categories go with their configuration. Groups, resources and tasks that use
                    // a category are restricted from that side.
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
                    // Restrict: a configuration that companies still point at cannot be deleted
                    // until those companies are moved or removed.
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
                    // Deleting a company removes its filter options, and through the next
                    // relationship their field values too.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Filtros")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK");

                    // Deleting a filter also removes every company's options for it.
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
                    // Both foreign keys of this entity share FiltroCod. Because of that, the field
                    // (FiltroCod, NCampo) and the company option (EmpresaCod, FiltroCod, NOpcion)
                    // must belong to the same filter. For example, a value for field 3 of filter F
                    // can only sit under an option of filter F.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    // Removing the company option removes its field values. Removing the field
                    // definition (see the Campo relationship above) removes them as well, so
                    // either parent can delete the row.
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
                    // Scenarios go with their plan and take their activities and warnings with
                    // them.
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
                    // Filters go with their configuration and take their fields and options with
                    // them.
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
                    // Field definitions go with their filter.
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
                    // Options go with their filter.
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
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    // Deleting a filter option removes its field values. Deleting the field
                    // definition removes them too.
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
                    // Restrict: a filter that plans still hold values for cannot be deleted until
                    // those rows are removed. Deleting the plan, by contrast, removes its filter
                    // values (next relationship).
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Filtros")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                    // Plan filter values go with the plan.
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
                    // Restrict: a field definition cannot be deleted while plan values still use
                    // it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_FILTROS_VALORES_CAMPOS_CAMPO_FK");

                    // The shared FiltroCod ties the field value to both the plan's filter row and
                    // a field of that same filter. Deleting the plan's filter row removes its
                    // field values. This constraint keeps the name EF gives it by default because
                    // no name is set here.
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
                    // Restrict on categories: a category still used by groups, resources, tasks or
                    // subtask omissions cannot be deleted until those rows are gone.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Grupos")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK");

                    // Groups go with their plan.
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
                    // Group links go when either the group or the resource is deleted.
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
                    // Group links go when either the group or the task is deleted.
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
                    // Plans point to their configuration with Cascade. Deleting a configuration
                    // removes its plans, while its companies block the delete because of the
                    // Restrict above.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Planificaciones")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                    // Deleting a company removes all of its plans and everything that cascades
                    // from them: scenarios, tasks, resources, groups, articles and filter values.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Planificaciones")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

                    // One-to-one link to the scenario that has been applied to this plan. The
                    // unique index on EscenarioAplicadoCod lets a scenario be the applied one for
                    // at most one plan. Deleting the scenario clears the link instead of deleting
                    // the plan.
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
                    // Resources are restricted by category and deleted with their plan.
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
                    // Capacities go with their resource.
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
                    // Subtasks go with their configuration.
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
                    // Restrict here as well, so an omission keeps its category alive. Deleting the
                    // subtask instead removes the omission.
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
                    // Tasks are restricted by category and deleted with their plan.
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
                    // Restrict: an article referenced as a consumption cannot be deleted while
                    // that row exists. Deleting the task removes the consumption row.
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
                    // Self-referencing many-to-many between tasks through this join row. Deleting
                    // either task removes the join row, so a dependency never outlives one of its
                    // tasks. Nothing in the model stops a task from depending on itself or forming
                    // a cycle.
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
                    // Same rule for products: the article is kept while a task produces it, and
                    // the row goes away with its task.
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
                    // Task resource slots go with their task and take their options with them.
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
                    // Deleting a resource removes the task options that use it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Opciones")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                    // Deleting a task slot removes its options. Options still used by
                    // activity-resource rows are restricted from that side, so such a delete fails
                    // while those rows exist.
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
                    // Restrict: a subtask cannot be deleted while tasks still list it.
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

            // These blocks only declare the collection and inverse navigations for relationships
            // already configured above. They add no columns or constraints.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Navigation("Cargas");

                    // Inverse of Siguiente: the single activity whose SiguienteCod points here, if
                    // there is one.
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
                    // Company-level filter options, declared on Empresa.Filtros.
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

                    // Marked required on the inverse side of the one-to-one link. The foreign key
                    // column EscenarioAplicadoCod itself stays nullable, so the database does not
                    // enforce this.
                    b.Navigation("AplicadoEn")
                        .IsRequired();

                    b.Navigation("Avisos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Navigation("Campos");

                    // Plan values held for this filter, declared on Filtro.Filtros.
                    b.Navigation("Filtros");

                    b.Navigation("Opciones");

                    // Company-level options of this filter.
                    b.Navigation("OpcionesDeEmpresa");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Navigation("Opciones");

                    // Company option values that use this field.
                    b.Navigation("OpcionesDeEmpresa");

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

                    // Filter values chosen for this plan.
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    // Dependencias holds the rows where this task is the dependent, and
                    // Dependientes the rows where it is the dependency.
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
                    b.Navigation("Empresas");
                });
#pragma warning restore 612, 618
        }
    }
}
