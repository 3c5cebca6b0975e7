/*
 * xUnit tests for payments and charges, run against Service and DataStore from TesteBase. The
 * constructor seeds user Ana, an enrollment pointing to charge 1, and charge 1 worth 50 with
 * NossoNumero 123. The tests cover bank return files, manual payments, manual electronic charges
 * and their slip, receivables, credits, receipts, and report and statistics output read back with
 * MiniExcel or as text files.
 */
using System;
using System.IO;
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
            DataStore.Insert(new Usuario { Nome = "Ana" });
            DataStore.Insert(new InscricaoModel { UsuarioId = 1, CobrancaId = 1 });
            DataStore.Insert(new CobrancaModel { UsuarioId = 1, Valor = 50, NossoNumero = "123" });
        }

        [Fact]
        public void ArquivoDeRetorno()
        {
            // Builds one fixed-width record through alignment. 1 is padded left in 70 columns and
            // 00000000123 fills columns 71 to 81. 06150325 is right-aligned to end at column 116
            // and 5000 to end at column 266. A newline right-aligned in 135 columns makes each
            // record 400 characters plus the newline.
            var linha = $"{1,-70}00000000123{"06150325",35}{5000,150}{"\n",135}";
            new SgunServiceBusiness(false).ProcessArquivoDeRetorno(new CnabSendModel { Arquivo = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(linha + linha.Replace("123", "999"))) }, Pasta);
            // Replacing a digit of the value with x makes the amount unreadable, and the call is
            // expected to return an error.
            Erro(new SgunServiceBusiness(false).ProcessArquivoDeRetorno(new CnabSendModel { Arquivo = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(linha.Replace("5000", "5x00"))) }, Pasta));
            Assert.True(DataStore.Get<InscricaoModel>(1).Paga);
            Assert.Equal("999: Cobrança não encontrada!", Service.GetCnabByIdJson(1).Linhas[1]);
        }

        [Fact]
        public void BaixasManuais()
        {
            // A 40 receipt on charge 1 is accepted, and then settling for 1 succeeds once and
            // fails when repeated.
            Assert.True(Service.ProcessRecebimentoBoletoOuCartaoJson(new ProcessarRecebimentoBoletoModel { CobrancaId = 1, Valor = 40 }));
            Sucesso(Service.BaixaPagamentosJson(1));
            Erro(Service.BaixaPagamentosJson(1));
        }

        [Fact]
        public void CobrancaManualEletronica()
        {
            Service.SaveCobrancaManualEletronicoJson(new CobrancaManualEletronico { UsuarioId = 1, Valor = 5 });
            Service.UpdateCobrancaManualEletronicoJson(new CobrancaManualEletronico { Id = 1, Valor = 8 });
            // Updating manual record 1 to 8 is expected to change charge 2, the one created after
            // the seeded charge.
            Assert.Equal(8, DataStore.Get<CobrancaModel>(2).Valor);
            DataStore.Insert(new BeneficiarioBoletoModel { Nome = "B" });
            // The returned path is relative to the application base directory, and the slip is
            // expected to show payee B, then Rui and document 1, separated by br tags.
            Assert.Contains("B <br>Rui 1<br>", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + Service.GetBoletoResponsavelManualEletronicoJson(new BoletoManualSgun { CobrancaId = 2, Nome = "Rui", Documento = "1" })));
        }

        [Fact]
        public void Recebiveis()
        {
            Sucesso(Service.AddRecebivelJson(new RecebivelModel { CobrancaId = 1 }));
        }

        [Fact]
        public void Creditos()
        {
            var uso = new CreditoBaixaManual { CobrancaId = 1, Valor = 20 };
            // A cancelled charge with 30 paid backs the credit. Using 20 on charge 1 succeeds once
            // and the repeat is expected to fail. Zeroing then leaves 0 available.
            DataStore.Insert(new CobrancaModel { UsuarioId = 1, ValorPago = 30, Status = "Cancelada" });
            Sucesso(Service.BaixaManualDeCreditoJson(uso));
            Erro(Service.BaixaManualDeCreditoJson(uso));
            Service.ZerarCreditosCreditoJson(new ZerarCreditosModel { UsuarioId = 1 });
            Assert.Equal(0, Service.GetCreditoDisponivelByUserJson(1).Valor);
        }

        [Fact]
        public void Recibos()
        {
            // A receipt for charge 1 fails before payment, and after settlement the receipts file
            // up to today names Ana.
            Erro(Service.GenerateReciboJson(new ReciboModel { CobrancaId = 1 }));
            Service.BaixaPagamentosJson(1);
            Assert.Contains("Ana", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + Service.GenerateRecibosJson(new ReciboModel { UsuarioId = 1, DataFim = DateTime.Today })));
        }

        [Fact]
        public void Relatorios()
        {
            // Without a header flag MiniExcel names columns by letter, so one row whose column A
            // is Id means the sheet holds only its header.
            Assert.Equal("Id", Assert.Single(MiniExcel.Query(AppDomain.CurrentDomain.BaseDirectory + Service.GetRelDoacoesJson(new RelDoacoesModel()))).A);
        }

        [Fact]
        public void TabelaDeCategorias()
        {
            DataStore.Insert(new AnuidadeCategoriaPrazoModel());
            new SgunServiceBusiness(false).GetTableCategoriasExcel(Pasta, "");
            // Passing true treats the first row as a header, so Single means exactly one data row,
            // for the one inserted price.
            Assert.Single(MiniExcel.Query(Pasta + "/TabelaCategorias.xlsx", true));
        }

        [Fact]
        public void Estatisticas()
        {
            var filtro = new EstatisticasFilterModel();
            // One generated annuity worth 3 with default fields: the event statistics should count
            // it once, and the annuity statistics should report its value.
            DataStore.Insert(new AnuidadeGeradaModel { Valor = 3 });
            Assert.Equal(1, Service.GetEstatisticasByEventoJson(filtro).Itens[0].Total);
            Assert.Equal(3, Service.GetEstatisticasAnuidadesByEventoJson(filtro).Valor);
        }
    }
}
