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
            DataStore.Insert(new Usuario { Nome = "Ana", Cpf = "111", AplicacaoId = 1, Socio = true });
            DataStore.Insert(new Usuario { Nome = "Bia", Cpf = "222", AplicacaoId = 1 });
            Sucesso(Service.AddAnuidadeJson(new AnuidadeModel { AplicacaoId = 1, Ano = DateTime.Today.Year }));
            Sucesso(Service.AddAnuidadeCategoriaPrazoJson(new AnuidadeCategoriaPrazoAddModel { AnuidadeId = 1, Valor = 300 }));
            Sucesso(Service.GenerateAnuidadesEmLoteJson(1, 1));
        }

        [Fact]
        public void Anuidades()
        {
            Sucesso(Service.UpdateAnuidadeJson(new AnuidadeModel { Id = 1, Descricao = "Nova" }));
            Sucesso(Service.UpdateAnuidadeCategoriaPrazoJson(new AnuidadeCategoriaPrazoModel { Id = 1, AnuidadeId = 1, Valor = 350 }));
            Sucesso(Service.RegenerateAnuidadeJson("1"));
            Assert.Equal(350, DataStore.Get<CobrancaModel>(1).Valor);
            DataStore.Update<Usuario>(1, u => u.CategoriaFutura = 3);
            Sucesso(Service.AtualizarCategoriasAnualJson());
            Sucesso(Service.FebrasgoJson(new FebrasgoModel { Cpf = "111", Adimplente = true }));
            Assert.True(Service.GetUserWithAnuidadesByIdJson(1).Categoria == 3 && DataStore.Get<Usuario>(1).FebrasgoAdimplente);
        }

        [Fact]
        public void Precos()
        {
            Assert.Single(Service.GetAllAnuidadeCategoriaPrazoByAnoJson(DateTime.Today.Year));
            Sucesso(Service.RemoveAnuidadeCategoriaPrazoJson(new[] { 1 }));
            Assert.Empty(Service.GetListAnuidadeCategoriaPrazoJson(0, 1));
        }

        [Fact]
        public void AnuidadesGeradas()
        {
            Assert.NotNull(Service.GenerateAnuidadeUnicaJson(new GeraAnuidadeModel { AnuidadeId = 1, UsuarioId = 2 }));
            var filtro = new ListModelWithFilter<AnuidadeGeradaFiltroModel> { Search = "bia" };
            Assert.Equal(300, Service.GetAllAnuidadeGeradaByFilterJson(filtro).Items.Single().Valor);
            Assert.Equal("/Arquivos/Anuidade/Anuidades_1.xlsx", Service.ExportLoteAnuidadesParaExcelJson(Pasta, 1));
            Sucesso(Service.DeleteAnuidadeGeradaJson(1));
            Sucesso(Service.GenerateAnuidadesSGEJson());
            Assert.Single(Service.GetUserWithAnuidadesByIdJson(1).AnuidadesGeradas);
            DataStore.UpdateAll<AnuidadeGeradaModel>(a => true, a => a.Paga = true);
            Erro(Service.DeleteListAnuidadeGeradaJson(new[] { 2, 3 }));
            Sucesso(Service.DeleteListAnuidadeGeradaWithPagamentoJson(new[] { 2, 3 }));
            Assert.Empty(DataStore.List<CobrancaModel>());
        }

        [Fact]
        public void Beneficiarios()
        {
            Sucesso(Service.AddBeneficiarioBoletoAnuidadeJson(1, 1));
            Sucesso(Service.SaveBeneficiariosBoletoAnuidadeJson(1, 2));
            Assert.Equal(2, Service.GetBeneficiariosBoletoByAnuidadeIdJson(1).Single().BeneficiarioId);
            Sucesso(Service.SaveBeneficiarioBoletoAnuidadeGeradaStatusJson(1, 1));
            Assert.Equal(1, Service.GetAnuidadeGeradaByIdJson(1).BeneficiarioBoletoAnuidadeId);
        }

        [Fact]
        public void Repasses()
        {
            DataStore.Update<AnuidadeGeradaModel>(1, a => a.Paga = true);
            Sucesso(Service.StartProcessoRepasseAnuidadeGeradaJson(new[] { 1 }));
            Assert.Single(Service.GetListAnuidadeGeradaComPendenciaRepasseFebrasgoJson());
            Assert.Equal("http://h/Arquivos/RepasseFebrasgo/RepasseFebrasgo_1.xml", _negocio.GenerateArquivoFebrasgoXml(Pasta, "h", "/Arquivos/RepasseFebrasgo", new[] { 1 }));
            Assert.Equal("", Service.GetIdsAnuidadeGeradaToRepasseByFilterJson(new ListModelWithFilter<AnuidadeGeradaFiltroModel>()));
            Assert.Contains("<td>111</td>", _negocio.ConvertXmlToHtmlTableByAnuidadeGeradaId(Pasta, 1).Html);
        }

        [Fact]
        public void Importacao()
        {
            Planilha.Gravar(Pasta + "/i.xlsx", new[] { "111", "222", "9" }.Select(c => new { Cpf = c, Ano = DateTime.Today.Year, Valor = 300, DataPagamento = DateTime.Today }));
            Sucesso(_negocio.ProcessArquivoDeImportaAnuidade(new ImportaAnuidadeSendModel { Arquivo = Convert.ToBase64String(File.ReadAllBytes(Pasta + "/i.xlsx")) }, Pasta));
            Assert.True(Service.GetListAnuidadeGeradaByAnuidadeIdJson(1).All(a => a.Paga));
            Assert.Single(Service.GetImportaAnuidadeByIdJson(1).Erros);
        }

        [Fact]
        public void Recusas()
        {
            Erro(Service.RegenerateAnuidadeJson("9"));
            Erro(Service.FebrasgoJson(new FebrasgoModel { Cpf = "9" }));
            Assert.Null(Service.GenerateAnuidadeUnicaJson(new GeraAnuidadeModel { AnuidadeId = 1, UsuarioId = 1 }));
            Erro(Service.StartProcessoRepasseAnuidadeGeradaJson(new[] { 1 }));
            Erro(_negocio.RegenerateRepasseFebrasgo(Pasta, "h", "/Arquivos/RepasseFebrasgo", 9));
            Erro(Service.ExportLoteAnuidadesParaExcelJson(Pasta, 9));
        }
    }
}
