/*
 * Exercises the registry endpoints of SgunService on the fresh data folder that TesteBase gives
 * each test. Each test seeds records with DataStore.Insert and relies on the first record of each
 * type getting id 1. It then calls the Json endpoints and checks either counts or the
 * Success/Error type of the response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Data.Entities;
using SgunModels.Models;
using Stubs;
using Xunit;

namespace Tests
{
    public class CadastrosTests : TesteBase
    {
        [Fact]
        public void Aplicacoes()
        {
            // Of the two services only this one is active, and GetServicosJson below is expected
            // to return exactly one.
            DataStore.Insert(new ServicoModel { Ativo = true });
            DataStore.Insert(new ServicoModel());
            Service.SaveAplicacaoJson(new AplicacaoModel());
            Service.SaveAplicacaoServicoJson(new List<AplicacaoServicoModel> { new AplicacaoServicoModel { AplicacaoId = 1 } });
            Assert.Single(Service.GetAplicacaoByIdJson(1).Servicos);
            Assert.Single(Service.GetServicosJson());
        }

        [Fact]
        public void Regionais()
        {
            Service.SaveRegionalJson(new RegionalModel());
            Service.SaveCidadeRegionalJson(new List<CidadeRegionalModel> { new CidadeRegionalModel { RegionalId = 1 } });
            Assert.Single(Service.GetRegionalByIdJson(1).Cidades);
        }

        [Fact]
        public void Associacoes()
        {
            DataStore.Insert(new AssociadoModel { Ativo = true });
            DataStore.Insert(new AssociadoModel());
            DataStore.Insert(new Usuario());
            var um = new List<int> { 1 };
            // The same id goes into both lists. Only one of the two inserted associados is active,
            // and exactly one is expected in each of the following results.
            Service.UpdateAssociadoJson(new AssociadoUpdateModel { UsuarioId = 1, AssociadosIds = um, NaoAssociadosIds = um });
            Assert.Single(Service.GetAssociadosByUsuarioJson(1));
            Assert.Single(Service.GetNaoAssociadosEAssociadosJson().Associados);
            Assert.Single(Service.GetNaoAssociadosSemDocumentacaoJson(new ListModel()).Items);
            // Storing a resident document for user 1 is expected to move that user from the list
            // without documentation to the pending list, as the next two assertions check.
            new WebServiceBusiness.SgunServiceBusiness(false).GravaDocumentoResidente(new GravaDocumentoResidenteModel { UsuarioId = 1, Arquivo = "AQID" }, Pasta);
            Assert.Single(Service.GetNaoAssociadosComPendenciaJson(new ListModel()).Items);
            Assert.Empty(Service.GetNaoAssociadosSemDocumentacaoJson(new ListModel()).Items);
        }

        [Fact]
        public void Faculdades()
        {
            // Saving with an Id that names no stored college must fail; saving without an Id
            // creates college 1.
            Erro(Service.SaveFaculdadeJson(new FaculdadeModel { Id = 1 }));
            Sucesso(Service.SaveFaculdadeJson(new FaculdadeModel()));
            Assert.NotNull(Service.GetFaculdadeByIdJson(1));
        }

        [Fact]
        public void Paises()
        {
            var dados = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "/Dados").FullName;
            // GetPaisesJson is expected to find the list in a Dados folder under the test's base
            // directory. The file is copied there from the source tree five levels up, overwriting
            // any earlier copy.
            File.Copy(dados + "/../../../../../src/Dados/Paises.txt", dados + "/Paises.txt", true);
            Assert.Contains("Brasil", Service.GetPaisesJson());
        }

        [Fact]
        public void Cargos()
        {
            DataStore.Insert(new CargoModel());
            DataStore.Insert(new Usuario());
            Service.UpdateCargoUsuarioJson(new CargoUsuarioModel { UsuarioId = 1, CargoId = 1 });
            Assert.Single(Service.GetUsuariosCargoJson());
        }

        [Fact]
        public void Notificacoes()
        {
            DataStore.Insert(new Usuario());
            Service.SaveDeviceDataJson(new UsuarioMobileModel { UsuarioId = 1, DeviceToken = "d1" });
            Service.SendPushNotificationJson(new SendPushNotificationModel { UsuariosIds = new List<int> { 1 }, Texto = "Oi" });
            // The PushNotification stub records each send as device token, colon and text, so its
            // last entry shows the message reached device d1.
            Assert.Equal("d1: Oi", PushNotification.Enviadas.Last());
            Sucesso(Service.ReadAllNotificacoesJson(new LerNotificacaoModel { UsuarioId = 1 }));
            Assert.True(Service.GetLastNotificacoesJson(Guid.Empty.ToString()).Single().Lida);
            Sucesso(Service.DeleteNotificacaoJson(1));
            // A second delete of the same notification is expected to fail.
            Erro(Service.DeleteNotificacaoJson(1));
        }
    }
}
