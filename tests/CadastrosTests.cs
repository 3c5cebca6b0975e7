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
            DataStore.Insert(new ServicoModel { Ativo = true });
            DataStore.Insert(new ServicoModel());
            Sucesso(Service.SaveAplicacaoJson(new AplicacaoModel { Nome = "Portal" }));
            Sucesso(Service.SaveAplicacaoServicoJson(new List<AplicacaoServicoModel> { new AplicacaoServicoModel { AplicacaoId = 1, ServicoId = 2 } }));
            Assert.Equal(2, Service.GetAplicacaoByIdJson(1).Servicos.Single().ServicoId);
            Sucesso(Service.RemoveAplicacaoServicoJson(1));
            Assert.Equal(1, Service.GetAllAplicacoesJson(new ListModel()).Total);
            Assert.Equal(1, Service.GetAllServicosJson().Count - Service.GetServicosJson().Count);
        }

        [Fact]
        public void Regionais()
        {
            Sucesso(Service.SaveRegionalJson(new RegionalModel { Nome = "Sul" }));
            Sucesso(Service.SaveRegionalJson(new RegionalModel { Id = 1, Nome = "Sudeste" }));
            Sucesso(Service.SaveCidadeRegionalJson(new List<CidadeRegionalModel> { new CidadeRegionalModel { RegionalId = 1, Nome = "Itu" } }));
            Assert.Equal("Itu", Service.GetRegionalByIdJson(1).Cidades.Single().Nome);
            Sucesso(Service.CidadeRegionalRemoveJson(1));
            Assert.Equal("Sudeste", Service.GetAllRegionalJson(new ListModel { Search = "sud" }).Items.Single().Nome);
        }

        [Fact]
        public void Associacoes()
        {
            DataStore.Insert(new AssociadoModel { Nome = "A", Ativo = true });
            DataStore.Insert(new AssociadoModel());
            DataStore.Insert(new Usuario { Nome = "Ana" });
            var um = new List<int> { 1 };
            DataStore.Insert(new Usuario { NaoAssociadosIds = um, SituacaoDocumentoNaoAssociado = "Pendente" });
            Sucesso(Service.UpdateAssociadoJson(new AssociadoUpdateModel { UsuarioId = 1, AssociadosIds = um, NaoAssociadosIds = um }));
            Assert.Equal("A", Service.GetAssociadosByUsuarioJson(1).Single().Nome);
            Assert.Single(Service.GetNaoAssociadosEAssociadosJson().Associados);
            Assert.Equal(2, Service.GetCompleteListNaoAssociadosAndAssociadosJson().Associados.Count);
            Assert.Equal("Ana", Service.GetNaoAssociadosSemDocumentacaoJson(new ListModel()).Items.Single().Nome);
            Assert.Equal(1, Service.GetNaoAssociadosComPendenciaJson(new ListModel()).Total);
        }

        [Fact]
        public void Faculdades()
        {
            Sucesso(Service.SaveFaculdadeJson(new FaculdadeModel { Nome = "USP" }));
            Assert.Equal("USP", Service.GetFaculdadeByIdJson(1).Nome);
            Assert.Equal(1, Service.GetAllFaculdadesJson(new ListModel()).Total);
        }

        [Fact]
        public void Paises()
        {
            var dados = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "/Dados").FullName;
            File.Copy(dados + "/../../../../../src/Dados/Paises.txt", dados + "/Paises.txt", true);
            Assert.Contains("Brasil", Service.GetPaisesJson());
        }

        [Fact]
        public void Cargos()
        {
            DataStore.Insert(new CargoModel { Nome = "Presidente" });
            DataStore.Insert(new Usuario());
            Sucesso(Service.UpdateCargoUsuarioJson(new CargoUsuarioModel { UsuarioId = 1, CargoId = 1 }));
            Assert.Equal("Presidente", Service.GetUsuariosCargoJson().Single().Cargo);
        }

        [Fact]
        public void Notificacoes()
        {
            DataStore.Insert(new Usuario());
            Sucesso(Service.SaveDeviceDataJson(new UsuarioMobileModel { UsuarioId = 1, DeviceToken = "d1" }));
            Sucesso(Service.UpdatePermissaoCalendarioJson(new UsuarioMobileModel { UsuarioId = 1, PermissaoCalendario = true }));
            Sucesso(Service.SendPushNotificationJson(new SendPushNotificationModel { UsuariosIds = new List<int> { 1 }, Texto = "Oi" }));
            Assert.Equal("d1: Oi", PushNotification.Enviadas.Last());
            Sucesso(Service.ReadAllNotificacoesJson(new LerNotificacaoModel { UsuarioId = 1 }));
            Assert.True(Service.GetLastNotificacoesJson(Guid.Empty.ToString()).Single().Lida);
            Sucesso(Service.DeleteNotificacaoJson(1));
            Assert.Equal(0, Service.GetAllNotificacoesJson(new ListModelWithFilter<NotificacaoFiltroModel>()).Total);
        }

        [Fact]
        public void Recusas()
        {
            Assert.Null(Service.GetAplicacaoByIdJson(9));
            Erro(Service.SaveFaculdadeJson(new FaculdadeModel { Id = 9 }));
            Erro(Service.SaveCidadeRegionalJson(new List<CidadeRegionalModel> { new CidadeRegionalModel() }));
            Erro(Service.DeleteNotificacaoJson(9));
            Erro(Service.UpdateCargoUsuarioJson(new CargoUsuarioModel { CargoId = 9 }));
            Erro(Service.SaveDeviceDataJson(new UsuarioMobileModel()));
            Erro(Service.SendPushNotificationJson(new SendPushNotificationModel { UsuariosIds = new List<int>() }));
        }
    }
}
