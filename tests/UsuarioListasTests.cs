using System;
using System.IO;
using Business.Utils;
using Data.Entities;
using SgunModels.Models;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class UsuarioListasTests : TesteBase
    {
        public UsuarioListasTests()
        {
            DataStore.Insert(new Usuario { Cpf = "111", Agregado = true, CategoriaAgregado = 7 });
        }

        [Fact]
        public void Buscas()
        {
            Assert.Empty(Service.GetUserSocioByAutocompleteJson("11", 9));
            Sucesso(Service.ConfirmaSocioJson("111"));
            Assert.Single(Service.GetUserSocioByAutocompleteJson("11", 9));
        }

        [Fact]
        public void SocioAdimplente()
        {
            DataStore.Insert(new AnuidadeGeradaModel { UsuarioId = 1, Ano = DateTime.Today.Year, Paga = true });
            Sucesso(Service.ConfirmaSocioJson("111"));
            Assert.True(Service.IsAdimplenteJson(1));
        }

        [Fact]
        public void AgregadoAprovado()
        {
            Sucesso(new SgunServiceBusiness(false).GravaDocumentoResidente(new GravaDocumentoResidenteModel { UsuarioId = 1, Arquivo = "AQID" }, Pasta));
            Assert.Equal(1, Service.GetAgregadosComPendenciaJson(new ListModel()).Total);
            Sucesso(Service.ValidaArquivoResidenteJson(new ValidacaoDocumentoModel { Id = 1 }));
            Service.AtualizarAgregadosJson();
            Assert.Equal(7, DataStore.Get<Usuario>(1).Categoria);
        }

        [Fact]
        public void ObservacoesLidas()
        {
            var lidas = new ObservacoesLidasModel { UsuarioId = 1 };
            Sucesso(Service.SaveObservacaoJson(lidas));
            Sucesso(Service.SaveObservacoesLidasJson(lidas));
            Assert.Empty(Service.GetObservacoesNaoLidasJson(lidas));
        }

        [Fact]
        public void Doacoes()
        {
            Sucesso(Service.SaveProtocoloCadernoJson(new ProtocoloCadernoModel { Cnpj = "1", Email = "a@x" }));
            Assert.Contains("a@x", Service.GetEmpresaCadernoByCnpjJson("1"));
        }

        [Fact]
        public void PlanilhaPec()
        {
            Planilha.Gravar(Pasta + "/c.xlsx", new[] { new { Cpf = "111", Categoria = 5 } });
            var planilha = new UploadCategoriaModel { Arquivo = Convert.ToBase64String(File.ReadAllBytes(Pasta + "/c.xlsx")) };
            Sucesso(new SgunServiceBusiness(false).UploadCategoriaPEC(planilha, Pasta));
            Assert.Equal(5, DataStore.Get<Usuario>(1).Categoria);
            Assert.Contains("\"0 ", new SgunServiceBusiness(false).UploadCategoriaPEC(planilha, Pasta));
        }
    }
}
