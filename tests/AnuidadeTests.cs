/*
 * xUnit tests for annuities, run against Service and DataStore from TesteBase and a
 * SgunServiceBusiness built with false. xUnit runs the constructor anew before each test. It seeds
 * two users, one annuity with a category price of 300, and a batch generation. The tests cover
 * price changes and regeneration, single and bulk generated annuities, payees, transfer runs with
 * an exported file, and importing payments from a spreadsheet.
 */
using System;
using System.IO;
using System.Linq;
using Business.Utils;
using Data.Entities;
using SgunModels.Models;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class AnuidadeTests : TesteBase
    {
        private readonly SgunServiceBusiness _negocio = new SgunServiceBusiness(false);

        public AnuidadeTests()
        {
            DataStore.Insert(new Usuario());
            // The first user is inserted blank and then filled through the service as Id 1. Its
            // CategoriaFutura of 3 is the category Anuidades expects after the yearly update.
            Service.UpdateUserJson(new UsuarioUpdateModel { Id = 1, Nome = "Ana", Cpf = "111", Socio = true, CategoriaFutura = 3 });
            DataStore.Insert(new Usuario { Nome = "Bia", Cpf = "222" });
            Service.AddAnuidadeJson(new AnuidadeModel());
            Service.AddAnuidadeCategoriaPrazoJson(new AnuidadeCategoriaPrazoAddModel { AnuidadeId = 1, Valor = 300 });
            // Generates annuity 1 in batch before every test, so later tests start with generated
            // records and charges already present.
            Service.GenerateAnuidadesEmLoteJson(1, 0);
        }

        [Fact]
        public void Anuidades()
        {
            // Raising the price to 350 and regenerating annuity 1 is expected to change charge 1
            // to 350.
            Service.UpdateAnuidadeCategoriaPrazoJson(new AnuidadeCategoriaPrazoModel { Id = 1, AnuidadeId = 1, Valor = 350 });
            Service.RegenerateAnuidadeJson("1");
            Assert.Equal(350, DataStore.Get<CobrancaModel>(1).Valor);
            Service.AtualizarCategoriasAnualJson();
            Service.FebrasgoJson(new FebrasgoModel { Cpf = "111", Adimplente = true });
            // Expects Ana's CategoriaFutura, 3, to become her category, and the Febrasgo flag to
            // be set by matching CPF 111.
            Assert.True(Service.GetUserWithAnuidadesByIdJson(1).Categoria == 3 && DataStore.Get<Usuario>(1).FebrasgoAdimplente);
        }

        [Fact]
        public void Precos()
        {
            Sucesso(Service.RemoveAnuidadeCategoriaPrazoJson(new[] { 1 }));
        }

        [Fact]
        public void AnuidadesGeradas()
        {
            // A single generation for user 1 returns null, while the one for user 2 succeeds at
            // the 300 price.
            Assert.Null(Service.GenerateAnuidadeUnicaJson(new GeraAnuidadeModel { AnuidadeId = 1, UsuarioId = 1 }));
            Assert.True(Service.GenerateAnuidadeUnicaJson(new GeraAnuidadeModel { AnuidadeId = 1, UsuarioId = 2 }).Sucesso);
            Assert.Equal(300, Service.GetListAnuidadeGeradaByUsuarioIdJson(2).Single().Valor);
            Service.BaixaPagamentoParcialJson(new BaixaAvulsaModel { CobrancaId = 1, Valor = 10 });
            // Plain deletion of generations 1 and 2 leaves one charge, and the with-payment delete
            // of 1 then leaves no generated annuities at all.
            Service.DeleteListAnuidadeGeradaJson(new[] { 1, 2 });
            Assert.Single(DataStore.List<CobrancaModel>());
            Service.DeleteListAnuidadeGeradaWithPagamentoJson(new[] { 1 });
            Assert.Empty(DataStore.List<AnuidadeGeradaModel>());
        }

        [Fact]
        public void Beneficiarios()
        {
            Service.AddBeneficiarioBoletoAnuidadeJson(1, 1);
            Service.SaveBeneficiariosBoletoAnuidadeJson(1, 2);
            Assert.Equal(2, Service.GetBeneficiariosBoletoByAnuidadeIdJson(1).Single().BeneficiarioId);
        }

        [Fact]
        public void Repasses()
        {
            // A transfer run for generation 1 fails while it is unpaid and succeeds once it is
            // marked paid.
            Erro(Service.StartProcessoRepasseAnuidadeGeradaJson(new[] { 1 }));
            DataStore.Update<AnuidadeGeradaModel>(1, a => a.Paga = true);
            Sucesso(Service.StartProcessoRepasseAnuidadeGeradaJson(new[] { 1 }));
            _negocio.GenerateArquivoFebrasgoXml(Pasta, "", "/Arquivos/RepasseFebrasgo", new[] { 1 });
            // The XML written for generation 1 should convert to an HTML table with Ana's CPF 111
            // in a cell.
            Assert.Contains("<td>111</td>", _negocio.ConvertXmlToHtmlTableByAnuidadeGeradaId(Pasta, 1).Html);
            // Id 9 is not among the seeded records, and the call is expected to report an error.
            Erro(_negocio.RegenerateRepasseFebrasgo("", "", "", 9));
        }

        [Fact]
        public void Importacao()
        {
            // Three rows: CPFs 111 and 222 match the seeded users and 9 matches none, so one
            // import error is expected and every generation of annuity 1 should end up paid.
            Planilha.Gravar(Pasta + "/i.xlsx", new[] { "111", "222", "9" }.Select(c => new { Cpf = c, Ano = 0, Valor = 300, DataPagamento = DateTime.Today }));
            _negocio.ProcessArquivoDeImportaAnuidade(new ImportaAnuidadeSendModel { Arquivo = Convert.ToBase64String(File.ReadAllBytes(Pasta + "/i.xlsx")) }, Pasta);
            Assert.True(Service.GetListAnuidadeGeradaByAnuidadeIdJson(1).All(a => a.Paga));
            Assert.Single(Service.GetImportaAnuidadeByIdJson(1).Erros);
        }
    }
}
