/*
 * Creates the planner schema in PostgreSQL with its tables, foreign keys and indexes, and can
 * remove those tables again. Up works in three stages. EnsureSchema runs first. Then CreateTable
 * calls run, each declaring its primary key and any foreign keys it can name inline. AddForeignKey
 * adds a reference afterwards whenever the referencing table was created before the table it
 * points to. Last, CreateIndex calls cover the referencing columns. Down drops tables so that
 * tables such as Categoria, Coach and Exercicio go ahead of the tables they reference.
 * BuildTargetModel, in the same partial class, describes the entity model this migration targets.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Dalrazo.Planner.Api.Repositorios.Migrations.PostgreSql
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // EnsureSchema creates the planner schema only if it is absent, so this step does not
            // fail on a database that already has it. Every table, constraint and index below
            // names the schema explicitly instead of relying on the connection's search path. EF
            // Core applies a migration's operations in a transaction by default, and PostgreSQL
            // DDL is transactional, so an error later in Up also undoes this step.
            migrationBuilder.EnsureSchema(
                name: "planner");

            // Creates a table of configuration values: text settings, flags and a timeout in
            // seconds. No column here references another table, and CorApp later points at this
            // table's Id. Every column except Id is nullable, so a row can be inserted with only
            // its generated key. Code reading the boolean flags has to handle null as a third
            // state next to true and false.
            migrationBuilder.CreateTable(
                name: "configuracaoplanner",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    BaseUrl = table.Column<string>(type: "text", nullable: true),
                    RefreshToken = table.Column<string>(type: "text", nullable: true),
                    AccessToken = table.Column<string>(type: "text", nullable: true),
                    SegConfirmacao = table.Column<string>(type: "text", nullable: true),
                    TituloConfirmacao = table.Column<string>(type: "text", nullable: true),
                    TimeOutInSec = table.Column<int>(type: "integer", nullable: true),
                    UsaFitAutirizacao = table.Column<bool>(type: "boolean", nullable: true),
                    NomeEsporteInativo = table.Column<string>(type: "text", nullable: true),
                    OcultarLacreInvisivel = table.Column<bool>(type: "boolean", nullable: true),
                    OcultarLacreRelatorio = table.Column<bool>(type: "boolean", nullable: true),
                    OcultarMarcadoresAtividadeGoogleFit = table.Column<bool>(type: "boolean", nullable: true),
                    OcultarTipoAtividadeGoogleFit = table.Column<bool>(type: "boolean", nullable: true),
                    OutraUrlVideoRotina = table.Column<bool>(type: "boolean", nullable: true),
                    PlanoRepeticoes = table.Column<string>(type: "text", nullable: true),
                    IsCommonRoutineVisible = table.Column<bool>(type: "boolean", nullable: true),
                    VisibleMedicoes = table.Column<bool>(type: "boolean", nullable: true),
                    PlanilhaParaApp = table.Column<bool>(type: "boolean", nullable: true),
                    UsaMorroNoLancamentoManual = table.Column<bool>(type: "boolean", nullable: true),
                    UsaQrCodeApp = table.Column<bool>(type: "boolean", nullable: true),
                    IsExercisesInAnotherLanguageVisible = table.Column<bool>(type: "boolean", nullable: true),
                    FonteColorMarcador = table.Column<string>(type: "text", nullable: true),
                    CorMarcador = table.Column<string>(type: "text", nullable: true),
                    LogVisible = table.Column<bool>(type: "boolean", nullable: true),
                    PinterestId = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Id is an identity column generated by default. PostgreSQL fills it from its
                    // sequence when an insert omits it, but it also accepts an explicit value. An
                    // explicit value does not advance the sequence. For example, inserting Id 5 by
                    // hand while the sequence is at 3 means the fifth generated insert collides
                    // with that row and fails on this primary key.
                    table.PrimaryKey("PK_configuracaoplanner", x => x.Id);
                });

            // Holds equipment records with a generated bigint key. KilometragemAtual and
            // IntervaloTroca are nullable bigints, and Valor is double precision. IdCoach is plain
            // text with no constraint, so any string is accepted, including one that matches
            // nothing. EF quotes every identifier, so hand-written SQL must also double-quote
            // mixed-case names such as "Equipamentos"; unquoted, PostgreSQL folds them to lower
            // case and finds no such table.
            migrationBuilder.CreateTable(
                name: "Equipamentos",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    MarcaModelo = table.Column<string>(type: "text", nullable: true),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    Tipo = table.Column<string>(type: "text", nullable: true),
                    KilometragemAtual = table.Column<long>(type: "bigint", nullable: true),
                    Valor = table.Column<double>(type: "double precision", nullable: true),
                    IntervaloTroca = table.Column<long>(type: "bigint", nullable: true),
                    DataTulilizado = table.Column<string>(type: "text", nullable: true),
                    Inativa = table.Column<bool>(type: "boolean", nullable: true),
                    IdCoach = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key follows EF Core's PK_<table> naming. Down never drops it
                    // separately, because dropping a table removes its constraints and indexes
                    // with it.
                    table.PrimaryKey("PK_Equipamentos", x => x.Id);
                });

            // historico_treino uses a text primary key with no value generation, so every insert
            // must supply Id itself. Apart from Id, Timestamp is the only NOT NULL column. It is
            // timestamp with time zone, which PostgreSQL stores as an absolute instant normalised
            // to UTC. Reads convert it back using the session time zone.
            migrationBuilder.CreateTable(
                name: "historico_treino",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    NomeIdPlanilha = table.Column<string>(type: "text", nullable: true),
                    EhPlano = table.Column<bool>(type: "boolean", nullable: true),
                    IdTreino = table.Column<string>(type: "text", nullable: true),
                    LogTreino = table.Column<string>(type: "text", nullable: true),
                    Timestamp = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DescripaoMudanca = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Atividade.Key references this key. That is why this table is created before
                    // Atividade: an inline foreign key needs its principal table to exist when the
                    // CREATE TABLE for the referencing table runs.
                    table.PrimaryKey("PK_historico_treino", x => x.Id);
                });

            // A small table with a generated key and no relationships. Icone and Visivel are
            // nullable booleans, so a row inserted without them reads back null, not false.
            migrationBuilder.CreateTable(
                name: "IconeGoogleFit",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    NomeAtividadeGoogleFit = table.Column<string>(type: "text", nullable: true),
                    Icone = table.Column<bool>(type: "boolean", nullable: true),
                    Visivel = table.Column<bool>(type: "boolean", nullable: true),
                    Device = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // No foreign key in this migration points at this table or out of it. Its
                    // place in the creation order, and in Down's drop order, therefore does not
                    // matter.
                    table.PrimaryKey("PK_IconeGoogleFit", x => x.Id);
                });

            // Creates a table of stance measurements. Id is an integer identity column, and the
            // primary key added below makes it NOT NULL whatever the column definition says. Most
            // measurements are real, which is single precision with about six significant digits.
            // As an example, 1.1 stored here reads back as 1.10000002384 when widened to double.
            // DistanceRun alone is double precision, and the two temperature columns are text, so
            // the database cannot compare them numerically.
            migrationBuilder.CreateTable(
                name: "modelo_medicoesstance",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: true)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataTrainign = table.Column<string>(type: "text", nullable: true),
                    LocalTreino = table.Column<string>(type: "text", nullable: true),
                    Station = table.Column<string>(type: "text", nullable: true),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    SrpDuration = table.Column<int>(type: "integer", nullable: true),
                    DistanceRun = table.Column<double>(type: "double precision", nullable: true),
                    SrpGroundContactTimeBalanceLeft = table.Column<float>(type: "real", nullable: true),
                    SrpPemAvrg = table.Column<int>(type: "integer", nullable: true),
                    SrpPerfusionLeftAvrg = table.Column<int>(type: "integer", nullable: true),
                    SrpPerfusionRightAvrg = table.Column<int>(type: "integer", nullable: true),
                    SrpCyclingCadence = table.Column<int>(type: "integer", nullable: true),
                    SrpFootSplitAvrgLeft = table.Column<int>(type: "integer", nullable: true),
                    SrpFootSplitAvrgRight = table.Column<int>(type: "integer", nullable: true),
                    PassadaCompletaDireito = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaCompletaEsquerdo = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaPronadoTotalDireito = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaPronadoTotalEsquerdo = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaPronadoPositivoDireito = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaPronadoPositivoEsquerdo = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaSupinadoDireito = table.Column<bool>(type: "boolean", nullable: true),
                    PassadaSupinadoEsquerdo = table.Column<bool>(type: "boolean", nullable: true),
                    CadenciaMedia = table.Column<float>(type: "real", nullable: true),
                    CompensacaoDireito = table.Column<float>(type: "real", nullable: true),
                    CompensacaoEsquerdo = table.Column<float>(type: "real", nullable: true),
                    MinutosPronadoLeftAvrg = table.Column<float>(type: "real", nullable: true),
                    MinutosPronadoRightAvrg = table.Column<float>(type: "real", nullable: true),
                    MinutosSupinadoLeftAvrg = table.Column<float>(type: "real", nullable: true),
                    MinutosSupinadoRightAvrg = table.Column<float>(type: "real", nullable: true),
                    CompleteCyclesLeft = table.Column<int>(type: "integer", nullable: true),
                    TempoMinCad = table.Column<float>(type: "real", nullable: true),
                    GroundImpactBalanceLeft = table.Column<float>(type: "real", nullable: true),
                    GroundContactTime = table.Column<int>(type: "integer", nullable: true),
                    ComprimentoPassadaMedia = table.Column<float>(type: "real", nullable: true),
                    ZerEstendidaTraseiraEsquerdoMedio = table.Column<float>(type: "real", nullable: true),
                    ForaLinhaNeutroMedio = table.Column<float>(type: "real", nullable: true),
                    FormaLinhaPisadaPronadoMedio = table.Column<float>(type: "real", nullable: true),
                    FormaLinhaPisadaPositivmenteMedio = table.Column<float>(type: "real", nullable: true),
                    FormaLinhaPisadaSupinadoMedia = table.Column<float>(type: "real", nullable: true),
                    VerPosturaDiretaInclinada = table.Column<float>(type: "real", nullable: true),
                    VerPosturaPosicaoAtencaoRetilineameTraseiro = table.Column<float>(type: "real", nullable: true),
                    FpEstendidaTraseiraMedia = table.Column<float>(type: "real", nullable: true),
                    ApoioMedioProfundidade = table.Column<float>(type: "real", nullable: true),
                    ApoioMedioLargura = table.Column<float>(type: "real", nullable: true),
                    MonitoringType = table.Column<string>(type: "text", nullable: true),
                    SrpStrideLeng = table.Column<float>(type: "real", nullable: true),
                    SrpVerticalOscillationAvrg = table.Column<float>(type: "real", nullable: true),
                    TemperaturaCelsius = table.Column<string>(type: "text", nullable: true),
                    TemperaturaFaren = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // This key is the target of the bike-fit table's inline foreign key. It also
                    // becomes a referencing column itself through the AddForeignKey that follows,
                    // so the two stance tables end up keyed by matching Id values.
                    table.PrimaryKey("PK_modelo_medicoesstance", x => x.Id);
                });

            // Creates the bike-fit measurement table. It has no separate reference column: its
            // identity Id doubles as the foreign key to modelo_medicoesstance. A bike-fit row is
            // therefore tied to the stance row that has the same Id. The remaining columns are
            // nullable measurements and text descriptors, with the same single-precision caveat as
            // the stance table.
            migrationBuilder.CreateTable(
                name: "modelo_medicoesstancebikefit",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: true)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    DataTrainign = table.Column<string>(type: "text", nullable: true),
                    LocalTreino = table.Column<string>(type: "text", nullable: true),
                    Station = table.Column<string>(type: "text", nullable: true),
                    BikeTStationDistance = table.Column<int>(type: "integer", nullable: true),
                    FrenagemAssimetriaTochePercentual = table.Column<float>(type: "real", nullable: true),
                    FrenagemAssimetriaTempoMin = table.Column<int>(type: "integer", nullable: true),
                    FrenagemTipo = table.Column<string>(type: "text", nullable: true),
                    GroundContactBalanceLeft = table.Column<float>(type: "real", nullable: true),
                    PedalChartMetadeTurno = table.Column<float>(type: "real", nullable: true),
                    PedalChartPosADireitaTempo = table.Column<int>(type: "integer", nullable: true),
                    PedalChartPosFrente = table.Column<int>(type: "integer", nullable: true),
                    PedalChartDuracaoPassada = table.Column<int>(type: "integer", nullable: true),
                    PedalChartTempoVoo = table.Column<float>(type: "real", nullable: true),
                    Performance = table.Column<int>(type: "integer", nullable: true),
                    PosicaoSentadoEmPe = table.Column<float>(type: "real", nullable: true),
                    PowerMedioEsquerdo = table.Column<int>(type: "integer", nullable: true),
                    PressaoPedalMediaDireita = table.Column<float>(type: "real", nullable: true),
                    PressaoPedalMediaEsquerda = table.Column<float>(type: "real", nullable: true),
                    TscMediaMedidaEsquerda = table.Column<float>(type: "real", nullable: true),
                    TscIdealMedia = table.Column<float>(type: "real", nullable: true),
                    DistribuicaoDePesoPraFenteMedio = table.Column<float>(type: "real", nullable: true),
                    DistribuicaoDePesoTraseiraMedio = table.Column<float>(type: "real", nullable: true),
                    VariacaoMediaMedioLateral = table.Column<float>(type: "real", nullable: true),
                    VariacaoMediaAntroPosterior = table.Column<float>(type: "real", nullable: true),
                    Cadence = table.Column<float>(type: "real", nullable: true),
                    MonitoringType = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The same Id column serves as both the primary key and the foreign key. This
                    // makes the link one-to-one: at most one bike-fit row can exist per stance Id.
                    table.PrimaryKey("PK_modelo_medicoesstancebikefit", x => x.Id);
                    // Restrict makes PostgreSQL reject deleting or re-keying a stance row while a
                    // bike-fit row carries the same Id. NO ACTION checks only at the end of the
                    // statement; RESTRICT checks at once. That ordering matters when one statement
                    // touches several rows of both tables.
                    table.ForeignKey(
                        name: "FK_modelo_medicoesstancebikefit_ModeloMedicoesStance_Id",
                        column: x => x.Id,
                        principalSchema: "planner",
                        principalTable: "modelo_medicoesstance",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This constraint is added only after the bike-fit table exists, because
            // modelo_medicoesstance was created before the table it now points to. Together with
            // the bike-fit table's own key, it requires an Id present in either stance table to be
            // present in the other. It is also Restrict, so the same immediate check applies in
            // this direction.
            migrationBuilder.AddForeignKey(
                name: "FK_modelo_medicoesstance_ModeloMedicoesStanceBikeFit_Id",
                schema: "planner",
                table: "modelo_medicoesstance",
                column: "Id",
                principalSchema: "planner",
                principalTable: "modelo_medicoesstancebikefit",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Creates Atividade. Its text Id is supplied by the caller, and Timestamp is the only
            // other required column. IdAssessoriaTreino is a bigint so that it can reference
            // Periodicidade's generated key; that constraint is added once Periodicidade exists.
            // ArquivoFitBase64 and the other text columns have no declared length, so they are
            // bounded only by PostgreSQL's 1 GB field limit. Exercicio, SerieExercicio,
            // PeriodicidadeAtendimento and Historico_Atividade later reference this table.
            migrationBuilder.CreateTable(
                name: "Atividade",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    Timestamp = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    IdAssessoriaTreino = table.Column<long>(type: "bigint", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    Grupo = table.Column<string>(type: "text", nullable: true),
                    BeginExecutionDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    EndExecutionDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    DateInputRespondido = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    WhendoneDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    LimitTime = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    TipoAtividade = table.Column<string>(type: "text", nullable: true),
                    NomeLaboratorio = table.Column<string>(type: "text", nullable: true),
                    SetorAtividade = table.Column<string>(type: "text", nullable: true),
                    NomeEquipamento = table.Column<string>(type: "text", nullable: true),
                    UnidadeMedida = table.Column<string>(type: "text", nullable: true),
                    NomePlanilha = table.Column<string>(type: "text", nullable: true),
                    Device = table.Column<string>(type: "text", nullable: true),
                    Log = table.Column<string>(type: "text", nullable: true),
                    DataString = table.Column<string>(type: "text", nullable: true),
                    Instrucao = table.Column<string>(type: "text", nullable: true),
                    TempoLog = table.Column<long>(type: "bigint", nullable: true),
                    Quantidade = table.Column<double>(type: "double precision", nullable: true),
                    QuantidadeEstimada = table.Column<double>(type: "double precision", nullable: true),
                    Distancia = table.Column<double>(type: "double precision", nullable: true),
                    TempoDuracao = table.Column<double>(type: "double precision", nullable: true),
                    DuracaoEstimada = table.Column<double>(type: "double precision", nullable: true),
                    ArquivoFitBase64 = table.Column<string>(type: "text", nullable: true),
                    ManterNomeManual = table.Column<bool>(type: "boolean", nullable: true),
                    Destaque = table.Column<bool>(type: "boolean", nullable: true),
                    PercentualFrequenciaCardiaca = table.Column<double>(type: "double precision", nullable: true),
                    EhCommonRoutine = table.Column<bool>(type: "boolean", nullable: true),
                    Key = table.Column<string>(type: "text", nullable: true),
                    GroupInfoJson = table.Column<string>(type: "text", nullable: true),
                    EhRelatedActivity = table.Column<bool>(type: "boolean", nullable: true),
                    TipoAtendimento = table.Column<string>(type: "text", nullable: true),
                    EhConcluido = table.Column<bool>(type: "boolean", nullable: true),
                    IdCategoriaRecode = table.Column<long>(type: "bigint", nullable: true),
                    DataInput = table.Column<string>(type: "text", nullable: true),
                    RelatorioFelling = table.Column<string>(type: "text", nullable: true),
                    ClassificacaoFelling = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // A text primary key compares case-sensitively under PostgreSQL's default
                    // deterministic collation. For example, Ids 'A1' and 'a1' can both be inserted
                    // as two separate activities.
                    table.PrimaryKey("PK_Atividade", x => x.Id);
                    // A null Key skips the check. A non-null Key must equal an existing
                    // historico_treino Id. Because no onDelete is given, the action is NO ACTION:
                    // deleting a historico_treino row fails while any activity still names it.
                    table.ForeignKey(
                        name: "FK_Atividade_historico_treino_Key",
                        column: x => x.Key,
                        principalSchema: "planner",
                        principalTable: "historico_treino",
                        principalColumn: "Id");
                });

            // A reference table that Categoria rows point at. It has a generated bigint key and an
            // unconstrained text IdCoach.
            migrationBuilder.CreateTable(
                name: "referenciaAtividade",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    IdCoach = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // This table is created ahead of Categoria so that Categoria can declare its
                    // foreign key inline, without a later AddForeignKey.
                    table.PrimaryKey("PK_referenciaAtividade", x => x.Id);
                });

            // Categoria stores a name, a colour and a kilometre range in DistanciaKmInicial and
            // DistanciaKmFinal, both single-precision real. No CHECK constraint is declared. The
            // database therefore accepts an initial value above the final one, and ranges of
            // different categories may overlap.
            migrationBuilder.CreateTable(
                name: "Categoria",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdCoach = table.Column<string>(type: "text", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    Cor = table.Column<string>(type: "text", nullable: true),
                    DistanciaKmInicial = table.Column<float>(type: "real", nullable: true),
                    DistanciaKmFinal = table.Column<float>(type: "real", nullable: true),
                    ReferenciaAtividadeId = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Categoria", x => x.Id);
                    // Many categories may point at one referenciaAtividade row, and a null
                    // ReferenciaAtividadeId leaves a category unattached.
                    // IX_Categoria_ReferenciaAtividadeId, created near the end of Up, serves this
                    // lookup, because PostgreSQL does not index referencing columns by itself.
                    table.ForeignKey(
                        name: "FK_Categoria_referenciaAtividade_ReferenciaAtividadeId",
                        column: x => x.ReferenciaAtividadeId,
                        principalSchema: "planner",
                        principalTable: "referenciaAtividade",
                        principalColumn: "Id");
                });

            // CorApp uses a 32-bit integer identity key, unlike the bigint identity keys of most
            // tables in this migration. Its sequence therefore ends at 2,147,483,647; after that,
            // inserts that omit Id fail.
            migrationBuilder.CreateTable(
                name: "CorApp",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    IdConfiguracaoPlanner = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CorApp", x => x.Id);
                    // Several CorApp rows can share one configuracaoplanner row, and a null
                    // IdConfiguracaoPlanner leaves an entry unlinked. Under the default NO ACTION,
                    // a configuration cannot be deleted while entries still reference it.
                    table.ForeignKey(
                        name: "FK_CorApp_configuracaoplanner_IdConfiguracaoPlanner",
                        column: x => x.IdConfiguracaoPlanner,
                        principalSchema: "planner",
                        principalTable: "configuracaoplanner",
                        principalColumn: "Id");
                });

            // Creates Periodicidade, which holds scheduling counters, suggestion texts and JSON
            // payloads (JsonExercises, JsonMetas). The JSON is stored as plain text, so PostgreSQL
            // neither validates it nor indexes inside it. The seven FormaDesempnto… weekday flags
            // are separate nullable booleans, one column per day. Atividade, Exercicio,
            // PeriodicidadeAtendimento and Recomendacao all reference this table's Id.
            migrationBuilder.CreateTable(
                name: "Periodicidade",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    JsonExercises = table.Column<string>(type: "text", nullable: true),
                    JsonMetas = table.Column<string>(type: "text", nullable: true),
                    Uid = table.Column<string>(type: "text", nullable: true),
                    DiasPeriodicidade = table.Column<string>(type: "text", nullable: true),
                    DiaTarefa = table.Column<int>(type: "integer", nullable: true),
                    DiasPendenteFinal = table.Column<int>(type: "integer", nullable: true),
                    DiasPendenteConclusao = table.Column<int>(type: "integer", nullable: true),
                    DiasPendenteAbertoConclusao = table.Column<int>(type: "integer", nullable: true),
                    Destaque = table.Column<double>(type: "double precision", nullable: true),
                    IsHoraToSendNotify = table.Column<bool>(type: "boolean", nullable: true),
                    OcultarAssessoria = table.Column<bool>(type: "boolean", nullable: true),
                    IsQuantityDeterminate = table.Column<bool>(type: "boolean", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    Regra = table.Column<string>(type: "text", nullable: true),
                    Setor = table.Column<string>(type: "text", nullable: true),
                    TipoFuncao = table.Column<int>(type: "integer", nullable: true),
                    DiasPeriodicidadeOriginal = table.Column<int>(type: "integer", nullable: true),
                    FormaDesempateOriginal = table.Column<string>(type: "text", nullable: true),
                    DestaqueOriginal = table.Column<bool>(type: "boolean", nullable: true),
                    AutomaticoTargetOriginal = table.Column<bool>(type: "boolean", nullable: true),
                    ForteOriginal = table.Column<bool>(type: "boolean", nullable: true),
                    VisivelApp = table.Column<bool>(type: "boolean", nullable: true),
                    FinalSemana = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempateDelayDias = table.Column<int>(type: "integer", nullable: true),
                    FormaDesempate = table.Column<int>(type: "integer", nullable: true),
                    FormaDesempntoSegunda = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoTerça = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoQuarta = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoQuinta = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoSexta = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoSabado = table.Column<bool>(type: "boolean", nullable: true),
                    FormaDesempntoDomingo = table.Column<bool>(type: "boolean", nullable: true),
                    ExerciciosSugeridos = table.Column<string>(type: "text", nullable: true),
                    MetasSugeridas = table.Column<string>(type: "text", nullable: true),
                    RecomendacoesMetasSugeridas = table.Column<string>(type: "text", nullable: true),
                    RotinaSugerida = table.Column<string>(type: "text", nullable: true),
                    DiasPeriodicidadeSugerido = table.Column<int>(type: "integer", nullable: true),
                    RepeticoesSugeridas = table.Column<string>(type: "text", nullable: true),
                    IdUsuario = table.Column<string>(type: "text", nullable: true),
                    VideoMediaUrl = table.Column<string>(type: "text", nullable: true),
                    IconeImagePath = table.Column<string>(type: "text", nullable: true),
                    TextoInformativo = table.Column<string>(type: "text", nullable: true),
                    ExibicaoUsuario = table.Column<string>(type: "text", nullable: true),
                    TemplateId = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // Periodicidade's generated bigint key is the principal for four referencing
                    // columns in other tables, all of them bigint to match it.
                    table.PrimaryKey("PK_Periodicidade", x => x.Id);
                    // A null TemplateId means the row belongs to no template. A non-null value is
                    // checked against planner.Template's Id, and with NO ACTION a referenced
                    // template row cannot be deleted while periodicities name it.
                    table.ForeignKey(
                        name: "FK_Periodicidade_Template_TemplateId",
                        column: x => x.TemplateId,
                        principalSchema: "planner",
                        principalTable: "Template",
                        principalColumn: "Id");
                });

            // IdAssessoriaTreino may be null. A non-null value must match an existing
            // Periodicidade Id.
            migrationBuilder.AddForeignKey(
                name: "FK_Atividade_AssessoriaTreino_IdAssessoriaTreino",
                schema: "planner",
                table: "Atividade",
                column: "IdAssessoriaTreino",
                principalSchema: "planner",
                principalTable: "Periodicidade",
                principalColumn: "Id");

            // UnidadeMedida makes ReferenciaMetaId NOT NULL, so every unit must name a Target. The
            // constraint itself, with cascade delete, is added after the Target table is created
            // further down, because Target does not exist at this point.
            migrationBuilder.CreateTable(
                name: "UnidadeMedida",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ReferenciaMetaId = table.Column<long>(type: "bigint", nullable: false),
                    IdCoach = table.Column<string>(type: "text", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    Simbolo = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Only the primary key is declared inline. The reference to Target is attached
                    // later through AddForeignKey.
                    table.PrimaryKey("PK_UnidadeMedida", x => x.Id);
                });

            // UrlOptionUi attaches an option to a TipoAtividade row through IdTelaUi and to a
            // ValorUi row through ValomUi_Id. Both columns are NOT NULL, so an option cannot be
            // inserted without both parents. The remaining columns are texts, paths and visibility
            // flags.
            migrationBuilder.CreateTable(
                name: "UrlOptionUi",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    TextoInterno = table.Column<string>(type: "text", nullable: true),
                    IconImgPath = table.Column<string>(type: "text", nullable: true),
                    VideoHelp = table.Column<string>(type: "text", nullable: true),
                    Todos = table.Column<bool>(type: "boolean", nullable: true),
                    ThumbNailVideo = table.Column<string>(type: "text", nullable: true),
                    TargetVisivel = table.Column<bool>(type: "boolean", nullable: true),
                    TargetImagePath = table.Column<string>(type: "text", nullable: true),
                    TargetObjetivoVisivel = table.Column<bool>(type: "boolean", nullable: true),
                    TargetObjetivoPath = table.Column<string>(type: "text", nullable: true),
                    Liberado = table.Column<bool>(type: "boolean", nullable: true),
                    ValomUi_Id = table.Column<long>(type: "bigint", nullable: false),
                    IdTelaUi = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UrlOptionUi", x => x.Id);
                    // Cascade means deleting a TipoAtividade row also deletes its options. If a
                    // Target row still references one of those options through UrlOptionUIID, the
                    // whole delete is rejected, because that reference uses NO ACTION.
                    table.ForeignKey(
                        name: "FK_UrlOptionUi_TipoAtividade_IdTelaUi",
                        column: x => x.IdTelaUi,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a ValorUi row likewise cascades to the options pointing at it, with
                    // the same Target check applied to each removed option.
                    table.ForeignKey(
                        name: "FK_UrlOptionUi_ValorUi_ValomUi_Id",
                        column: x => x.ValomUi_Id,
                        principalSchema: "planner",
                        principalTable: "ValorUi",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UsuarioKm has a caller-supplied text key and two required DateTimeOffset columns,
            // InicioDate and ModifyDate. Its kilometre figures are text, so the database cannot
            // sum or compare them numerically. IdUsuario is a bigint with no constraint.
            migrationBuilder.CreateTable(
                name: "UsuarioKm",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    InicioDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    ModifyDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    KilometragemDeAcordoComUso = table.Column<string>(type: "text", nullable: true),
                    KilometragemGerada = table.Column<string>(type: "text", nullable: true),
                    IdUsuario = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // No foreign key involves this table in either direction, so its drop in Down
                    // does not depend on any other table.
                    table.PrimaryKey("PK_UsuarioKm", x => x.Id);
                });

            // UsuarioSesmt references itself: IdInstituicao names another row of the same table,
            // so institutions and their members share one table. Coach, Exercicio and
            // SerieExercicio reference this table's Id.
            migrationBuilder.CreateTable(
                name: "UsuarioSesmt",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    IdUsuarioLogin = table.Column<string>(type: "text", nullable: true),
                    Setor = table.Column<string>(type: "text", nullable: true),
                    Equipe = table.Column<string>(type: "text", nullable: true),
                    Empregado = table.Column<bool>(type: "boolean", nullable: true),
                    Objetivo = table.Column<string>(type: "text", nullable: true),
                    Identificacao = table.Column<string>(type: "text", nullable: true),
                    IdInstituicao = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UsuarioSesmt", x => x.Id);
                    // A row may reference any existing row, including itself. PostgreSQL checks a
                    // NO ACTION key at the end of each statement, so a parent and its members can
                    // be inserted by one multi-row statement, or the parent can be inserted first.
                    // Deleting a parent fails while members still point at it.
                    table.ForeignKey(
                        name: "FK_UsuarioSesmt_UsuarioSesmt_IdInstituicao",
                        column: x => x.IdInstituicao,
                        principalSchema: "planner",
                        principalTable: "UsuarioSesmt",
                        principalColumn: "Id");
                });

            // ValorUi has two NOT NULL bigint columns, ValorImgId and
            // Valor_Img_ObjetivoIdTask_ActivityImage. Each is a foreign key to
            // Task_Activiy_Related_Exercicio, so every row names two entries there, which may be
            // the same one. The colour and unit values are plain text.
            migrationBuilder.CreateTable(
                name: "ValorUi",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ValorImgId = table.Column<long>(type: "bigint", nullable: false),
                    Valor_Img_ObjetivoIdTask_ActivityImage = table.Column<long>(type: "bigint", nullable: false),
                    Valor_UnidadeDeMedida = table.Column<string>(type: "text", nullable: true),
                    Valor_Img_Color = table.Column<string>(type: "text", nullable: true),
                    Valor_Img_ObjetivoColor = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ValorUi", x => x.Id);
                    // Neither of the two keys sets onDelete. Deleting a
                    // Task_Activiy_Related_Exercicio row therefore fails while any ValorUi row
                    // names it in either column.
                    table.ForeignKey(
                        name: "FK_ValorUi_Task_Activiy_Related_Exercicio_ValorImgId",
                        column: x => x.ValorImgId,
                        principalSchema: "planner",
                        principalTable: "Task_Activiy_Related_Exercicio",
                        principalColumn: "Id");
                    // The name ends in '~' because EF Core shortens identifiers to the
                    // 63-character limit recorded in the model annotation, which is PostgreSQL's
                    // default identifier length. Any hand-written DROP or ALTER of this constraint
                    // must use the shortened name exactly.
                    table.ForeignKey(
                        name: "FK_ValorUi_Task_Activiy_Related_Exercicio_Valor_Img_ObjetivoI~",
                        column: x => x.Valor_Img_ObjetivoIdTask_ActivityImage,
                        principalSchema: "planner",
                        principalTable: "Task_Activiy_Related_Exercicio",
                        principalColumn: "Id");
                });

            // Links Periodicidade and Atividade through its own generated key. IdAtendimento is
            // text to match Atividade's text key, and IdPeriodidade is bigint to match
            // Periodicidade's. No unique constraint covers the pair, so the same link can be
            // stored twice.
            migrationBuilder.CreateTable(
                name: "PeriodicidadeAtendimento",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdPeriodidade = table.Column<long>(type: "bigint", nullable: true),
                    IdAtendimento = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicidadeAtendimento", x => x.Id);
                    // Both references are nullable and use NO ACTION. While a link row exists, it
                    // blocks deletion of its activity and of its periodicity until the link is
                    // removed.
                    table.ForeignKey(
                        name: "FK_PeriodicidadeAtendimento_Atividade_IdAtendimento",
                        column: x => x.IdAtendimento,
                        principalSchema: "planner",
                        principalTable: "Atividade",
                        principalColumn: "Id");
                    // IX_PeriodicidadeAtendimento_IdPeriodidade, created further down, lets the
                    // delete check on a Periodicidade row find its links without scanning the
                    // table.
                    table.ForeignKey(
                        name: "FK_PeriodicidadeAtendimento_Periodicidade_IdPeriodidade",
                        column: x => x.IdPeriodidade,
                        principalSchema: "planner",
                        principalTable: "Periodicidade",
                        principalColumn: "Id");
                });

            // Recomendacao can link to a Periodicidade, a Target, a Template and a TipoAtividade,
            // and each link column is nullable, so any of them may be absent. Nivel,
            // QuantidadeMinTransitarNivel and QuantidadeTransitadoNivel are plain numbers: no
            // CHECK constraint relates them to each other or keeps them non-negative. JsonSerie
            // and JsonTreino are unvalidated text.
            migrationBuilder.CreateTable(
                name: "Recomendacao",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Uid = table.Column<string>(type: "text", nullable: true),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    DataTransicao = table.Column<string>(type: "text", nullable: true),
                    TipoAtividadeId = table.Column<long>(type: "bigint", nullable: true),
                    PeriodicidadeId = table.Column<long>(type: "bigint", nullable: true),
                    QuantidadeMinTransitarNivel = table.Column<long>(type: "bigint", nullable: true),
                    QuantidadeTransitadoNivel = table.Column<long>(type: "bigint", nullable: true),
                    Nivel = table.Column<int>(type: "integer", nullable: true),
                    UrlVideo = table.Column<string>(type: "text", nullable: true),
                    AnotacaoRecomendada = table.Column<string>(type: "text", nullable: true),
                    JsonSerie = table.Column<string>(type: "text", nullable: true),
                    JsonTreino = table.Column<string>(type: "text", nullable: true),
                    TextoInformativo = table.Column<string>(type: "text", nullable: true),
                    TargetId = table.Column<long>(type: "bigint", nullable: true),
                    TemplateId = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Recomendacao", x => x.Id);
                    // Many recommendations can share one Periodicidade, and deleting that
                    // Periodicidade fails while any of them remain.
                    table.ForeignKey(
                        name: "FK_Recomendacao_Periodicidade_PeriodicidadeId",
                        column: x => x.PeriodicidadeId,
                        principalSchema: "planner",
                        principalTable: "Periodicidade",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Recomendacao_Target_TargetId",
                        column: x => x.TargetId,
                        principalSchema: "planner",
                        principalTable: "Target",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Recomendacao_Template_TemplateId",
                        column: x => x.TemplateId,
                        principalSchema: "planner",
                        principalTable: "Template",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Recomendacao_TipoAtividade_TipoAtividadeId",
                        column: x => x.TipoAtividadeId,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                });

            // Coach has a text key supplied by the caller and a single reference to UsuarioSesmt.
            migrationBuilder.CreateTable(
                name: "Coach",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    IdInstituicao = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Coach", x => x.Id);
                    // Together with the unique index IX_Coach_IdInstituicao, this reference allows
                    // at most one Coach per UsuarioSesmt row. PostgreSQL treats nulls as distinct
                    // in a unique index, so any number of coaches can have a null IdInstituicao.
                    table.ForeignKey(
                        name: "FK_Coach_UsuarioSesmt_IdInstituicao",
                        column: x => x.IdInstituicao,
                        principalSchema: "planner",
                        principalTable: "UsuarioSesmt",
                        principalColumn: "Id");
                });

            // Joins equipment to recommendations with a generated key and two nullable references.
            // No unique constraint covers the pair, so one equipment item can be linked to the
            // same recommendation more than once.
            migrationBuilder.CreateTable(
                name: "Equipamentos_Recomendacao",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdRecomendacao = table.Column<long>(type: "bigint", nullable: true),
                    IdEquipamentos = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Equipamentos_Recomendacao", x => x.Id);
                    // Deleting an Equipamentos row fails while join rows still reference it. Down
                    // drops this join table before Equipamentos for the same reason.
                    table.ForeignKey(
                        name: "FK_Equipamentos_Recomendacao_Equipamentos_IdEquipamentos",
                        column: x => x.IdEquipamentos,
                        principalSchema: "planner",
                        principalTable: "Equipamentos",
                        principalColumn: "Id");
                    // The same rule applies to Recomendacao: the join rows have to be removed
                    // before the recommendation can be deleted.
                    table.ForeignKey(
                        name: "FK_Equipamentos_Recomendacao_Recomendacao_IdRecomendacao",
                        column: x => x.IdRecomendacao,
                        principalSchema: "planner",
                        principalTable: "Recomendacao",
                        principalColumn: "Id");
                });

            // Exercicio has a caller-supplied text key. DuracaoEstimada is its only required
            // measurement, so every insert must give it a value, even 0. It references Atividade
            // through IdTreino, itself through ReferenciaId, Periodicidade through
            // IdAssessoriaTreino, and UsuarioSesmt through IdInstituicaoNavigationId. Its
            // reference to SerieExercicio is added once that table exists.
            migrationBuilder.CreateTable(
                name: "Exercicio",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    IdInstituicao = table.Column<string>(type: "text", nullable: true),
                    Duracao = table.Column<double>(type: "double precision", nullable: true),
                    PercentualFrequenciaCardiaca = table.Column<double>(type: "double precision", nullable: true),
                    Distancia = table.Column<double>(type: "double precision", nullable: true),
                    QuantidadeRepeticao = table.Column<int>(type: "integer", nullable: true),
                    Quantidade = table.Column<double>(type: "double precision", nullable: true),
                    CodigoExercicio = table.Column<string>(type: "text", nullable: true),
                    DuracaoEstimada = table.Column<double>(type: "double precision", nullable: false),
                    DataCategorizacao = table.Column<string>(type: "text", nullable: true),
                    ReferenciaId = table.Column<string>(type: "text", nullable: true),
                    ReferenciaSerieExercicioId = table.Column<string>(type: "text", nullable: true),
                    IdAssessoriaTreino = table.Column<long>(type: "bigint", nullable: true),
                    IdTreino = table.Column<string>(type: "text", nullable: true),
                    IdInstituicaoNavigationId = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Exercicio", x => x.Id);
                    // IdTreino attaches the exercise to an activity. Under NO ACTION, an activity
                    // cannot be deleted while exercises still reference it.
                    table.ForeignKey(
                        name: "FK_Exercicio_Atividade_IdTreino",
                        column: x => x.IdTreino,
                        principalSchema: "planner",
                        principalTable: "Atividade",
                        principalColumn: "Id");
                    // ReferenciaId points at another Exercicio row. Nothing prevents a cycle, such
                    // as A pointing at B while B points at A. Deleting a referenced exercise fails
                    // until every row pointing at it is changed or removed.
                    table.ForeignKey(
                        name: "FK_Exercicio_Exercicio_ReferenciaId",
                        column: x => x.ReferenciaId,
                        principalSchema: "planner",
                        principalTable: "Exercicio",
                        principalColumn: "Id");
                    // IdAssessoriaTreino is a bigint here, matching Periodicidade's key, and is
                    // indexed below by IX_Exercicio_IdAssessoriaTreino.
                    table.ForeignKey(
                        name: "FK_Exercicio_Periodicidade_IdAssessoriaTreino",
                        column: x => x.IdAssessoriaTreino,
                        principalSchema: "planner",
                        principalTable: "Periodicidade",
                        principalColumn: "Id");
                    // The constraint named after IdInstituicao is placed on
                    // IdInstituicaoNavigationId. The IdInstituicao column is plain text that
                    // PostgreSQL does not check against UsuarioSesmt.
                    table.ForeignKey(
                        name: "FK_Exercicio_UsuarioSesmt_IdInstituicao",
                        column: x => x.IdInstituicaoNavigationId,
                        principalSchema: "planner",
                        principalTable: "UsuarioSesmt",
                        principalColumn: "Id");
                });

            // Target stores ranges as From/To pairs for distance, duration, heart rate and speed.
            // The speed pair is real and the others are double precision. No CHECK constraint
            // requires a From value to be at most its To value. Uuid and the image paths are
            // unconstrained text.
            migrationBuilder.CreateTable(
                name: "Target",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdCoach = table.Column<string>(type: "text", nullable: true),
                    ImagePath = table.Column<string>(type: "text", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    DistanceFrom = table.Column<double>(type: "double precision", nullable: true),
                    DistanceTo = table.Column<double>(type: "double precision", nullable: true),
                    DurationFrom = table.Column<double>(type: "double precision", nullable: true),
                    DurationTo = table.Column<double>(type: "double precision", nullable: true),
                    HeartRateFrom = table.Column<double>(type: "double precision", nullable: true),
                    HeartRateTo = table.Column<double>(type: "double precision", nullable: true),
                    ObjetivoImagePath = table.Column<string>(type: "text", nullable: true),
                    Simbolo = table.Column<string>(type: "text", nullable: true),
                    SpeedFrom = table.Column<float>(type: "real", nullable: true),
                    SpeedTo = table.Column<float>(type: "real", nullable: true),
                    Uuid = table.Column<string>(type: "text", nullable: true),
                    UnidadeMedidaLocal = table.Column<string>(type: "text", nullable: true),
                    ReferenciaMetaId = table.Column<long>(type: "bigint", nullable: true),
                    UrlOptionUIID = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Target", x => x.Id);
                    // ReferenciaMetaId lets one Target refer to another. Deleting a Target fails
                    // while other targets reference it this way.
                    table.ForeignKey(
                        name: "FK_Target_Target_ReferenciaMetaId",
                        column: x => x.ReferenciaMetaId,
                        principalSchema: "planner",
                        principalTable: "Target",
                        principalColumn: "Id");
                    // UrlOptionUIID ties a Target to an option row. Because options are deleted by
                    // cascade from their parents, this NO ACTION key decides whether such a
                    // cascade succeeds.
                    table.ForeignKey(
                        name: "FK_Target_UrlOptionUi_UrlOptionUIID",
                        column: x => x.UrlOptionUIID,
                        principalSchema: "planner",
                        principalTable: "UrlOptionUi",
                        principalColumn: "Id");
                });

            // This reference is added here instead of in UnidadeMedida's CREATE TABLE, because
            // Target did not exist when that table was created. Cascade means deleting a Target
            // also deletes the units that point at it. For example, removing Target 7 removes
            // every UnidadeMedida row whose ReferenciaMetaId is 7.
            migrationBuilder.AddForeignKey(
                name: "FK_UnidadeMedida_Target_ReferenciaMetaId",
                schema: "planner",
                table: "UnidadeMedida",
                column: "ReferenciaMetaId",
                principalSchema: "planner",
                principalTable: "Target",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.CreateTable(
                name: "Task_Activity_Historic_Group",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdTaskActiviadeHistoric = table.Column<string>(type: "text", nullable: true),
                    IdGrupoAtividade = table.Column<long>(type: "bigint", nullable: true),
                    Todos = table.Column<bool>(type: "boolean", nullable: true),
                    DetalheAtividade = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Task_Activity_Historic_Group", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Task_Activity_Historic_Group_GrupoAtividade_IdGrupoAtividade",
                        column: x => x.IdGrupoAtividade,
                        principalSchema: "planner",
                        principalTable: "GrupoAtividade",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Task_Activity_Historic_Group_HistoricoTipoAtividade_IdTaskAc~",
                        column: x => x.IdTaskActiviadeHistoric,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                });

            // Historico_Atividade repeats Atividade's columns and adds DistanciaEstimada, Work and
            // HistoricoTipoAtividadeId. Unlike in Atividade, IdAssessoriaTreino here is text and
            // has no foreign key, so it is not checked against Periodicidade.
            migrationBuilder.CreateTable(
                name: "Historico_Atividade",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    Timestamp = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    IdAssessoriaTreino = table.Column<string>(type: "text", nullable: true),
                    Nome = table.Column<string>(type: "text", nullable: true),
                    Grupo = table.Column<string>(type: "text", nullable: true),
                    BeginExecutionDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    EndExecutionDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    DateInputRespondido = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    WhendoneDate = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    LimitTime = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    TipoAtividade = table.Column<string>(type: "text", nullable: true),
                    NomeLaboratorio = table.Column<string>(type: "text", nullable: true),
                    SetorAtividade = table.Column<string>(type: "text", nullable: true),
                    NomeEquipamento = table.Column<string>(type: "text", nullable: true),
                    UnidadeMedida = table.Column<string>(type: "text", nullable: true),
                    NomePlanilha = table.Column<string>(type: "text", nullable: true),
                    Device = table.Column<string>(type: "text", nullable: true),
                    Log = table.Column<string>(type: "text", nullable: true),
                    DataString = table.Column<string>(type: "text", nullable: true),
                    Instrucao = table.Column<string>(type: "text", nullable: true),
                    TempoLog = table.Column<long>(type: "bigint", nullable: true),
                    Quantidade = table.Column<double>(type: "double precision", nullable: true),
                    QuantidadeEstimada = table.Column<double>(type: "double precision", nullable: true),
                    Distancia = table.Column<double>(type: "double precision", nullable: true),
                    DistanciaEstimada = table.Column<double>(type: "double precision", nullable: true),
                    TempoDuracao = table.Column<double>(type: "double precision", nullable: true),
                    DuracaoEstimada = table.Column<double>(type: "double precision", nullable: true),
                    ArquivoFitBase64 = table.Column<string>(type: "text", nullable: true),
                    ManterNomeManual = table.Column<bool>(type: "boolean", nullable: true),
                    Destaque = table.Column<bool>(type: "boolean", nullable: true),
                    PercentualFrequenciaCardiaca = table.Column<double>(type: "double precision", nullable: true),
                    EhCommonRoutine = table.Column<bool>(type: "boolean", nullable: true),
                    Key = table.Column<string>(type: "text", nullable: true),
                    GroupInfoJson = table.Column<string>(type: "text", nullable: true),
                    EhRelatedActivity = table.Column<bool>(type: "boolean", nullable: true),
                    TipoAtendimento = table.Column<string>(type: "text", nullable: true),
                    EhConcluido = table.Column<bool>(type: "boolean", nullable: true),
                    IdCategoriaRecode = table.Column<long>(type: "bigint", nullable: true),
                    DataInput = table.Column<string>(type: "text", nullable: true),
                    RelatorioFelling = table.Column<string>(type: "text", nullable: true),
                    ClassificacaoFelling = table.Column<int>(type: "integer", nullable: true),
                    Work = table.Column<string>(type: "text", nullable: true),
                    HistoricoTipoAtividadeId = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Historico_Atividade", x => x.Id);
                    // Key links a history row to the Atividade it records. An activity that has
                    // history rows cannot be deleted until they are removed, and Down drops this
                    // table before Atividade for that reason.
                    table.ForeignKey(
                        name: "FK_Historico_Atividade_Atividade_Key",
                        column: x => x.Key,
                        principalSchema: "planner",
                        principalTable: "Atividade",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Historico_Atividade_HistoricoTipoAtividade_HistoricoTipoAti~",
                        column: x => x.HistoricoTipoAtividadeId,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                });

            // SerieExercicio follows the Exercicio pattern: a caller-supplied text key, a required
            // DuracaoEstimada, a link to Atividade, a self-reference through ReferenciaSerieId,
            // and the UsuarioSesmt reference placed on IdInstituicaoNavigationId.
            migrationBuilder.CreateTable(
                name: "SerieExercicio",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    IdInstituicao = table.Column<string>(type: "text", nullable: true),
                    Descricao = table.Column<string>(type: "text", nullable: true),
                    DuracaoEstimada = table.Column<double>(type: "double precision", nullable: false),
                    IdTreino = table.Column<string>(type: "text", nullable: true),
                    ReferenciaSerieId = table.Column<string>(type: "text", nullable: true),
                    IdInstituicaoNavigationId = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SerieExercicio", x => x.Id);
                    // A series can belong to an activity through IdTreino, and that activity
                    // cannot be deleted while the series references it.
                    table.ForeignKey(
                        name: "FK_SerieExercicio_Atividade_IdTreino",
                        column: x => x.IdTreino,
                        principalSchema: "planner",
                        principalTable: "Atividade",
                        principalColumn: "Id");
                    // A series may be based on another series. As with exercises, cycles are not
                    // prevented, and a referenced series cannot be deleted while others point at
                    // it.
                    table.ForeignKey(
                        name: "FK_SerieExercicio_SerieExercicio_ReferenciaSerieId",
                        column: x => x.ReferenciaSerieId,
                        principalSchema: "planner",
                        principalTable: "SerieExercicio",
                        principalColumn: "Id");
                    // As in Exercicio, the UsuarioSesmt check applies to
                    // IdInstituicaoNavigationId, not to IdInstituicao.
                    table.ForeignKey(
                        name: "FK_SerieExercicio_UsuarioSesmt_IdInstituicao",
                        column: x => x.IdInstituicaoNavigationId,
                        principalSchema: "planner",
                        principalTable: "UsuarioSesmt",
                        principalColumn: "Id");
                });

            // Exercicio was created before SerieExercicio, so this reference can only be added now
            // that its principal table exists. A null ReferenciaSerieExercicioId leaves the
            // exercise outside any series.
            migrationBuilder.AddForeignKey(
                name: "FK_Exercicio_SerieExercicio_ReferenciaSerieExercicioId",
                schema: "planner",
                table: "Exercicio",
                column: "ReferenciaSerieExercicioId",
                principalSchema: "planner",
                principalTable: "SerieExercicio",
                principalColumn: "Id");

            // Joins activity types to targets and carries three zone flags. IdTipoAtividade is
            // text and IdTipoTarget is bigint, each matching the type of the key it references.
            migrationBuilder.CreateTable(
                name: "Target_TipoAtividade",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdTipoAtividade = table.Column<string>(type: "text", nullable: true),
                    IdTipoTarget = table.Column<long>(type: "bigint", nullable: true),
                    IdealQty = table.Column<bool>(type: "boolean", nullable: true),
                    HighZone = table.Column<bool>(type: "boolean", nullable: true),
                    LowZone = table.Column<bool>(type: "boolean", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Target_TipoAtividade", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Target_TipoAtividade_TipoAtividade_IdTipoAtividade",
                        column: x => x.IdTipoAtividade,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                    // Deleting a Target fails while rows here still name it, so Down drops this
                    // table before Target.
                    table.ForeignKey(
                        name: "FK_Target_TipoAtividade_Target_IdTipoTarget",
                        column: x => x.IdTipoTarget,
                        principalSchema: "planner",
                        principalTable: "Target",
                        principalColumn: "Id");
                });

            // Task_Activiry_Related_Exercicio, spelled with "Activiry", is a different table from
            // Task_Activiy_Related_Exercicio. Its text key is also a foreign key.
            // ValorTipoDistanciaId and TipoAtividadeId are NOT NULL, so every row must name both,
            // while IdTipoTarget may be null.
            migrationBuilder.CreateTable(
                name: "Task_Activiry_Related_Exercicio",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    Time = table.Column<string>(type: "text", nullable: true),
                    IdTipoTarget = table.Column<long>(type: "bigint", nullable: true),
                    ValorTipoDistanciaId = table.Column<long>(type: "bigint", nullable: false),
                    TipoAtividadeId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Task_Activiry_Related_Exercicio", x => x.Id);
                    // Many of these rows can point at one Target, and a null IdTipoTarget skips
                    // the check.
                    table.ForeignKey(
                        name: "FK_Task_Activiry_Related_Exercicio_Target_IdTipoTarget",
                        column: x => x.IdTipoTarget,
                        principalSchema: "planner",
                        principalTable: "Target",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Task_Activiry_Related_Exercicio_Task_Activiy_Related_Exerci~",
                        column: x => x.Id,
                        principalSchema: "planner",
                        principalTable: "Task_Activiy_Related_Exercicio",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Task_Activiry_Related_Exercicio_TipoAtividade_TipoAtividadeId",
                        column: x => x.TipoAtividadeId,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Task_Activiry_Related_Exercicio_ValorTipoDistancia_ValorTip~",
                        column: x => x.ValorTipoDistanciaId,
                        principalSchema: "planner",
                        principalTable: "ValorUi",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateTable(
                name: "Task_Activity_Group",
                schema: "planner",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IdTask_Activity = table.Column<string>(type: "text", nullable: true),
                    IdGrupoAtividade = table.Column<long>(type: "bigint", nullable: true),
                    DetalheAtividade = table.Column<string>(type: "text", nullable: true),
                    Todos = table.Column<bool>(type: "boolean", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Task_Activity_Group", x => x.Id);
                    // IdGrupoAtividade is indexed below as
                    // IX_Task_Activity_Group_IdGrupoAtividade, which serves group lookups.
                    table.ForeignKey(
                        name: "FK_Task_Activity_Group_GrupoAtividade_IdGrupoAtividade",
                        column: x => x.IdGrupoAtividade,
                        principalSchema: "planner",
                        principalTable: "GrupoAtividade",
                        principalColumn: "Id");
                    // A TipoAtividade row cannot be deleted while group links still reference it.
                    table.ForeignKey(
                        name: "FK_Task_Activity_Group_TipoAtividade_IdTask_Activity",
                        column: x => x.IdTask_Activity,
                        principalSchema: "planner",
                        principalTable: "TipoAtividade",
                        principalColumn: "Id");
                });

            // From here on, Up adds non-unique B-tree indexes on the foreign-key columns.
            // PostgreSQL indexes primary keys and unique constraints automatically but not
            // referencing columns. Without these indexes, a join on the key, or the check run when
            // a principal row is deleted, would scan the whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_Atividade_IdAssessoriaTreino",
                schema: "planner",
                table: "Atividade",
                column: "IdAssessoriaTreino");

            // Supports finding activities by their historico_treino Key and the NO ACTION check
            // when a history row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Atividade_Key",
                schema: "planner",
                table: "Atividade",
                column: "Key");

            // Lets a referenciaAtividade row's categories be listed by index.
            migrationBuilder.CreateIndex(
                name: "IX_Categoria_ReferenciaAtividadeId",
                schema: "planner",
                table: "Categoria",
                column: "ReferenciaAtividadeId");

            // unique: true is what makes the Coach-to-UsuarioSesmt link one-to-one. Inserting a
            // second Coach with an IdInstituicao already in use fails with a unique violation,
            // while null values never conflict.
            migrationBuilder.CreateIndex(
                name: "IX_Coach_IdInstituicao",
                schema: "planner",
                table: "Coach",
                column: "IdInstituicao",
                unique: true);

            // Supports listing the CorApp entries of one configuration.
            migrationBuilder.CreateIndex(
                name: "IX_CorApp_IdConfiguracaoPlanner",
                schema: "planner",
                table: "CorApp",
                column: "IdConfiguracaoPlanner");

            // The two indexes on Equipamentos_Recomendacao serve lookups from either side of the
            // join.
            migrationBuilder.CreateIndex(
                name: "IX_Equipamentos_Recomendacao_IdEquipamentos",
                schema: "planner",
                table: "Equipamentos_Recomendacao",
                column: "IdEquipamentos");

            migrationBuilder.CreateIndex(
                name: "IX_Equipamentos_Recomendacao_IdRecomendacao",
                schema: "planner",
                table: "Equipamentos_Recomendacao",
                column: "IdRecomendacao");

            // Serves the Periodicidade delete check and lookups of exercises by periodicity.
            migrationBuilder.CreateIndex(
                name: "IX_Exercicio_IdAssessoriaTreino",
                schema: "planner",
                table: "Exercicio",
                column: "IdAssessoriaTreino");

            // This index covers the column that actually carries the UsuarioSesmt constraint.
            migrationBuilder.CreateIndex(
                name: "IX_Exercicio_IdInstituicaoNavigationId",
                schema: "planner",
                table: "Exercicio",
                column: "IdInstituicaoNavigationId");

            // Serves listing an activity's exercises and the check when an activity is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Exercicio_IdTreino",
                schema: "planner",
                table: "Exercicio",
                column: "IdTreino");

            // Indexes the self-reference, so finding exercises based on a given exercise, and the
            // check when deleting it, avoid a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_Exercicio_ReferenciaId",
                schema: "planner",
                table: "Exercicio",
                column: "ReferenciaId");

            migrationBuilder.CreateIndex(
                name: "IX_Exercicio_ReferenciaSerieExercicioId",
                schema: "planner",
                table: "Exercicio",
                column: "ReferenciaSerieExercicioId");

            // Supports lookups of history rows by HistoricoTipoAtividadeId.
            migrationBuilder.CreateIndex(
                name: "IX_Historico_Atividade_HistoricoTipoAtividadeId",
                schema: "planner",
                table: "Historico_Atividade",
                column: "HistoricoTipoAtividadeId");

            // Supports finding the history rows of one activity by Key.
            migrationBuilder.CreateIndex(
                name: "IX_Historico_Atividade_Key",
                schema: "planner",
                table: "Historico_Atividade",
                column: "Key");

            // Indexes IdTreino in historico_treino, which has no foreign key of its own in this
            // migration.
            migrationBuilder.CreateIndex(
                name: "IX_historico_treino_IdTreino",
                schema: "planner",
                table: "historico_treino",
                column: "IdTreino");

            // Serves lookups of targets that refer to another Target, and the check when a
            // referenced Target is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Target_ReferenciaMetaId",
                schema: "planner",
                table: "Target",
                column: "ReferenciaMetaId");

            // The cascade from a deleted UrlOptionUi row uses this index to check for targets that
            // still reference it.
            migrationBuilder.CreateIndex(
                name: "IX_Target_UrlOptionUIID",
                schema: "planner",
                table: "Target",
                column: "UrlOptionUIID");

            // Both Target_TipoAtividade columns get their own index, so either side of the join
            // can be searched.
            migrationBuilder.CreateIndex(
                name: "IX_Target_TipoAtividade_IdTipoAtividade",
                schema: "planner",
                table: "Target_TipoAtividade",
                column: "IdTipoAtividade");

            migrationBuilder.CreateIndex(
                name: "IX_Target_TipoAtividade_IdTipoTarget",
                schema: "planner",
                table: "Target_TipoAtividade",
                column: "IdTipoTarget");

            // The three indexes on Task_Activiry_Related_Exercicio cover its referencing columns
            // other than Id, which the primary key already indexes.
            migrationBuilder.CreateIndex(
                name: "IX_Task_Activiry_Related_Exercicio_IdTipoTarget",
                schema: "planner",
                table: "Task_Activiry_Related_Exercicio",
                column: "IdTipoTarget");

            migrationBuilder.CreateIndex(
                name: "IX_Task_Activiry_Related_Exercicio_TipoAtividadeId",
                schema: "planner",
                table: "Task_Activiry_Related_Exercicio",
                column: "TipoAtividadeId");

            migrationBuilder.CreateIndex(
                name: "IX_Task_Activiry_Related_Exercicio_ValorTipoDistanciaId",
                schema: "planner",
                table: "Task_Activiry_Related_Exercicio",
                column: "ValorTipoDistanciaId");

            // Group and type lookups on Task_Activity_Group each get an index.
            migrationBuilder.CreateIndex(
                name: "IX_Task_Activity_Group_IdGrupoAtividade",
                schema: "planner",
                table: "Task_Activity_Group",
                column: "IdGrupoAtividade");

            migrationBuilder.CreateIndex(
                name: "IX_Task_Activity_Group_IdTask_Activity",
                schema: "planner",
                table: "Task_Activity_Group",
                column: "IdTask_Activity");

            // The same pair of indexes is created for the historic group table.
            migrationBuilder.CreateIndex(
                name: "IX_Task_Activity_Historic_Group_IdGrupoAtividade",
                schema: "planner",
                table: "Task_Activity_Historic_Group",
                column: "IdGrupoAtividade");

            migrationBuilder.CreateIndex(
                name: "IX_Task_Activity_Historic_Group_IdTaskActiviadeHistoric",
                schema: "planner",
                table: "Task_Activity_Historic_Group",
                column: "IdTaskActiviadeHistoric");

            // Supports listing periodicities by template.
            migrationBuilder.CreateIndex(
                name: "IX_Periodicidade_TemplateId",
                schema: "planner",
                table: "Periodicidade",
                column: "TemplateId");

            // Serves the delete check on Atividade for its periodicity links.
            migrationBuilder.CreateIndex(
                name: "IX_PeriodicidadeAtendimento_IdAtendimento",
                schema: "planner",
                table: "PeriodicidadeAtendimento",
                column: "IdAtendimento");

            migrationBuilder.CreateIndex(
                name: "IX_PeriodicidadeAtendimento_IdPeriodidade",
                schema: "planner",
                table: "PeriodicidadeAtendimento",
                column: "IdPeriodidade");

            // The four Recomendacao indexes match its four nullable references, one index per
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_Recomendacao_PeriodicidadeId",
                schema: "planner",
                table: "Recomendacao",
                column: "PeriodicidadeId");

            migrationBuilder.CreateIndex(
                name: "IX_Recomendacao_TargetId",
                schema: "planner",
                table: "Recomendacao",
                column: "TargetId");

            migrationBuilder.CreateIndex(
                name: "IX_Recomendacao_TemplateId",
                schema: "planner",
                table: "Recomendacao",
                column: "TemplateId");

            migrationBuilder.CreateIndex(
                name: "IX_Recomendacao_TipoAtividadeId",
                schema: "planner",
                table: "Recomendacao",
                column: "TipoAtividadeId");

            // As in Exercicio, the index goes on IdInstituicaoNavigationId, which carries the
            // constraint.
            migrationBuilder.CreateIndex(
                name: "IX_SerieExercicio_IdInstituicaoNavigationId",
                schema: "planner",
                table: "SerieExercicio",
                column: "IdInstituicaoNavigationId");

            // Serves listing an activity's series and the Atividade delete check.
            migrationBuilder.CreateIndex(
                name: "IX_SerieExercicio_IdTreino",
                schema: "planner",
                table: "SerieExercicio",
                column: "IdTreino");

            // Indexes the series self-reference.
            migrationBuilder.CreateIndex(
                name: "IX_SerieExercicio_ReferenciaSerieId",
                schema: "planner",
                table: "SerieExercicio",
                column: "ReferenciaSerieId");

            // Lets the cascade from a deleted Target find its units by index and not by a full
            // scan.
            migrationBuilder.CreateIndex(
                name: "IX_UnidadeMedida_ReferenciaMetaId",
                schema: "planner",
                table: "UnidadeMedida",
                column: "ReferenciaMetaId");

            // Both UrlOptionUi references are indexed, so the cascading deletes from TipoAtividade
            // and ValorUi find their options without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_UrlOptionUi_IdTelaUi",
                schema: "planner",
                table: "UrlOptionUi",
                column: "IdTelaUi");

            migrationBuilder.CreateIndex(
                name: "IX_UrlOptionUi_ValomUi_Id",
                schema: "planner",
                table: "UrlOptionUi",
                column: "ValomUi_Id");

            // Indexes the self-reference, so a parent's members can be found, and the delete check
            // on a parent row run, by index.
            migrationBuilder.CreateIndex(
                name: "IX_UsuarioSesmt_IdInstituicao",
                schema: "planner",
                table: "UsuarioSesmt",
                column: "IdInstituicao");

            // ValorUi has two references to the same table, each indexed separately.
            migrationBuilder.CreateIndex(
                name: "IX_ValorUi_ValorImgId",
                schema: "planner",
                table: "ValorUi",
                column: "ValorImgId");

            // Index names follow IX_<table>_<column>. This one fits within the 63-character limit,
            // so unlike several of the constraint names above it has no '~'.
            migrationBuilder.CreateIndex(
                name: "IX_ValorUi_Valor_Img_ObjetivoIdTask_ActivityImage",
                schema: "planner",
                table: "ValorUi",
                column: "Valor_Img_ObjetivoIdTask_ActivityImage");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping tables. DROP TABLE removes a table's indexes, primary key
            // and outgoing foreign keys, but PostgreSQL refuses to drop a table that a remaining
            // table still references, because EF issues the drop without CASCADE. Tables that
            // point at others are therefore placed first; Categoria, for example, goes before
            // referenciaAtividade. Down leaves the planner schema in place, and Up's EnsureSchema
            // accepts an existing schema on a rerun.
            migrationBuilder.DropTable(
                name: "Categoria",
                schema: "planner");

            // Coach goes before UsuarioSesmt, which Coach's uniquely indexed IdInstituicao
            // references.
            migrationBuilder.DropTable(
                name: "Coach",
                schema: "planner");

            // CorApp goes before configuracaoplanner.
            migrationBuilder.DropTable(
                name: "CorApp",
                schema: "planner");

            // The join table goes before both Recomendacao and Equipamentos, which it references.
            migrationBuilder.DropTable(
                name: "Equipamentos_Recomendacao",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "EquipamentosAtividade",
                schema: "planner");

            // Exercicio references Atividade, Periodicidade, UsuarioSesmt, SerieExercicio and
            // itself. Dropping it this early clears those references before any of its principals
            // go. Its self-reference does not block the drop, because the constraint is removed
            // with the table.
            migrationBuilder.DropTable(
                name: "Exercicio",
                schema: "planner");

            // Historico_Atividade goes before Atividade, which its Key references.
            migrationBuilder.DropTable(
                name: "Historico_Atividade",
                schema: "planner");

            // Nothing references this table, so its position in the order does not matter.
            migrationBuilder.DropTable(
                name: "IconeGoogleFit",
                schema: "planner");

            // The stance tables reference each other, so the bike-fit table's key to the stance
            // table goes first; dropping the stance table then removes its own key.
            migrationBuilder.DropForeignKey(
                name: "FK_modelo_medicoesstancebikefit_ModeloMedicoesStance_Id",
                schema: "planner",
                table: "modelo_medicoesstancebikefit");

            migrationBuilder.DropTable(
                name: "modelo_medicoesstance",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "modelo_medicoesstancemetricasprincipais",
                schema: "planner");

            // PeriodicidadeAtendimento goes before Atividade and Periodicidade, both dropped
            // later.
            migrationBuilder.DropTable(
                name: "PeriodicidadeAtendimento",
                schema: "planner");

            // Dropped before Target and ValorUi, both of which it references.
            migrationBuilder.DropTable(
                name: "Task_Activiry_Related_Exercicio",
                schema: "planner");

            // Task_Activity_Group goes before TipoAtividade, which its IdTask_Activity references.
            migrationBuilder.DropTable(
                name: "Task_Activity_Group",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "Task_Activity_Historic_Group",
                schema: "planner");

            // Target_TipoAtividade goes before Target.
            migrationBuilder.DropTable(
                name: "Target_TipoAtividade",
                schema: "planner");

            // UnidadeMedida goes before Target so that no referencing table remains when Target is
            // dropped. Its cascade rule applies to deleted rows, not to dropping the principal
            // table.
            migrationBuilder.DropTable(
                name: "UnidadeMedida",
                schema: "planner");

            // No foreign keys involve UsuarioKm.
            migrationBuilder.DropTable(
                name: "UsuarioKm",
                schema: "planner");

            // configuracaoplanner can be dropped now that CorApp, the one table referencing it, is
            // gone.
            migrationBuilder.DropTable(
                name: "configuracaoplanner",
                schema: "planner");

            // Recomendacao goes after Equipamentos_Recomendacao, which referenced it, and before
            // Periodicidade and Target, which it references.
            migrationBuilder.DropTable(
                name: "Recomendacao",
                schema: "planner");

            // Equipamentos is dropped once its join table is gone.
            migrationBuilder.DropTable(
                name: "Equipamentos",
                schema: "planner");

            // SerieExercicio goes after Exercicio, which referenced it through
            // ReferenciaSerieExercicioId, and before Atividade and UsuarioSesmt.
            migrationBuilder.DropTable(
                name: "SerieExercicio",
                schema: "planner");

            // UsuarioSesmt goes after Coach, Exercicio and SerieExercicio. Its self-reference is
            // removed with the table.
            migrationBuilder.DropTable(
                name: "UsuarioSesmt",
                schema: "planner");

            // Atividade goes after Exercicio, SerieExercicio, PeriodicidadeAtendimento and
            // Historico_Atividade, which referenced it, and before historico_treino and
            // Periodicidade, which it references.
            migrationBuilder.DropTable(
                name: "Atividade",
                schema: "planner");

            // historico_treino has nothing left pointing at it once Atividade is gone.
            migrationBuilder.DropTable(
                name: "historico_treino",
                schema: "planner");

            // The bike-fit table no longer has anything pointing at it, since the stance table and
            // its key were dropped above.
            migrationBuilder.DropTable(
                name: "modelo_medicoesstancebikefit",
                schema: "planner");

            // referenciaAtividade goes after Categoria.
            migrationBuilder.DropTable(
                name: "referenciaAtividade",
                schema: "planner");

            // Periodicidade goes after Atividade, Exercicio, PeriodicidadeAtendimento and
            // Recomendacao.
            migrationBuilder.DropTable(
                name: "Periodicidade",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "TipoAtividade",
                schema: "planner");

            // Target goes after Recomendacao, Target_TipoAtividade,
            // Task_Activiry_Related_Exercicio and UnidadeMedida. Its ReferenciaMetaId
            // self-reference goes with it, and it is dropped before UrlOptionUi, which it
            // references.
            migrationBuilder.DropTable(
                name: "Target",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "UrlOptionUi",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "Template",
                schema: "planner");

            // ValorUi goes after UrlOptionUi and Task_Activiry_Related_Exercicio, which both
            // pointed at it.
            migrationBuilder.DropTable(
                name: "ValorUi",
                schema: "planner");

            migrationBuilder.DropTable(
                name: "Task_Activiy_Related_Exercicio",
                schema: "planner");
        }
    }
}
