/*
 * Tests user lists and status changes: socio confirmation, dues, agregados, residents,
 * observations, donations and the Pec category sheet. Every test starts with user 1, whose CPF is
 * 111.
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
    public class UsuarioListasTests : TesteBase
    {
        public UsuarioListasTests()
        {
            DataStore.Insert(new Usuario { Cpf = "111" });
        }

        [Fact]
        public void Buscas()
        {
            // Before ConfirmaSocioJson the user is expected to be missing from the autocomplete;
            // afterwards the prefix 11 finds the user.
            Assert.Empty(Service.GetUserSocioByAutocompleteJson("11", 9));
            Sucesso(Service.ConfirmaSocioJson("111"));
            Assert.Single(Service.GetUserSocioByAutocompleteJson("11", 9));
        }

        [Fact]
        public void SocioAdimplente()
        {
            // A paid annuity for the current year is expected to make the confirmed user
            // adimplente.
            DataStore.Insert(new AnuidadeGeradaModel { UsuarioId = 1, Ano = DateTime.Today.Year, Paga = true });
            Sucesso(Service.ConfirmaSocioJson("111"));
            Assert.True(Service.IsAdimplenteJson(1));
        }

        [Fact]
        public void AgregadoAprovado()
        {
            // AgregadoAte is set to yesterday, so that date has already passed when the later
            // updates run.
            Service.UpdateUserJson(new UsuarioUpdateModel { Id = 1, Agregado = true, AgregadoAte = DateTime.Today.AddDays(-1), CategoriaAgregado = 7, CategoriaAposAgregado = 4 });
            Sucesso(new SgunServiceBusiness(false).GravaDocumentoResidente(new GravaDocumentoResidenteModel { UsuarioId = 1, Arquivo = "AQID" }, Pasta));
            Assert.Equal(1, Service.GetAgregadosComPendenciaJson(new ListModel()).Total);
            // Once the document is approved, AtualizarAgregadosJson is expected to set category 7
            // (CategoriaAgregado). UpdateAssociacaoAgregadosJson is then expected to set category
            // 4 (CategoriaAposAgregado).
            Sucesso(Service.ValidaArquivoResidenteJson(new ValidacaoDocumentoModel { Id = 1 }));
            Service.AtualizarAgregadosJson();
            Assert.Equal(7, DataStore.Get<Usuario>(1).Categoria);
            Service.UpdateAssociacaoAgregadosJson("");
            Assert.Equal(4, DataStore.Get<Usuario>(1).Categoria);
        }

        [Fact]
        public void Residentes()
        {
            DataStore.Insert(new Usuario());
            Service.SaveResidenciaJson(new InstituicaoResidenciaModel { Id = 1, InstituicaoResidencia = "H" });
            Service.SaveResidenciaJson(new InstituicaoResidenciaModel { Id = 2, InstituicaoResidencia = "H" });
            // Only user 1 stores a document. User 1 is therefore expected on the pending list, and
            // user 2 on the list without documentation.
            new SgunServiceBusiness(false).GravaDocumentoResidente(new GravaDocumentoResidenteModel { UsuarioId = 1, Arquivo = "AQID" }, Pasta);
            Assert.Equal(1, Assert.Single(Service.GetUsuariosComPendenciaJson(new ListModel()).Items).Id);
            Assert.Equal(2, Assert.Single(Service.GetUsuariosSemDocumentacaoJson(new ListModel()).Items).Id);
        }

        [Fact]
        public void ObservacoesLidas()
        {
            var lidas = new ObservacoesLidasModel { UsuarioId = 1 };
            Sucesso(Service.SaveObservacaoJson(lidas));
            Sucesso(Service.SaveObservacoesLidasJson(lidas));
            // Saving the observations and then marking them read is expected to leave none unread
            // for user 1.
            Assert.Empty(Service.GetObservacoesNaoLidasJson(lidas));
        }

        [Fact]
        public void Doacoes()
        {
            Sucesso(Service.SaveProtocoloCadernoJson(new ProtocoloCadernoModel { Cnpj = "1", Email = "a@x" }));
            // The stored protocol is expected to be found by its CNPJ and to include its email.
            Assert.Contains("a@x", Service.GetEmpresaCadernoByCnpjJson("1"));
        }

        [Fact]
        public void PlanilhaPec()
        {
            // Planilha.Gravar builds the upload sheet from anonymous objects: one row, with CPF
            // 111 and category 5.
            Planilha.Gravar(Pasta + "/c.xlsx", new[] { new { Cpf = "111", Categoria = 5 } });
            var planilha = new UploadCategoriaModel { Arquivo = Convert.ToBase64String(File.ReadAllBytes(Pasta + "/c.xlsx")) };
            Sucesso(new SgunServiceBusiness(false).UploadCategoriaPEC(planilha, Pasta));
            Assert.Equal(5, DataStore.Get<Usuario>(1).Categoria);
            // Uploading the same sheet again is expected to return a quoted text that starts with
            // 0 and a space.
            Assert.Contains("\"0 ", new SgunServiceBusiness(false).UploadCategoriaPEC(planilha, Pasta));
        }
    }
}
