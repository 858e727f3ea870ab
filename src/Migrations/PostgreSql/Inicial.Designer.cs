using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations.PostgreSql
{
    partial class Inicial
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Dalrazo.Api.Inicializador.Planner.Modelos.Stance.ModeloMedicoesStance", b =>
                {
                    b.Property<int?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int?>("Id"));

                    b.Property<float?>("ApoioMedioLargura")
                        .HasColumnType("real");

                    b.Property<float?>("ApoioMedioProfundidade")
                        .HasColumnType("real");

                    b.Property<float?>("CadenciaMedia")
                        .HasColumnType("real");

                    b.Property<float?>("CompensacaoDireito")
                        .HasColumnType("real");

                    b.Property<float?>("CompensacaoEsquerdo")
                        .HasColumnType("real");

                    b.Property<int?>("CompleteCyclesLeft")
                        .HasColumnType("integer");

                    b.Property<float?>("ComprimentoPassadaMedia")
                        .HasColumnType("real");

                    b.Property<string>("DataTrainign")
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<double?>("DistanceRun")
                        .HasColumnType("double precision");

                    b.Property<float?>("ForaLinhaNeutroMedio")
                        .HasColumnType("real");

                    b.Property<float?>("FormaLinhaPisadaPositivmenteMedio")
                        .HasColumnType("real");

                    b.Property<float?>("FormaLinhaPisadaPronadoMedio")
                        .HasColumnType("real");

                    b.Property<float?>("FormaLinhaPisadaSupinadoMedia")
                        .HasColumnType("real");

                    b.Property<float?>("FpEstendidaTraseiraMedia")
                        .HasColumnType("real");

                    b.Property<int?>("GroundContactTime")
                        .HasColumnType("integer");

                    b.Property<float?>("GroundImpactBalanceLeft")
                        .HasColumnType("real");

                    b.Property<string>("LocalTreino")
                        .HasColumnType("text");

                    b.Property<float?>("MinutosPronadoLeftAvrg")
                        .HasColumnType("real");

                    b.Property<float?>("MinutosPronadoRightAvrg")
                        .HasColumnType("real");

                    b.Property<float?>("MinutosSupinadoLeftAvrg")
                        .HasColumnType("real");

                    b.Property<float?>("MinutosSupinadoRightAvrg")
                        .HasColumnType("real");

                    b.Property<string>("MonitoringType")
                        .HasColumnType("text");

                    b.Property<bool?>("PassadaCompletaDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaCompletaEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoPositivoDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoPositivoEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoTotalDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoTotalEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaSupinadoDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaSupinadoEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<int?>("SrpCyclingCadence")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpDuration")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpFootSplitAvrgLeft")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpFootSplitAvrgRight")
                        .HasColumnType("integer");

                    b.Property<float?>("SrpGroundContactTimeBalanceLeft")
                        .HasColumnType("real");

                    b.Property<int?>("SrpPemAvrg")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpPerfusionLeftAvrg")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpPerfusionRightAvrg")
                        .HasColumnType("integer");

                    b.Property<float?>("SrpStrideLeng")
                        .HasColumnType("real");

                    b.Property<float?>("SrpVerticalOscillationAvrg")
                        .HasColumnType("real");

                    b.Property<string>("Station")
                        .HasColumnType("text");

                    b.Property<string>("TemperaturaCelsius")
                        .HasColumnType("text");

                    b.Property<string>("TemperaturaFaren")
                        .HasColumnType("text");

                    b.Property<float?>("TempoMinCad")
                        .HasColumnType("real");

                    b.Property<float?>("ZerEstendidaTraseiraEsquerdoMedio")
                        .HasColumnType("real");

                    b.ToTable("modelo_medicoesstance", "planner");
                });

            modelBuilder.Entity("Dalrazo.Api.Inicializador.Planner.Modelos.Stance.ModeloMedicoesStanceBikeFit", b =>
                {
                    b.Property<int?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int?>("Id"));

                    b.Property<int?>("BikeTStationDistance")
                        .HasColumnType("integer");

                    b.Property<float?>("Cadence")
                        .HasColumnType("real");

                    b.Property<string>("DataTrainign")
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<float?>("DistribuicaoDePesoPraFenteMedio")
                        .HasColumnType("real");

                    b.Property<float?>("DistribuicaoDePesoTraseiraMedio")
                        .HasColumnType("real");

                    b.Property<int?>("FrenagemAssimetriaTempoMin")
                        .HasColumnType("integer");

                    b.Property<float?>("FrenagemAssimetriaTochePercentual")
                        .HasColumnType("real");

                    b.Property<string>("FrenagemTipo")
                        .HasColumnType("text");

                    b.Property<float?>("GroundContactBalanceLeft")
                        .HasColumnType("real");

                    b.Property<string>("LocalTreino")
                        .HasColumnType("text");

                    b.Property<string>("MonitoringType")
                        .HasColumnType("text");

                    b.Property<int?>("PedalChartDuracaoPassada")
                        .HasColumnType("integer");

                    b.Property<float?>("PedalChartMetadeTurno")
                        .HasColumnType("real");

                    b.Property<int?>("PedalChartPosADireitaTempo")
                        .HasColumnType("integer");

                    b.Property<int?>("PedalChartPosFrente")
                        .HasColumnType("integer");

                    b.Property<float?>("PedalChartTempoVoo")
                        .HasColumnType("real");

                    b.Property<int?>("Performance")
                        .HasColumnType("integer");

                    b.Property<float?>("PosicaoSentadoEmPe")
                        .HasColumnType("real");

                    b.Property<int?>("PowerMedioEsquerdo")
                        .HasColumnType("integer");

                    b.Property<float?>("PressaoPedalMediaDireita")
                        .HasColumnType("real");

                    b.Property<float?>("PressaoPedalMediaEsquerda")
                        .HasColumnType("real");

                    b.Property<string>("Station")
                        .HasColumnType("text");

                    b.Property<float?>("TscIdealMedia")
                        .HasColumnType("real");

                    b.Property<float?>("TscMediaMedidaEsquerda")
                        .HasColumnType("real");

                    b.Property<float?>("VariacaoMediaAntroPosterior")
                        .HasColumnType("real");

                    b.Property<float?>("VariacaoMediaMedioLateral")
                        .HasColumnType("real");

                    b.ToTable("modelo_medicoesstancebikefit", "planner");
                });

            modelBuilder.Entity("Dalrazo.Api.Inicializador.Planner.Modelos.Stance.ModeloMedicoesStanceMetricasPrincipais", b =>
                {
                    b.Property<int?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int?>("Id"));

                    b.Property<float?>("CadenciaMedia")
                        .HasColumnType("real");

                    b.Property<float?>("CadenciaMediaSRP")
                        .HasColumnType("real");

                    b.Property<float?>("CompensacaoDireito")
                        .HasColumnType("real");

                    b.Property<float?>("CompensacaoEsquerdo")
                        .HasColumnType("real");

                    b.Property<int?>("CompleteCyclesLeft")
                        .HasColumnType("integer");

                    b.Property<string>("DataTrainign")
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                      .HasColumnType("text");

                    b.Property<double?>("DistanceRun")
                        .HasColumnType("double precision");

                    b.Property<int?>("GroundContactTime")
                        .HasColumnType("integer");

                    b.Property<float?>("GroundImpactBalanceLeft")
                        .HasColumnType("real");

                    b.Property<string>("LocalTreino")
                        .HasColumnType("text");

                    b.Property<string>("MonitoringType")
                        .HasColumnType("text");

                    b.Property<float?>("MovementRatioForward")
                        .HasColumnType("real");

                    b.Property<bool?>("PassadaCompletaDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaCompletaEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoPositivoDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoPositivoEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoTotalDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaPronadoTotalEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaSupinadoDireito")
                        .HasColumnType("boolean");

                    b.Property<bool?>("PassadaSupinadoEsquerdo")
                        .HasColumnType("boolean");

                    b.Property<int?>("SrpDuration")
                        .HasColumnType("integer");

                    b.Property<float?>("SrpGroundContactTimeBalanceLeft")
                        .HasColumnType("real");

                    b.Property<int?>("SrpPerfusionLeftAvrg")
                        .HasColumnType("integer");

                    b.Property<int?>("SrpPerfusionRightAvrg")
                        .HasColumnType("integer");

                    b.Property<float?>("SrpStrideLeng")
                        .HasColumnType("real");

                    b.Property<string>("Station")
                        .HasColumnType("text");

                    b.Property<string>("TemperaturaCelsius")
                        .HasColumnType("text");

                    b.Property<string>("TemperaturaFaren")
                        .HasColumnType("text");

                    b.Property<float?>("TempoMinCad")
                        .HasColumnType("real");

                    b.ToTable("modelo_medicoesstancemetricasprincipais", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Atividade.Categoria", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("Cor")
                        .HasColumnType("text");

                    b.Property<float?>("DistanciaKmFinal")
                        .HasColumnType("real");

                    b.Property<float?>("DistanciaKmInicial")
                        .HasColumnType("real");

                    b.Property<string>("IdCoach")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<long?>("ReferenciaAtividadeId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("ReferenciaAtividadeId");

                    b.ToTable("Categoria", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Coach", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("text");

                    b.Property<string>("IdInstituicao")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("IdInstituicao");

                    b.ToTable("Coach", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ConfiguracaoPlanner", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("AccessToken")
                        .HasColumnType("text");

                    b.Property<string>("BaseUrl")
                        .HasColumnType("text");

                    b.Property<string>("CorMarcador")
                        .HasColumnType("text");

                    b.Property<string>("FonteColorMarcador")
                        .HasColumnType("text");

                    b.Property<bool?>("IsCommonRoutineVisible")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IsExercisesInAnotherLanguageVisible")
                        .HasColumnType("boolean");

                    b.Property<bool?>("LogVisible")
                       .HasColumnType("boolean");

                    b.Property<string>("NomeEsporteInativo")
                        .HasColumnType("text");

                    b.Property<bool?>("OcultarLacreInvisivel")
                        .HasColumnType("boolean");

                    b.Property<bool?>("OcultarLacreRelatorio")
                        .HasColumnType("boolean");

                    b.Property<bool?>("OcultarMarcadoresAtividadeGoogleFit")
                        .HasColumnType("boolean");

                    b.Property<bool?>("OcultarTipoAtividadeGoogleFit")
                        .HasColumnType("boolean");

                    b.Property<bool?>("OutraUrlVideoRotina")
                       .HasColumnType("boolean");

                    b.Property<string>("PinterestId")
                        .HasColumnType("text");

                    b.Property<bool?>("PlanilhaParaApp")
                        .HasColumnType("boolean");

                    b.Property<string>("PlanoRepeticoes")
                        .HasColumnType("text");

                    b.Property<string>("RefreshToken")
                        .HasColumnType("text");

                    b.Property<string>("SegConfirmacao")
                        .HasColumnType("text");

                    b.Property<int?>("TimeOutInSec")
                        .HasColumnType("integer");

                    b.Property<string>("TituloConfirmacao")
                        .HasColumnType("text");

                    b.Property<bool?>("UsaFitAutirizacao")
                        .HasColumnType("boolean");

                    b.Property<bool?>("UsaMorroNoLancamentoManual")
                        .HasColumnType("boolean");

                    b.Property<bool?>("UsaQrCodeApp")
                        .HasColumnType("boolean");

                    b.Property<bool?>("VisibleMedicoes")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("configuracaoplanner", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.CorApp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<int?>("IdConfiguracaoPlanner")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("IdConfiguracaoPlanner");

                    b.ToTable("CorApp", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.Equipamento", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("DataTulilizado")
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<string>("IdCoach")
                        .HasColumnType("text");

                    b.Property<bool?>("Inativa")
                        .HasColumnType("boolean");

                    b.Property<long?>("IntervaloTroca")
                        .HasColumnType("bigint");

                    b.Property<long?>("KilometragemAtual")
                        .HasColumnType("bigint");

                    b.Property<string>("MarcaModelo")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<string>("Tipo")
                        .HasColumnType("text");

                    b.Property<double?>("Valor")
                        .HasColumnType("double precision");

                    b.HasKey("Id");

                    b.ToTable("Equipamentos", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.EquipamentoAtividade", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<long?>("IdAtividade")
                        .HasColumnType("bigint");

                    b.Property<long?>("IdEquipamentos")
                        .HasColumnType("bigint");

                    b.Property<long?>("KilometragemDuranteUso")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("IdAtividade");

                    b.HasIndex("IdEquipamentos");

                    b.ToTable("EquipamentosAtividade", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.EquipamentoRecomendacao", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<long?>("IdEquipamentos")
                        .HasColumnType("bigint");

                    b.Property<long?>("IdRecomendacao")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("IdEquipamentos");

                    b.HasIndex("IdRecomendacao");

                    b.ToTable("EquipamentosRecomendacao", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Exercicio", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("CodigoExercicio")
                        .HasColumnType("text");

                    b.Property<string>("DataCategorizacao")
                        .HasColumnType("text");

                    b.Property<double?>("Distancia")
                        .HasColumnType("double precision");

                    b.Property<double?>("Duracao")
                        .HasColumnType("double precision");

                    b.Property<double?>("DuracaoEstimada")
                        .IsRequired()
                        .HasColumnType("double precision");

                    b.Property<string>("IdAssessoriaTreino")
                        .HasColumnType("text");

                    b.Property<string>("IdInstituicao")
                        .HasColumnType("text");

                    b.Property<string>("IdTreino")
                        .HasColumnType("text");

                    b.Property<double?>("PercentualFrequenciaCardiaca")
                        .HasColumnType("double precision");

                    b.Property<double?>("Quantidade")
                      .HasColumnType("double precision");

                    b.Property<int?>("QuantidadeRepeticao")
                        .HasColumnType("integer");

                    b.Property<string>("ReferenciaId")
                        .HasColumnType("text");

                    b.Property<string>("ReferenciaSerieExercicioId")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("IdAssessoriaTreino");

                    b.HasIndex("IdInstituicao");

                    b.HasIndex("IdTreino");

                    b.HasIndex("ReferenciaId");

                    b.HasIndex("ReferenciaSerieExercicioId");

                    b.ToTable("Exercicio", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.HistoricoTreino", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("DescripaoMudanca")
                        .HasColumnType("text");

                    b.Property<bool?>("EhPlano")
                        .HasColumnType("boolean");

                    b.Property<string>("IdTreino")
                        .HasColumnType("text");

                    b.Property<string>("LogTreino")
                        .HasColumnType("text");

                    b.Property<string>("NomeIdPlanilha")
                        .HasColumnType("text");

                    b.Property<DateTime?>("Timestamp")
                        .IsRequired()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.HasIndex("IdTreino");

                    b.ToTable("historico_treino", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.IconeGoogleFit", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("Device")
                        .HasColumnType("text");

                    b.Property<bool?>("Icone")
                        .HasColumnType("boolean");

                    b.Property<string>("NomeAtividadeGoogleFit")
                        .HasColumnType("text");

                    b.Property<bool?>("Visivel")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("IconeGoogleFit", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<bool?>("AutomaticoTargetOriginal")
                        .HasColumnType("boolean");

                    b.Property<double?>("Destaque")
                        .HasColumnType("double precision");

                    b.Property<bool?>("DestaqueOriginal")
                        .HasColumnType("boolean");

                    b.Property<int?>("DiasPendenteAbertoConclusao")
                        .HasColumnType("integer");

                    b.Property<int?>("DiasPendenteConclusao")
                        .HasColumnType("integer");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<int?>("DiasPendenteFinal")
                        .HasColumnType("integer");

                    b.Property<string>("DiasPeriodicidade")
                        .HasColumnType("text");

                    b.Property<int?>("DiasPeriodicidadeOriginal")
                        .HasColumnType("integer");

                    b.Property<int?>("DiasPeriodicidadeSugerido")
                        .HasColumnType("integer");

                    b.Property<int?>("DiaTarefa")
                        .HasColumnType("integer");

                    b.Property<string>("ExerciciosSugeridos")
                        .HasColumnType("text");

                    b.Property<string>("ExibicaoUsuario")
                        .HasColumnType("text");

                    b.Property<bool?>("FinalSemana")
                        .HasColumnType("boolean");

                    b.Property<int?>("FormaDesempate")
                        .HasColumnType("integer");

                    b.Property<int?>("FormaDesempateDelayDias")
                        .HasColumnType("integer");

                    b.Property<string>("FormaDesempateOriginal")
                        .HasColumnType("text");

                    b.Property<bool?>("FormaDesempntoDomingo")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoQuarta")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoQuinta")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoSabado")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoSegunda")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoSexta")
                        .HasColumnType("boolean");

                    b.Property<bool?>("FormaDesempntoTerça")
                        .HasColumnType("boolean");

                    b.Property<bool?>("ForteOriginal")
                        .HasColumnType("boolean");

                    b.Property<string>("IconeImagePath")
                        .HasColumnType("text");

                    b.Property<string>("IdUsuario")
                        .HasColumnType("text");

                    b.Property<bool?>("IsHoraToSendNotify")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IsQuantityDeterminate")
                        .HasColumnType("boolean");

                    b.Property<string>("JsonExercises")
                        .HasColumnType("text");

                    b.Property<string>("JsonMetas")
                        .HasColumnType("text");

                    b.Property<string>("MetasSugeridas")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<bool?>("OcultarAssessoria")
                        .HasColumnType("boolean");

                    b.Property<string>("RecomendacoesMetasSugeridas")
                        .HasColumnType("text");

                    b.Property<string>("Regra")
                        .HasColumnType("text");

                    b.Property<string>("RepeticoesSugeridas")
                        .HasColumnType("text");

                    b.Property<string>("RotinaSugerida")
                        .HasColumnType("text");

                    b.Property<string>("Setor")
                        .HasColumnType("text");

                    b.Property<long?>("TemplateId")
                        .HasColumnType("bigint");

                    b.Property<string>("TextoInformativo")
                        .HasColumnType("text");

                    b.Property<int?>("TipoFuncao")
                        .HasColumnType("integer");

                    b.Property<string>("Uid")
                        .HasColumnType("text");

                    b.Property<string>("VideoMediaUrl")
                        .HasColumnType("text");

                    b.Property<bool?>("VisivelApp")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.HasIndex("TemplateId");

                    b.ToTable("Periodicidade", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.PeriodicidadeAtendimento", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<long?>("IdAtendimento")
                        .HasColumnType("bigint");

                    b.Property<long?>("IdPeriodidade")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("IdAtendimento");

                    b.HasIndex("IdPeriodidade");

                    b.ToTable("PeriodicidadeAtendimento", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Recomendacao", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("AnotacaoRecomendada")
                        .HasColumnType("text");

                    b.Property<string>("DataTransicao")
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<string>("JsonSerie")
                        .HasColumnType("text");

                    b.Property<string>("JsonTreino")
                        .HasColumnType("text");

                    b.Property<int?>("Nivel")
                        .HasColumnType("integer");

                    b.Property<long?>("PeriodicidadeId")
                        .HasColumnType("bigint");

                    b.Property<long?>("QuantidadeMinTransitarNivel")
                        .HasColumnType("bigint");

                    b.Property<long?>("QuantidadeTransitadoNivel")
                        .HasColumnType("bigint");

                    b.Property<long?>("TargetId")
                        .HasColumnType("bigint");

                    b.Property<long?>("TemplateId")
                        .HasColumnType("bigint");

                    b.Property<string>("TextoInformativo")
                        .HasColumnType("text");

                    b.Property<long?>("TipoAtividadeId")
                        .HasColumnType("bigint");

                    b.Property<string>("Uid")
                        .HasColumnType("text");

                    b.Property<string>("UrlVideo")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("PeriodicidadeId");

                    b.HasIndex("TargetId");

                    b.HasIndex("TemplateId");

                    b.HasIndex("TipoAtividadeId");

                    b.ToTable("Recomendacao", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ReferenciaAtividade", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<string>("IdCoach")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("referenciaAtividade", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.SerieExercicio", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Descricao")
                        .HasColumnType("text");

                    b.Property<double?>("DuracaoEstimada")
                        .IsRequired()
                        .HasColumnType("double precision");

                    b.Property<string>("IdInstituicao")
                        .HasColumnType("text");

                    b.Property<string>("IdTreino")
                        .HasColumnType("text");

                    b.Property<string>("ReferenciaSerieId")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("IdInstituicao");

                    b.HasIndex("IdTreino");

                    b.HasIndex("ReferenciaSerieId");

                    b.ToTable("SerieExercicio", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<bool?>("Empregado")
                        .HasColumnType("boolean");

                    b.Property<string>("Equipe")
                        .HasColumnType("text");

                    b.Property<string>("Identificacao")
                        .HasColumnType("text");

                    b.Property<string>("IdInstituicao")
                        .HasColumnType("text");

                    b.Property<string>("IdUsuarioLogin")
                        .HasColumnType("text");

                    b.Property<string>("Objetivo")
                        .HasColumnType("text");

                    b.Property<string>("Setor")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("IdInstituicao");

                    b.ToTable("UsuarioSesmt", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Target", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<double?>("DistanceFrom")
                        .HasColumnType("double precision");

                    b.Property<double?>("DistanceTo")
                        .HasColumnType("double precision");

                    b.Property<double?>("DurationFrom")
                        .HasColumnType("double precision");

                    b.Property<double?>("DurationTo")
                        .HasColumnType("double precision");

                    b.Property<double?>("HeartRateFrom")
                        .HasColumnType("double precision");

                    b.Property<double?>("HeartRateTo")
                        .HasColumnType("double precision");

                    b.Property<string>("IdCoach")
                        .HasColumnType("text");

                    b.Property<string>("ImagePath")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<string>("ObjetivoImagePath")
                        .HasColumnType("text");

                    b.Property<long?>("ReferenciaMetaId")
                        .HasColumnType("bigint");

                    b.Property<string>("Simbolo")
                        .HasColumnType("text");

                    b.Property<float?>("SpeedFrom")
                        .HasColumnType("real");

                    b.Property<float?>("SpeedTo")
                        .HasColumnType("real");

                    b.Property<string>("UnidadeMedidaLocal")
                        .HasColumnType("text");

                    b.Property<string>("Uuid")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("ReferenciaMetaId");

                    b.ToTable("Target", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Target_TipoAtividade", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<bool?>("HighZone")
                        .HasColumnType("boolean");

                    b.Property<bool?>("IdealQty")
                        .HasColumnType("boolean");

                    b.Property<string>("IdTipoAtividade")
                        .HasColumnType("text");

                    b.Property<long?>("IdTipoTarget")
                        .HasColumnType("bigint");

                    b.Property<bool?>("LowZone")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.HasIndex("IdTipoAtividade");

                    b.HasIndex("IdTipoTarget");

                    b.ToTable("Target_TipoAtividade", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activity_Group", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("DetalheAtividade")
                        .HasColumnType("text");

                    b.Property<long?>("IdGrupoAtividade")
                        .HasColumnType("bigint");

                    b.Property<string>("IdTask_Activity")
                        .HasColumnType("text");

                    b.Property<bool?>("Todos")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.HasIndex("IdGrupoAtividade");

                    b.HasIndex("IdTask_Activity");

                    b.ToTable("Task_Activity_Group", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activity_Historic_Group", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("DetalheAtividade")
                        .HasColumnType("text");

                    b.Property<long?>("IdGrupoAtividade")
                        .HasColumnType("bigint");

                    b.Property<string>("IdTaskActiviadeHistoric")
                        .HasColumnType("text");

                    b.Property<bool?>("Todos")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.HasIndex("IdGrupoAtividade");

                    b.HasIndex("IdTaskActiviadeHistoric");

                    b.ToTable("Task_Activity_Historic_Group", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activiry_Related_Exercicio", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<long?>("IdTipoTarget")
                        .HasColumnType("bigint");

                    b.Property<string>("Time")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("IdTipoTarget");

                    b.ToTable("Task_Activiry_Related_Exercicio", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activiy_Related_Exercicio", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("Imagepath")
                        .HasColumnType("text");

                    b.Property<int?>("Order")
                        .HasColumnType("integer");

                    b.Property<string>("Time")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Task_Activiy_Related_Exercicio", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Template.Template", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("IdUsuario")
                        .HasColumnType("text");

                    b.Property<string>("JsonExercises")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<string>("RecomendacaoDesempenho")
                        .HasColumnType("text");

                    b.Property<string>("RegraPeriodo")
                        .HasColumnType("text");

                    b.Property<string>("Setor")
                        .HasColumnType("text");

                    b.Property<string>("TextoInformativo")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Template", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.TipoAtividade", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Gradiente")
                        .HasColumnType("text");

                    b.Property<bool?>("Liberado")
                        .HasColumnType("boolean");

                    b.Property<bool?>("MostrarDesempenho")
                        .HasColumnType("boolean");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<bool?>("OutroTipoAtividade")
                        .HasColumnType("boolean");

                    b.Property<string>("TipoDesempenho")
                        .HasColumnType("text");

                    b.Property<string>("Ui")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("TipoAtividade", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.UnidadeMedida.UnidadeMedida", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long>("Id"));

                    b.Property<string>("IdCoach")
                        .HasColumnType("text");

                    b.Property<string>("Nome")
                        .HasColumnType("text");

                    b.Property<long>("ReferenciaMetaId")
                        .HasColumnType("bigint");

                    b.Property<string>("Simbolo")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("ReferenciaMetaId");

                    b.ToTable("UnidadeMedida", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.UrlOptionUi", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<string>("IconImgPath")
                        .HasColumnType("text");

                    b.Property<long?>("IdTelaUi")
                        .HasColumnType("bigint");

                    b.Property<bool?>("Liberado")
                        .HasColumnType("boolean");

                    b.Property<string>("TargetImagePath")
                        .HasColumnType("text");

                    b.Property<string>("TargetObjetivoPath")
                        .HasColumnType("text");

                    b.Property<bool?>("TargetObjetivoVisivel")
                        .HasColumnType("boolean");

                    b.Property<bool?>("TargetVisivel")
                        .HasColumnType("boolean");

                    b.Property<string>("TextoInterno")
                        .HasColumnType("text");

                    b.Property<string>("ThumbNailVideo")
                        .HasColumnType("text");

                    b.Property<bool?>("Todos")
                        .HasColumnType("boolean");

                    b.Property<long?>("ValomUi_Id")
                        .HasColumnType("bigint");

                    b.Property<string>("VideoHelp")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("UrlOptionUi", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.UsuarioKm", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<long?>("IdUsuario")
                        .HasColumnType("bigint");

                    b.Property<DateTimeOffset?>("InicioDate")
                        .IsRequired()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("KilometragemDeAcordoComUso")
                        .HasColumnType("text");

                    b.Property<string>("KilometragemGerada")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset?>("ModifyDate")
                        .IsRequired()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("UsuarioKm", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ValorUi", b =>
                {
                    b.Property<long?>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<long?>("Id"));

                    b.Property<long?>("ValorImgId")
                        .HasColumnType("bigint");

                    b.Property<string>("Valor_Img_Color")
                        .HasColumnType("text");

                    b.Property<string>("Valor_Img_ObjetivoColor")
                        .HasColumnType("text");

                    b.Property<long?>("Valor_Img_ObjetivoIdTask_ActivityImage")
                        .HasColumnType("bigint");

                    b.Property<string>("Valor_UnidadeDeMedida")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("ValorImgId");

                    b.HasIndex("Valor_Img_ObjetivoIdTask_ActivityImage");

                    b.ToTable("ValorUi", "planner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Atividade.Categoria", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.ReferenciaAtividade", "ReferenciaAtividade")
                        .WithMany("Categorias")
                        .HasForeignKey("ReferenciaAtividadeId");

                    b.Navigation("ReferenciaAtividade");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Coach", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", null)
                        .WithOne("Coach")
                        .HasForeignKey("Dalrazo.Planner.Api.Entidades.Coach", "IdInstituicao");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.CorApp", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.ConfiguracaoPlanner", null)
                        .WithMany("CorApps")
                        .HasForeignKey("IdConfiguracaoPlanner");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.EquipamentoAtividade", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", "Atividade")
                        .WithMany("Equipamentos")
                        .HasForeignKey("IdAtividade");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Equipamento.Equipamento", "Equipamento")
                        .WithMany()
                        .HasForeignKey("IdEquipamentos");

                    b.Navigation("Atividade");

                    b.Navigation("Equipamento");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.EquipamentoRecomendacao", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Equipamento.Equipamento", "Equipamento")
                        .WithMany("EquipamentoRecomendacao")
                        .HasForeignKey("IdEquipamentos");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Recomendacao", "Recomendacao")
                        .WithMany("EquipamentosRecomendacao")
                        .HasForeignKey("IdRecomendacao");

                    b.Navigation("Equipamento");

                    b.Navigation("Recomendacao");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Exercicio", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", "AssessoriaTreino")
                        .WithMany("Treinos")
                        .HasForeignKey("IdAssessoriaTreino");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", "Instituicao")
                        .WithMany("Treinos")
                        .HasForeignKey("IdInstituicao");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", "Treino")
                        .WithMany("Exercicios")
                        .HasForeignKey("IdTreino");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Exercicio", "Referencia")
                        .WithMany()
                        .HasForeignKey("ReferenciaId");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.SerieExercicio", "ReferenciaSerieExercicio")
                        .WithMany()
                        .HasForeignKey("ReferenciaSerieExercicioId");

                    b.Navigation("AssessoriaTreino");

                    b.Navigation("Instituicao");

                    b.Navigation("Referencia");

                    b.Navigation("ReferenciaSerieExercicio");

                    b.Navigation("Treino");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.HistoricoTreino", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", "Treino")
                        .WithMany("HistoricosTreino")
                        .HasForeignKey("IdTreino");

                    b.Navigation("Treino");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Template.Template", null)
                        .WithMany("Periodicidades")
                        .HasForeignKey("TemplateId");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.PeriodicidadeAtendimento", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", "Atendimento")
                        .WithMany()
                        .HasForeignKey("IdAtendimento");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", "Periodidade")
                        .WithMany("Atemdimentos")
                        .HasForeignKey("IdPeriodidade");

                    b.Navigation("Atendimento");

                    b.Navigation("Periodidade");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Recomendacao", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", "Periodicidade")
                        .WithMany("Recomendacoes")
                        .HasForeignKey("PeriodicidadeId");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Target", "Target")
                        .WithMany("ReferenciaUrl")
                        .HasForeignKey("TargetId");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Template.Template", null)
                        .WithMany("Recomendacoes")
                        .HasForeignKey("TemplateId");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.TipoAtividade", "TipoAtividade")
                        .WithMany("Recomendacoes")
                        .HasForeignKey("TipoAtividadeId");

                    b.Navigation("Periodicidade");

                    b.Navigation("Target");

                    b.Navigation("TipoAtividade");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.SerieExercicio", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", "Instituicao")
                        .WithMany("Series")
                        .HasForeignKey("IdInstituicao");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", "Treino")
                        .WithMany("Series")
                        .HasForeignKey("IdTreino");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.SerieExercicio", "Referencia")
                        .WithMany()
                        .HasForeignKey("ReferenciaSerieId");

                    b.Navigation("Instituicao");

                    b.Navigation("Referencia");

                    b.Navigation("Treino");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", null)
                        .WithMany("Usuarios")
                        .HasForeignKey("IdInstituicao");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Target", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Target", "ReferenciaMeta")
                        .WithMany()
                        .HasForeignKey("ReferenciaMetaId");

                    b.Navigation("ReferenciaMeta");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Target_TipoAtividade", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.TipoAtividade", "TipoAtividade")
                        .WithMany()
                        .HasForeignKey("IdTipoAtividade");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Target", "TipoTarget")
                        .WithMany()
                        .HasForeignKey("IdTipoTarget");

                    b.Navigation("TipoAtividade");

                    b.Navigation("TipoTarget");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activity_Group", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.GrupoAtividade", "Grupo")
                        .WithMany()
                        .HasForeignKey("IdGrupoAtividade");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.TipoAtividade", "TipoAtividade")
                        .WithMany("Task_Activitys_Group")
                        .HasForeignKey("IdTask_Activity");

                    b.Navigation("Grupo");

                    b.Navigation("TipoAtividade");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activity_Historic_Group", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.GrupoAtividade", "Grupo")
                        .WithMany()
                        .HasForeignKey("IdGrupoAtividade");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.HistoricoTipoAtividade", "TipoAtividade")
                        .WithMany("Task_Activity_Historic_Groups")
                        .HasForeignKey("IdTaskActiviadeHistoric");

                    b.Navigation("Grupo");

                    b.Navigation("TipoAtividade");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activiry_Related_Exercicio", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Target", "TipoTarget")
                        .WithMany("ReferenciaExercicioTarget")
                        .HasForeignKey("IdTipoTarget");

                    b.Navigation("TipoTarget");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Task_Activiy_Related_Exercicio", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.ValorTipoDistancia", "ValorTipoDistancia")
                        .WithOne("ReferenciaExercicioTarget")
                        .HasForeignKey("Dalrazo.Planner.Api.Entidades.Task_Activiy_Related_Exercicio", "Id");

                    b.Navigation("ValorTipoDistancia");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.UnidadeMedida.UnidadeMedida", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Target", "ReferenciaTarget")
                        .WithMany()
                        .HasForeignKey("ReferenciaMetaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ReferenciaTarget");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.UrlOptionUi", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.TipoAtividade", "TelaUi")
                        .WithMany("Opcoes")
                        .HasForeignKey("IdTelaUi")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Dalrazo.Planner.Api.Entidades.ValorUi", "Ui")
                        .WithMany("Opcoes")
                        .HasForeignKey("ValomUi_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TelaUi");

                    b.Navigation("Ui");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ValorUi", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.ValorImagePath", "ValorImg")
                        .WithOne("Valor")
                        .HasForeignKey("Dalrazo.Planner.Api.Entidades.ValorUi", "ValorImgId");

                    b.HasOne("Dalrazo.Planner.Api.Entidades.Apoio.ObjetivoImagePath", "Valor_Img_Objetivo")
                        .WithOne("Valor")
                        .HasForeignKey("Dalrazo.Planner.Api.Entidades.ValorUi", "Valor_Img_ObjetivoIdTask_ActivityImage");

                    b.Navigation("Valor_Img_Objetivo");

                    b.Navigation("ValorImg");
                });

            modelBuilder.Entity("Dalrazo.Api.Inicializador.Planner.Modelos.Stance.ModeloMedicoesStance", b =>
                {
                    b.Navigation("MedicoesBaseBikeFit");

                    b.Navigation("MedicoesMetricasPrincipais");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ConfiguracaoPlanner", b =>
                {
                    b.Navigation("CorApps");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Equipamento.Equipamento", b =>
                {
                    b.Navigation("EquipamentoRecomendacao");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.HistoricoTreino", b =>
                {
                    b.Navigation("Tiemstamp");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Periodicidade.Periodicidade", b =>
                {
                    b.Navigation("Atemdimentos");

                    b.Navigation("Recomendacoes");

                    b.Navigation("Treinos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.RegistroAtividade.Atividade", b =>
                {
                    b.Navigation("Exercicios");

                    b.Navigation("Equipamentos");

                    b.Navigation("HistoricosTreino");

                    b.Navigation("Series");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Recomendacao", b =>
                {
                    b.Navigation("EquipamentosRecomendacao");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ReferenciaAtividade", b =>
                {
                    b.Navigation("Categorias");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Template.Template", b =>
                {
                    b.Navigation("Periodicidades");

                    b.Navigation("Recomendacoes");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.TipoAtividade", b =>
                {
                    b.Navigation("Opcoes");

                    b.Navigation("Recomendacoes");

                    b.Navigation("Task_Activitys_Group");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Apoio.HistoricoTipoAtividade", b =>
                {
                    b.Navigation("Task_Activity_Historic_Groups");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Apoio.ValorTipoDistancia", b =>
                {
                    b.Navigation("ReferenciaExercicioTarget");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Apoio.ObjetivoImagePath", b =>
                {
                    b.Navigation("Valor");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Apoio.ValorImagePath", b =>
                {
                    b.Navigation("Valor");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Sesmt.UsuarioSesmt", b =>
                {
                    b.Navigation("Coach");

                    b.Navigation("Series");

                    b.Navigation("Treinos");

                    b.Navigation("Usuarios");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.Target", b =>
                {
                    b.Navigation("ReferenciaExercicioTarget");

                    b.Navigation("ReferenciaUrl");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Entidades.ValorUi", b =>
                {
                    b.Navigation("Opcoes");
                });
#pragma warning restore 612, 618
        }
    }
}
