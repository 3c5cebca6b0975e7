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
            DataStore.Insert(new InscricaoModel { CobrancaId = 1 });
            _token = Service.SaveNewCobrancaJson(new CobrancaNovaModel { UsuarioId = 1, Valor = 150.5m }).Token;
        }

        [Fact]
        public void Cobrancas()
        {
            Sucesso(Service.CancelaCobrancaJson(new CancelaCobrancaModel { CobrancaId = 1 }));
            Assert.Equal(_token, Service.GetListCobrancaByAdvancedFilterJson(new BuscaAvancadaCobrancaFiltroModel { Busca = "ana" })[0].Cobranca.Token);
            Sucesso(Service.UpdateDadosCobrancaJson(new CobrancaUpdateModel { Usuario = new UsuarioCobrancaModel { Id = 1 }, Endereco = new EnderecoCobrancaModel { Cep = "1" } }));
            Assert.Equal("1", Service.GetCobrancaUpdateJson(1).Endereco.Cep);
            Erro(Service.CancelaCobrancaJson(new CancelaCobrancaModel { CobrancaId = 1 }));
            Sucesso(Service.RemoveCobrancaJson(_token));
        }

        [Fact]
        public void Pagamentos()
        {
            Sucesso(Service.ProcessaTransacaoCartaoJson(new PagamentoCartaoModel { TokenCobranca = _token }));
            var notificacao = new PagSeguroNotificationModel { NotificationCode = DataStore.Get<TransacaoPagSeguro>(1).Codigo };
            Sucesso(Service.GetPagSeguroNotificationJson(notificacao));
            Assert.Null(Service.GetPagamentoByCobrancaIdJson(1));
            PagSeguro.MarcarPaga(notificacao.NotificationCode);
            Sucesso(Service.GetPagSeguroNotificationJson(notificacao));
            Assert.True(DataStore.Get<InscricaoModel>(1).Paga);
            Assert.Equal(3, Service.GetListLogTransacaoByFilterJson(new LogTransacaoModelFiltro()).Count);
        }

        [Fact]
        public void Boletos()
        {
            Erro(Service.GenerateSegundaViaBoletoJson(_token));
            DataStore.Insert(new BeneficiarioBoletoModel { Banco = "237", Agencia = "1234-5", Conta = "0012345-6", Carteira = "09" });
            DataStore.Update<CobrancaModel>(1, c => c.DataVencimento = new DateTime(2030, 1, 1));
            var url = Service.GenerateSegundaViaBoletoJson(_token);
            Assert.Contains("23791.23405 90000.000001 01001.234507 4 27740000015050", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + url));
            Assert.Equal(url, Service.GenerateNovaViaBoletoByIdJson(1));
            Assert.Equal(DateTime.Today.AddDays(5), Service.GetCobrancaJson(1).DataVencimento);
            Assert.Contains("pagseguro", Service.ProcessPagamentoJson(_token, new DadosPagamentoModel()).UrlBoleto);
        }
    }
}
