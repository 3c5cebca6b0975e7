/*
 * Covers charges, card payments through the PagSeguro stub, and boleto copies. Each test starts
 * from one user, Ana, and one charge of 150.5 for inscription 1 due in the future. The constructor
 * keeps that charge's token for the token-based calls.
 */
using System;
using System.IO;
using Data.Entities;
using SgunModels.Models;
using Stubs;
using Xunit;

namespace Tests
{
    public class CobrancaTests : TesteBase
    {
        private readonly string _token;

        public CobrancaTests()
        {
            DataStore.Insert(new Usuario { Nome = "Ana" });
            // This charge gets id 1, and its token is what RemoveCobrancaJson, the card payment
            // and the boleto copy take.
            _token = Service.SaveNewCobrancaJson(new CobrancaNovaModel { UsuarioId = 1, Valor = 150.5m, InscricaoId = 1, DataVencimento = new DateTime(2030, 1, 1) }).Token;
        }

        [Fact]
        public void Cobrancas()
        {
            Sucesso(Service.CancelaCobrancaJson(new CancelaCobrancaModel { CobrancaId = 1 }));
            // The lowercase search term is expected to find the user named Ana.
            Assert.Single(Service.GetListCobrancaByAdvancedFilterJson(new BuscaAvancadaCobrancaFiltroModel { Busca = "ana" }));
            Service.UpdateDadosCobrancaJson(new CobrancaUpdateModel { Usuario = new UsuarioCobrancaModel { Id = 1 }, Endereco = new EnderecoCobrancaModel { Cep = "1" } });
            Assert.Equal("1", Service.GetCobrancaUpdateJson(1).Endereco.Cep);
            // After the earlier cancellation, cancelling the same charge again is expected to
            // fail.
            Erro(Service.CancelaCobrancaJson(new CancelaCobrancaModel { CobrancaId = 1 }));
            Sucesso(Service.RemoveCobrancaJson(_token));
        }

        [Fact]
        public void Pagamentos()
        {
            Sucesso(Service.ProcessaTransacaoCartaoJson(new PagamentoCartaoModel { TokenCobranca = _token }));
            // The card transaction is stored as TransacaoPagSeguro 1, whose code serves as the
            // notification code.
            var notificacao = new PagSeguroNotificationModel { NotificationCode = DataStore.Get<TransacaoPagSeguro>(1).Codigo };
            Service.GetPagSeguroNotificationJson(notificacao);
            // The first notification arrives while the stub still holds the transaction unpaid, so
            // no payment exists yet. After MarcarPaga the same notification records the full
            // 150.5.
            Assert.Null(Service.GetPagamentoByCobrancaIdJson(1));
            PagSeguro.MarcarPaga(notificacao.NotificationCode);
            Service.GetPagSeguroNotificationJson(notificacao);
            Assert.Equal(150.5m, Service.GetPagamentoByCobrancaIdJson(1).Valor);
            Assert.Equal(3, Service.GetListLogTransacaoByFilterJson(new LogTransacaoModelFiltro()).Count);
        }

        [Fact]
        public void Boletos()
        {
            // Before any beneficiary is stored, generating the second copy is expected to fail.
            Erro(Service.GenerateSegundaViaBoletoJson(_token));
            DataStore.Insert(new BeneficiarioBoletoModel { Banco = "001" });
            DataStore.Insert(new BeneficiarioBoletoModel { Banco = "237", Agencia = "1234-5", Conta = "0012345-6", Carteira = "09" });
            DataStore.Insert(new InscricaoModel { EventoId = 7 });
            DataStore.Insert(new BeneficiariosBoletoEventoModel { EventoId = 7, BeneficiarioId = 1 });
            DataStore.Insert(new BeneficiariosBoletoEventoModel { EventoId = 7, BeneficiarioId = 2 });
            Service.SaveBeneficiarioBoletoInscricaoStatusJson(1, 2);
            // The call returns a path relative to the base directory. The expected line begins
            // with bank code 237, so the second beneficiary is the one used, not the first.
            Assert.Contains("23791.23405 90000.000001 01001.234507 4 27740000015050", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + Service.GenerateSegundaViaBoletoJson(_token)));
            Service.GenerateNovaViaBoletoByIdJson(1);
            // A new copy is expected to move the charge's due date to five days from today.
            Assert.Equal(DateTime.Today.AddDays(5), Service.GetCobrancaJson(1).DataVencimento);
        }
    }
}
