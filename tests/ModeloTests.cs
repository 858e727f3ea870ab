/*
 * Each test works on a planner graph built by Planificacion(). Guarda saves it in one scope, and
 * the test then reads or changes it in new scopes, so the values come from the database and not
 * from instances a context already tracks. xUnit creates a new instance of the class per test, so
 * every test gets a fresh Anfitrion and its own file, which Dispose deletes. Between them the
 * tests cover dates, cast enums, rule arrays, JSON dictionaries, decimals, version tokens and the
 * delete rules.
 */
using Dalrazo.Planner.Api.Abstracciones.Modelos;
using Dalrazo.Planner.Api.Repositorios.Contextos;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Planner.Api.Repositorios.Tests
{
    /// <summary>
    /// The planner data model on a database made by the migrations, through the context that
    /// Modulo registers; each test opens its own scopes on one migrated file.
    /// </summary>
    public sealed class ModeloTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so Proveedor already exists when
        /// the constructor migrates.
        /// </summary>
        private readonly Anfitrion anfitrion = new();

        public ModeloTests()
        {
            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            // The migrating scope is disposed at once, so its context tracks nothing that a test
            // could later read.
            ambito.ServiceProvider.GetRequiredService<ContextoPlanner>().Database.Migrate();
        }

        public void Dispose() => anfitrion.Dispose();

        [Fact]
        public void UnaPlanificacionSeGuardaYSeLeeIgualEnOtroAmbito()
        {
            // Saved in its own scope; the read below uses a fresh context, so every value is
            // loaded from the file.
            Guarda(Planificacion());

            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // The Include chains load each navigation the asserts read; Single also checks that
            // exactly one plan was saved.
            Planificacion leida = contexto.Set<Planificacion>()
                .Include(p => p.Empresa!.Configuracion).Include(p => p.Escenarios).Include(p => p.Recursos)
                .Include(p => p.Tareas).ThenInclude(t => t.Dependencias)
                .Include(p => p.Tareas).ThenInclude(t => t.Categoria)
                .Include(p => p.Tareas).ThenInclude(t => t.Actividades).ThenInclude(a => a.Siguiente)
                .Single();

            Assert.Equal(new DateOnly(2024, 1, 1), leida.Inicio);
            Assert.Equal(new DateOnly(2024, 12, 31), leida.Fin);
            Assert.Equal(new DateTime(2024, 1, 2, 8, 30, 0), leida.Cargada);
            Assert.Null(leida.Aplicada);
            // A cast number, because the enum has no named members.
            Assert.Equal((EstadoPlanificacion)2, leida.Estado);
            // The fixed Guid must come back unchanged from its column.
            Assert.Equal(Version, leida.Version);
            Configuracion configuracion = leida.Empresa!.Configuracion!;
            Assert.Equal(("Empresa", "Configuración"), (leida.Empresa.Nombre, configuracion.Nombre));
            Assert.Equal(((ModoCalculo)1, (TipoSemana)3, true), (configuracion.Modo, configuracion.Semana, configuracion.Particion));
            // The array must come back with the same elements in the same order: 1, then 4.
            Assert.Equal([(ReglaCalculo)1, (ReglaCalculo)4], configuracion.Reglas);
            Escenario escenario = Assert.Single(leida.Escenarios);
            Assert.Equal(((ModoCalculo)2, (EstadoEscenario)1, Version), (escenario.Modo, escenario.Estado, escenario.Version));
            Assert.Equal([(ReglaCalculo)3], escenario.Reglas);
            Assert.Equal("Recurso", Assert.Single(leida.Recursos).Nombre);

            // Tasks are found by code because the order of the loaded collection is not relied on.
            Tarea t1 = leida.Tareas.Single(t => t.Cod == "T1"), t2 = leida.Tareas.Single(t => t.Cod == "T2");
            Assert.Equal(new Dictionary<string, string> { ["color"] = "rojo", ["orden"] = "1" }, t1.Extra);
            // T2 was saved without Extra, so it must read back as null, not as an empty
            // dictionary.
            Assert.Null(t2.Extra);
            Assert.Equal((new DateTime(2024, 3, 1), (DateTime?)new DateTime(2024, 3, 15), true), (t1.Creacion, t1.Plazo, t1.Subcontratada));
            Assert.Equal(((TipoCategoria)2, true), (t1.Categoria!.Tipo, t1.Categoria.Grupal));
            // T2's single dependency row points at T1 by code.
            Assert.Equal("T1", Assert.Single(t2.Dependencias).DependenciaCod);
            Actividad a1 = Assert.Single(t1.Actividades), a2 = Assert.Single(t2.Actividades);
            // Assert.Same holds because one context gives one instance per key: a1.Siguiente and
            // T2's activity are the same object.
            Assert.Same(a2, a1.Siguiente);
            // InicioMin is nullable; .Value throws if the column came back empty.
            Assert.Equal((new DateTime(2024, 3, 1, 8, 0, 0), true), (a1.InicioMin!.Value, a1.Bloqueada));
        }

        [Fact]
        public void LosDecimalesConservanSuValorYSeComparanEnConsultas()
        {
            Planificacion planificacion = Planificacion();
            Articulo articulo = new() { Cod = "A1", Nombre = "Tornillo", Unidad = "ud", Planificacion = planificacion };
            // Consumos and Productos both go on the first task in the list, and both reference the
            // same article.
            Tarea tarea = planificacion.Tareas.First();
            tarea.Consumos.Add(new TareaConsumo { Articulo = articulo, Cantidad = 2.75m });
            tarea.Productos.Add(new TareaProducto { Articulo = articulo, Cantidad = 0.5m });
            Guarda(planificacion);

            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // The stored value must read back as exactly 2.75.
            Assert.Equal(2.75m, contexto.Set<TareaConsumo>().Single().Cantidad);
            // These comparisons run inside the query, so they test ordering by value in the
            // database: 2.75 > 2.5 counts one row and 2.75 > 3 counts none.
            Assert.Equal(1, contexto.Set<TareaConsumo>().Count(c => c.Cantidad > 2.5m));
            Assert.Equal(0, contexto.Set<TareaConsumo>().Count(c => c.Cantidad > 3m));
            // The 0.5 product passes the < 1 filter in the database and still reads back as 0.5.
            Assert.Equal(0.5m, contexto.Set<TareaProducto>().Where(p => p.Cantidad < 1m).Select(p => p.Cantidad).Single());
        }

        [Fact]
        public void LasColumnasJsonGuardanNulosDiccionariosYCambiosDentroDeEllos()
        {
            Guarda(Planificacion());

            using (IServiceScope ambito = anfitrion.Proveedor.CreateScope())
            {
                ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
                // Changes a key inside the loaded dictionary without replacing it, so the save
                // only writes this if change tracking compares the dictionary's contents rather
                // than its reference.
                contexto.Set<Tarea>().Single(t => t.Cod == "T1").Extra!["color"] = "azul";
                // Replaces T2's null Extra with a new dictionary, moving the column from NULL to a
                // value.
                contexto.Set<Tarea>().Single(t => t.Cod == "T2").Extra = new() { ["nuevo"] = "sí" };
                contexto.SaveChanges();
            }

            using (IServiceScope ambito = anfitrion.Proveedor.CreateScope())
            {
                ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
                // color was changed and orden kept, so the whole edited dictionary was written
                // back.
                Assert.Equal(new Dictionary<string, string> { ["color"] = "azul", ["orden"] = "1" }, contexto.Set<Tarea>().Single(t => t.Cod == "T1").Extra);
                Assert.Equal(new Dictionary<string, string> { ["nuevo"] = "sí" }, contexto.Set<Tarea>().Single(t => t.Cod == "T2").Extra);
                // A null dictionary is a SQL NULL, not the text "null".
                Assert.Null(contexto.Set<Empresa>().Single().Extra);
                // The count runs in SQL, so e.Extra == null must match a stored NULL.
                Assert.Equal(1, contexto.Set<Empresa>().Count(e => e.Extra == null));
            }
        }

        [Fact]
        public void ElTokenDeVersionRechazaElSegundoCambioDeLaMismaFila()
        {
            Guarda(Planificacion());

            // Each call throws from the second SaveChanges. The second context still holds the
            // Version it read, the first save already replaced it, so the second update matches no
            // row.
            Assert.Throws<DbUpdateConcurrencyException>(() => CambiaDosVeces<Escenario>(e => e.Nombre = "Otro", e => e.Version = Guid.NewGuid()));
            Assert.Throws<DbUpdateConcurrencyException>(() => CambiaDosVeces<Planificacion>(p => p.Nombre = "Otra", p => p.Version = Guid.NewGuid()));
        }

        [Fact]
        public void LasReglasDeBorradoSeCumplenEnLaBaseDeDatos()
        {
            Guarda(Planificacion());

            // NoAction: a category with tasks cannot be deleted.
            Assert.Throws<DbUpdateException>(() => Borra<Categoria>("C1"));
            // SetNull: deleting the next activity clears the link of the previous one.
            Borra<Actividad>("A2");
            // A new scope reads the link as the database left it after the delete.
            using (IServiceScope ambito = anfitrion.Proveedor.CreateScope())
                Assert.Null(ambito.ServiceProvider.GetRequiredService<ContextoPlanner>().Set<Actividad>().Single().SiguienteCod);
            // Cascade: deleting the plan removes its tasks, scenarios, resources and activities.
            Borra<Planificacion>("P1");
            using (IServiceScope ambito = anfitrion.Proveedor.CreateScope())
            {
                ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
                Assert.Empty(contexto.Set<Tarea>());
                Assert.Empty(contexto.Set<Escenario>());
                Assert.Empty(contexto.Set<Recurso>());
                Assert.Empty(contexto.Set<Actividad>());
                Assert.Empty(contexto.Set<TareaDependencia>());
                // The category C1 remains, because deleting the plan does not reach it.
                Assert.Single(contexto.Set<Categoria>());
                // The user and its company link are added only now; E1 survived the plan's
                // deletion because it is the plan's parent.
                contexto.Add(new Usuario { Cod = "U1", Nombre = "Usuaria", IdAutenticacion = "u1", EmpresaPredeterminadaCod = "E1" });
                contexto.Add(new UsuarioEmpresa { UsuarioCod = "U1", EmpresaCod = "E1" });
                contexto.SaveChanges();
            }
            // SetNull: deleting a user's default company clears it and keeps the user.
            Borra<Empresa>("E1");
            using (IServiceScope ambito = anfitrion.Proveedor.CreateScope())
            {
                ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
                Assert.Null(contexto.Set<Usuario>().Single().EmpresaPredeterminadaCod);
                // The user's link rows to E1 go with the company, while the user itself stays.
                Assert.Empty(contexto.Set<UsuarioEmpresa>());
            }
        }

        /// <summary>
        /// A fixed version value, shared by the plan and the scenario, so round trips compare
        /// against a known Guid.
        /// </summary>
        private static readonly Guid Version = Guid.Parse("6f9619ff-8b86-d011-b42d-00c04fc964ff");

        /// <summary>
        /// An Empresa with its Configuracion, a Planificacion with an Escenario, a Categoria, two
        /// Tareas (T1 with Extra) where T2 depends on T1, a Recurso, and activity A1 followed by A2.
        /// </summary>
        private static Planificacion Planificacion()
        {
            // A single Configuracion instance is referenced by the company, the category and the
            // plan, so it is inserted once and referenced three times.
            Configuracion configuracion = new() { Cod = "CF", Nombre = "Configuración", Modo = (ModoCalculo)1, Semana = (TipoSemana)3, Particion = true, Reglas = [(ReglaCalculo)1, (ReglaCalculo)4] };
            Empresa empresa = new() { Cod = "E1", Nombre = "Empresa", Configuracion = configuracion };
            Categoria categoria = new() { Cod = "C1", Nombre = "Categoría", Tipo = (TipoCategoria)2, Grupal = true, Configuracion = configuracion };
            Planificacion planificacion = new()
            {
                Cod = "P1", Nombre = "Plan", Inicio = new DateOnly(2024, 1, 1), Fin = new DateOnly(2024, 12, 31), Cargada = new DateTime(2024, 1, 2, 8, 30, 0),
                Estado = (EstadoPlanificacion)2, Version = Version, Empresa = empresa, Configuracion = configuracion
            };
            Escenario escenario = new() { Cod = "S1", Nombre = "Escenario", Modo = (ModoCalculo)2, Estado = (EstadoEscenario)1, Version = Version, Reglas = [(ReglaCalculo)3] };
            planificacion.Escenarios.Add(escenario);
            planificacion.Recursos.Add(new Recurso { Cod = "R1", Nombre = "Recurso", Categoria = categoria });
            // Only T1 gets Extra; T2 keeps null, which the JSON tests rely on.
            Tarea t1 = new() { Cod = "T1", Nombre = "Cortar", Creacion = new DateTime(2024, 3, 1), Plazo = new DateTime(2024, 3, 15), Subcontratada = true, Categoria = categoria, Extra = new() { ["color"] = "rojo", ["orden"] = "1" } };
            Tarea t2 = new() { Cod = "T2", Nombre = "Pintar", Creacion = new DateTime(2024, 3, 2), Categoria = categoria };
            // Only Dependencia is set; adding the row to T2's collection supplies the dependent
            // side.
            t2.Dependencias.Add(new TareaDependencia { Dependencia = t1 });
            planificacion.Tareas.Add(t1);
            planificacion.Tareas.Add(t2);
            // A2 is created first so that A1 can name it as Siguiente; the context orders the
            // inserts by their references.
            Actividad a2 = new() { Cod = "A2", Escenario = escenario, Tarea = t2 };
            Actividad a1 = new() { Cod = "A1", Escenario = escenario, Tarea = t1, Siguiente = a2, Bloqueada = true, InicioMin = new DateTime(2024, 3, 1, 8, 0, 0) };
            // Activities hang from the scenario and also name their task, so adding the plan
            // reaches them through Escenarios.
            escenario.Actividades.Add(a1);
            escenario.Actividades.Add(a2);
            return planificacion;
        }

        private void Guarda(Planificacion p_planificacion)
        {
            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // Adding the root marks everything reachable from it as Added, so one SaveChanges
            // inserts the whole graph.
            contexto.Add(p_planificacion);
            contexto.SaveChanges();
        }

        private void Borra<TEntidad>(string p_cod) where TEntidad : class
        {
            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // Find takes p_cod as the whole key, so it fits entities keyed by one string code. An
            // unknown code gives null, and Remove then throws.
            contexto.Remove(contexto.Set<TEntidad>().Find(p_cod)!);
            contexto.SaveChanges();
        }

        /// <summary>
        /// Two scopes read the same row; each changes it and gives it a new version, the first
        /// saves, then the second.
        /// </summary>
        private void CambiaDosVeces<TEntidad>(Action<TEntidad> p_cambio, Action<TEntidad> p_nuevaVersion) where TEntidad : class
        {
            using IServiceScope primero = anfitrion.Proveedor.CreateScope(), segundo = anfitrion.Proveedor.CreateScope();
            ContextoPlanner contexto1 = primero.ServiceProvider.GetRequiredService<ContextoPlanner>();
            ContextoPlanner contexto2 = segundo.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // Both contexts read the row before either saves, so both hold the same original
            // Version.
            TEntidad fila1 = contexto1.Set<TEntidad>().First(), fila2 = contexto2.Set<TEntidad>().First();
            p_cambio(fila1); p_nuevaVersion(fila1);
            // The first save succeeds and gives the row its new version.
            contexto1.SaveChanges();
            p_cambio(fila2); p_nuevaVersion(fila2);
            // Saved last, with an original version that no longer matches the row.
            contexto2.SaveChanges();
        }
    }
}
