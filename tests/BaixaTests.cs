using System;
using System.IO;
using System.Linq;
using Data.Entities;
using MiniExcelLibs;
using SgunModels.Models;
using SgunModels.Reports;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class BaixaTests : TesteBase
    {
        public BaixaTests()
        {
            DataStore.Insert(new Usuario { Nome = "Ana", Categoria = 1 });
            DataStore.Insert(new InscricaoModel { UsuarioId = 1, EventoId = 1, CobrancaId = 1, Valor = 50, Presente = true });
            DataStore.Insert(new CobrancaModel { UsuarioId = 1, Valor = 50, Status = "Aberta", NossoNumero = "123" });
        }

        private static string Ler(string url)
        {
            return File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + url);
        }

        [Fact]
        public void ArquivoDeRetorno()
        {
            Func<string, string> linha = n => ("1".PadRight(70) + n + "06150325".PadLeft(35) + "5000".PadLeft(150, '0')).PadRight(400) + "\n";
            var cnab = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(linha("00000000123") + linha("00000000999")));

            Sucesso(new SgunServiceBusiness(false).ProcessArquivoDeRetorno(new CnabSendModel { Arquivo = cnab }, Pasta));

            Assert.True(DataStore.Get<InscricaoModel>(1).Paga);
            Assert.Equal("999: Cobrança não encontrada!", Service.GetCnabByIdJson(Service.GetAllCnabJson(new ListModelWithFilter<BuscaCnabModel>()).Items[0].Id).Linhas[1]);
        }

        [Fact]
        public void BaixasManuais()
        {
            Sucesso(Service.BaixaPagamentoParcialJson(new BaixaAvulsaModel { CobrancaId = 1, Valor = 40 }));
            Assert.True(Service.ProcessRecebimentoBoletoOuCartaoJson(new ProcessarRecebimentoBoletoModel { CobrancaId = 1, Valor = 5 }));
            Sucesso(Service.BaixaPagamentosJson(1));
            Erro(Service.BaixaPagamentosJson(1));
            Assert.True(DataStore.Get<InscricaoModel>(1).Paga);
        }

        [Fact]
        public void CobrancaManualEletronica()
        {
            var m = Service.SaveCobrancaManualEletronicoJson(new CobrancaManualEletronico { UsuarioId = 1, Valor = 1 });

            Assert.True(Service.UpdateCobrancaManualEletronicoJson(new CobrancaManualEletronico { Id = m.Id, Valor = 8 }));
            Assert.Equal(8, Service.GetCobrancasManualEletronicoForUpdateJson()[0].Valor);
            Assert.Contains("Bia", Ler(Service.GetBoletoResponsavelManualEletronicoJson(new BoletoManualSgun { CobrancaId = m.CobrancaId, Nome = "Bia" })));
        }

        [Fact]
        public void Recebiveis()
        {
            Sucesso(Service.AddRecebivelJson(new RecebivelModel { CobrancaId = 1 }));
            Sucesso(Service.UpdateRecebivelJson(new RecebivelModel { Id = 1 }));
            Erro(Service.UpdateRecebivelJson(new RecebivelModel { Id = 9 }));
        }

        [Fact]
        public void Creditos()
        {
            DataStore.Insert(new CobrancaModel { UsuarioId = 1, ValorPago = 30, Status = "Cancelada" });

            Assert.Equal(30, Service.GetValorCreditoInscricaoJson(new ValorCreditoInscricaoModel { InscricaoId = 1 }).Valor);
            Sucesso(Service.BaixaManualDeCreditoJson(new CreditoBaixaManual { CobrancaId = 1, Valor = 20 }));
            Erro(Service.BaixaManualDeCreditoJson(new CreditoBaixaManual { CobrancaId = 1, Valor = 20 }));
            Sucesso(Service.ZerarCreditosCreditoJson(new ZerarCreditosModel { UsuarioId = 1 }));
            Assert.Equal(0, Service.GetCreditoDisponivelByUserJson(1).Valor);
            Assert.Equal(20, Service.GetCreditosUtilizadosByUserJson(new ListModelWithFilter<int> { Filter = 1 }).Items[0].Valor);
        }

        [Fact]
        public void Recibos()
        {
            Erro(Service.GenerateReciboJson(new ReciboModel { CobrancaId = 1 }));
            Service.BaixaPagamentosJson(1);

            Assert.Contains("Ana", Ler(Service.GenerateRecibosJson(new ReciboModel { UsuarioId = 1, DataFim = DateTime.Today })));
        }

        [Fact]
        public void Relatorios()
        {
            var urls = new[] { Service.GetRelCertificadosJson(new RelatorioCertificadosModel { EventoId = 1 }), Service.GetRelFechamentoCaixaJson(new RelatorioFechamentoCaixaModel()) };

            Assert.Equal(new[] { 1, 0 }, urls.Select(u => MiniExcel.Query(AppDomain.CurrentDomain.BaseDirectory + u, true).Count()));
            Assert.Equal("Id", MiniExcel.Query(AppDomain.CurrentDomain.BaseDirectory + urls[1]).First().A);
        }

        [Fact]
        public void TabelaDeCategorias()
        {
            DataStore.Insert(new AnuidadeCategoriaPrazoModel());

            Assert.Equal("http://h/TabelaCategorias.xlsx", new SgunServiceBusiness(false).GetTableCategoriasExcel(Pasta, "h/"));
            Assert.Single(MiniExcel.Query(Path.Combine(Pasta, "TabelaCategorias.xlsx"), true));
        }

        [Fact]
        public void Estatisticas()
        {
            DataStore.Insert(new AnuidadeGeradaModel { AnuidadeId = 1, Valor = 3 });

            Assert.Equal(1, Service.GetEstatisticasJson().Itens[0].Total);
            Assert.Equal(1, Service.GetEstatisticasByEventoJson(new EstatisticasFilterModel { EventoId = 1 }).Itens[0].Presentes);
            Assert.Equal(3, Service.GetEstatisticasAnuidadesByEventoJson(new EstatisticasFilterModel { AnuidadeId = 1 }).Valor);
        }
    }
}
