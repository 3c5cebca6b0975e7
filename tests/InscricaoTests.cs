/*
 * Tests inscriptions, from registration to certificates, on one shared setup. Ana (CPF 1)
 * registers in event X with coupon C. Bia (CPF 2, with a password) arrives through SGE with SgeId
 * 7. Ana's presence is then confirmed. Ana's inscription is id 1 and Bia's is id 2, and generated
 * files come back as paths relative to the test folder.
 */
using System;
using System.IO;
using Business.Utils;
using Data.Entities;
using SgunModels.Models;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class InscricaoTests : TesteBase
    {
        private readonly SgunServiceBusiness _negocio = new SgunServiceBusiness(false);
        private readonly UsuarioLiberadoEventoModel _bia = new UsuarioLiberadoEventoModel { UsuarioId = 2, EventoId = 1 };

        public InscricaoTests()
        {
            DataStore.Insert(new Usuario { Nome = "Ana", Cpf = "1" });
            DataStore.Insert(new Usuario { Nome = "Bia", Cpf = "2", Senha = "h" });
            DataStore.Insert(new EventoModel { Nome = "X", PontuacaoCna = 9, InscricoesAbertas = true });
            DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = 1, Prazo = DateTime.Today, Valor = 100 });
            DataStore.Insert(new CupomModel { Codigo = "C", Desconto = 10, DataFim = DateTime.MaxValue });
            // The price entry is 100 and coupon C has a discount of 10, so Ana's charge starts at
            // 90.
            Service.AddInscricaoJson(new AddInscricaoModel { UsuarioId = 1, EventoId = 1, CodigoCupom = "C" });
            Service.AddInscricaoSGEJson(new InscricaoSGEModel { Cpf = "2", EventoId = 1, SgeId = 7 });
            Service.ConfirmarPresenaByInscricaoIdJson(1);
        }

        [Fact]
        public void InscreveEReajusta()
        {
            // A second inscription of the same user in the same event is expected to fail.
            Erro(Service.AddInscricaoJson(new AddInscricaoModel { UsuarioId = 1, EventoId = 1 }));
            DataStore.Update<EventoCategoriaPrazoModel>(1, p => p.Valor = 120);
            Service.AtualizaInscricoesUsuariosJson(new AtualizaInscricoesUsuariosModel { EventoId = 1 });
            // After the price rises to 120, only Bia's charge follows it; Ana's stays at 90.
            Assert.Equal(new[] { 90m, 120m }, DataStore.List<CobrancaModel>().ConvertAll(c => c.Valor));
        }

        [Fact]
        public void LeInscricoes()
        {
            Assert.Equal("Bia", Service.GetUsuarioByInscricaoIdJson(2).Nome);
            DataStore.Update<InscricaoModel>(2, i => i.Paga = true);
            // Only Bia's inscription is paid, and her password is expected to be blank in the
            // result.
            Assert.Null(Assert.Single(Service.GetUsuariosWithInscricoesPagaJson(1)).Senha);
        }

        [Fact]
        public void ListaPresenca()
        {
            Service.LiberarInscricaoJson(_bia);
            // Bia's row, with CPF 2, is expected to be the last one in the presence list.
            Assert.EndsWith("Bia<td>2</table>", File.ReadAllText(Pasta + _negocio.GenerateListaPresenca(Pasta + "/Arquivos/A", 1)));
        }

        [Fact]
        public void EnviaCracha()
        {
            Service.LiberarInscricaoJson(_bia);
            Service.ReceberCrachaEmCasaJson(new ReceberCrachaEmCasaModel { UsuarioId = 2, EventoId = 1 });
            Assert.Contains("Bia", Service.GetCredencialEmCasaJson(_bia));
        }

        [Fact]
        public void ImportaInscritosEEnviaEmails()
        {
            Planilha.Gravar(Pasta + "/i.xlsx", new[] { new { Cpf = "2" } });
            var planilha = new UploadInscritosModel { EventoId = 9, Arquivo = Convert.ToBase64String(File.ReadAllBytes(Pasta + "/i.xlsx")) };
            // Event 9 does not exist, so this upload is expected to fail; with event 1 it succeeds
            // for Bia's CPF.
            Erro(_negocio.UploadInscritos(planilha, Pasta));
            planilha.EventoId = 1;
            Sucesso(_negocio.UploadInscritos(planilha, Pasta));
            Service.SaveUserAtualizacaoJson(new AtualizacaoUserModel { Id = 2, Email = "bia@x.com" });
            Service.BaixaPagamentosJson(1);
            Service.BaixaPagamentosJson(2);
            Sucesso(Service.SendEmailsInscricoesPagaJson());
            // Bia's email and settled payments are set before sending. Afterwards her inscription
            // is expected to be released and marked as emailed.
            Assert.True(DataStore.Get<InscricaoModel>(2).Liberada && DataStore.Get<InscricaoModel>(2).EmailEnviado);
        }

        [Fact]
        public void Certifica()
        {
            // Only inscription 1 had its presence confirmed in the constructor, and a certificate
            // for inscription 2 is expected to fail.
            Erro(_negocio.GetCertificado(new CertificadoModel { InscricaoId = 2 }, Pasta));
            Assert.EndsWith("Ana participou de X.", File.ReadAllText(Pasta + _negocio.GetCertificado(new CertificadoModel { InscricaoId = 1 }, Pasta)));
        }

        [Fact]
        public void ListaCna()
        {
            _negocio.GenerateListInscritosEmEventoComPontuacaoCna(Pasta, 1);
            // The sheet is written as 1.xlsx in the test folder and read back with MiniExcel. Its
            // single row is expected to carry the event's PontuacaoCna of 9.
            Assert.Equal(9, Assert.Single(MiniExcelLibs.MiniExcel.Query<EventoPontuacaoCnaModel>(Pasta + "/1.xlsx")).Pontuacao);
        }

        [Fact]
        public void AtendeSge()
        {
            Assert.Contains("Ana", Service.GetUsuarioSGEByCpfJson("1"));
            Erro(Service.GetUsuarioSGEByCpfJson("9"));
            // SGE id 7 is expected to map to Bia's inscription id, returned as the text "2".
            Assert.Equal("2", Service.GetCodigoInscricaoBySGEIdJson(7));
            // Ana's CPF is expected to get an empty list, while an unknown CPF gets a list that
            // includes event X.
            Assert.Equal("[]", Service.GetCursosDisponiveisByEventoSGEJson(new EventoCredencialModel { Cpf = "1" }));
            Assert.Contains("X", Service.GetCursosDisponiveisByEventoSGEJson(new EventoCredencialModel { Cpf = "9" }));
        }
    }
}
