/*
 * Maintains registration tables and user notifications. The tables cover applications and their
 * services, regionals and their cities, faculties, positions, and associated and non-associated
 * entities. Most writes go through Salvar, Remover and AlterarUsuario, which turn DataStore
 * results into Sucesso or Erro messages. Parent entities are returned with their children loaded
 * from separate lists by foreign key. Every notification is stored, and it is also pushed when the
 * user has a device token.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;
    using Stubs;

    public partial class SgunServiceBusiness
    {
        #region Usuario

        public ListModel<ListaResidentePendenteModel> GetNaoAssociadosComPendencia(ListModel model)
        {
            // Lists users who sent a resident document that is not yet approved (see
            // NaoAssociados).
            return Paginar(model, NaoAssociados(model, true).Select(Converter<ListaResidentePendenteModel>));
        }

        public ListModel<UsuarioModel> GetNaoAssociadosSemDocumentacao(ListModel model)
        {
            // Lists users who sent no resident document and are not approved.
            return Paginar(model, NaoAssociados(model, false).Select(u => ModeloUsuario(u)));
        }

        public string UpdateAssociado(AssociadoUpdateModel model)
        {
            // Replaces both id lists wholesale with the ones in the model.
            return AlterarUsuario(model.UsuarioId, u =>
            {
                u.AssociadosIds = model.AssociadosIds;
                u.NaoAssociadosIds = model.NaoAssociadosIds;
            });
        }
        #endregion

        #region Aplicação

        public AplicacaoModel GetAplicacaoById(int model)
        {
            var aplicacao = DataStore.Get<AplicacaoModel>(model);
            if (aplicacao != null)
            {
                // Services are attached only when the application exists.
                aplicacao.Servicos = DataStore.List<AplicacaoServicoModel>().FindAll(s => s.AplicacaoId == model);
            }
            return aplicacao;
        }

        public RegionalModel GetRegionalById(int model)
        {
            var regional = DataStore.Get<RegionalModel>(model);
            if (regional != null)
            {
                regional.Cidades = DataStore.List<CidadeRegionalModel>().FindAll(c => c.RegionalId == model);
            }
            return regional;
        }

        public ListModel<RegionalModel> GetAllRegional(ListModel model)
        {
            return Paginar(model, GetListRegional().Where(r => Contem(r.Nome, model.Search)));
        }

        public List<RegionalModel> GetListRegional()
        {
            return DataStore.List<RegionalModel>();
        }

        public ListModel<AplicacaoModel> GetAllAplicacoes(ListModel model)
        {
            return Paginar(model, GetListAplicacoes().Where(a => Contem(a.Nome, model.Search)));
        }

        public List<AplicacaoModel> GetListAplicacoes()
        {
            return DataStore.List<AplicacaoModel>();
        }

        public List<ServicoModel> GetServicos()
        {
            return GetAllServicos().FindAll(s => s.Ativo);
        }

        public List<ServicoModel> GetAllServicos()
        {
            return DataStore.List<ServicoModel>();
        }

        public string SaveAplicacao(AplicacaoModel model)
        {
            return Salvar(model);
        }

        public string SaveRegional(RegionalModel model)
        {
            return Salvar(model);
        }

        public string CidadeRegionalRemove(int model)
        {
            return Remover<CidadeRegionalModel>(c => c.Id == model);
        }

        public string SaveCidadeRegional(List<CidadeRegionalModel> model)
        {
            // Every RegionalId is checked before anything is inserted, so one bad entry rejects
            // the whole list. Count forces the lazy Select, and that is what performs the inserts.
            return model.Any(c => DataStore.Get<RegionalModel>(c.RegionalId) == null) ? Erro("O Id da regional é inválido!") : Sucesso(model.Select(DataStore.Insert).Count() + " cidades salvas!");
        }

        public string SaveAplicacaoServico(List<AplicacaoServicoModel> model)
        {
            // As with cities, validation of every AplicacaoId comes first, and Count drives the
            // inserts.
            return model.Any(s => DataStore.Get<AplicacaoModel>(s.AplicacaoId) == null) ? Erro("O Id da aplicação é inválido!") : Sucesso(model.Select(DataStore.Insert).Count() + " serviços salvos!");
        }

        public string RemoveAplicacaoServico(int model)
        {
            return Remover<AplicacaoServicoModel>(s => s.Id == model);
        }
        #endregion

        #region Associado

        public List<AssociadoModel> GetAllAssociados()
        {
            return DataStore.List<AssociadoModel>();
        }

        public AssociadosNaoAssociadosModel GetNaoAssociadosEAssociados()
        {
            // Keeps only entries marked Ativo, while the complete variant below returns all of
            // them.
            return new AssociadosNaoAssociadosModel { Associados = GetAllAssociados().FindAll(a => a.Ativo), NaoAssociados = GetAllNaoAssociados().FindAll(a => a.Ativo) };
        }

        public AssociadosNaoAssociadosModel GetCompleteListNaoAssociadosAndAssociados()
        {
            return new AssociadosNaoAssociadosModel { Associados = GetAllAssociados(), NaoAssociados = GetAllNaoAssociados() };
        }

        public List<NaoAssociadoModel> GetAllNaoAssociados()
        {
            return DataStore.List<NaoAssociadoModel>();
        }

        public List<RelUsuarioAssociadoModel> GetAssociadosByUsuario(int model)
        {
            var ids = DataStore.Get<Usuario>(model)?.AssociadosIds;
            // An unknown user gives null ids, and the ?. == true test turns that into an empty
            // list.
            return Converter<List<RelUsuarioAssociadoModel>>(GetAllAssociados().Where(a => ids?.Contains(a.Id) == true));
        }

        public List<RelNaoAssociadoModel> GetNaoAssociadosByUsuario(int model)
        {
            var ids = DataStore.Get<Usuario>(model)?.NaoAssociadosIds;
            return Converter<List<RelNaoAssociadoModel>>(GetAllNaoAssociados().Where(a => ids?.Contains(a.Id) == true));
        }
        #endregion

        public List<FaculdadeModel> GetAllFaculdade()
        {
            return DataStore.List<FaculdadeModel>();
        }

        public string UpdateCargoUsuario(CargoUsuarioModel model)
        {
            // A CargoId of 0 or less skips the existence check, so it can clear the user's
            // position.
            return model.CargoId > 0 && DataStore.Get<CargoModel>(model.CargoId) == null ? Erro("O Id do cargo é inválido!") : AlterarUsuario(model.UsuarioId, u => u.CargoId = model.CargoId);
        }

        public List<CargoModel> GetCargos()
        {
            return DataStore.List<CargoModel>();
        }

        public List<UsuarioCargoModel> GetUsuariosCargo()
        {
            // Inner join: users whose CargoId matches no position are left out.
            return DataStore.List<Usuario>().Join(GetCargos(), u => u.CargoId, c => c.Id, (u, c) => new UsuarioCargoModel { UsuarioId = u.Id, Nome = u.Nome, CargoId = c.Id, Cargo = c.Nome }).ToList();
        }

        #region Faculdade

        public FaculdadeModel GetFaculdadeById(int model)
        {
            return DataStore.Get<FaculdadeModel>(model);
        }

        public ListModel<FaculdadeModel> GetAllFaculdades(ListModel model)
        {
            return Paginar(model, GetAllFaculdade().Where(f => Contem(f.Nome, model.Search)));
        }

        public string SaveFaculdade(FaculdadeModel model)
        {
            return Salvar(model);
        }
        #endregion

        #region Notificacao

        public ListModel<NotificacaoModel> GetAllNotificacoes(ListModelWithFilter<NotificacaoFiltroModel> model)
        {
            // A null filter or UsuarioId 0 lists every user's notifications, newest first.
            var id = model.Filter?.UsuarioId ?? 0;
            return Paginar(model, DataStore.List<NotificacaoModel>().Where(n => id == 0 || n.UsuarioId == id).OrderByDescending(n => n.Data));
        }

        public List<NotificacaoModel> GetLastNotificacoes(string model)
        {
            var usuario = DataStore.List<Usuario>().Find(u => u.Guid.ToString() == model);
            // An unknown Guid leaves usuario null, and comparing with a null Id matches nothing,
            // so the list is empty. At most 10 are returned.
            return DataStore.List<NotificacaoModel>().Where(n => n.UsuarioId == usuario?.Id).OrderByDescending(n => n.Data).Take(10).ToList();
        }

        public string ReadAllNotificacoes(LerNotificacaoModel model)
        {
            // Marks all of the user's notifications read, including those already read. The error
            // appears only when the user has none.
            return DataStore.UpdateAll<NotificacaoModel>(n => n.UsuarioId == model.UsuarioId, n => n.Lida = true) > 0 ? Sucesso("Notificações lidas!") : Erro("Nenhuma notificação!");
        }

        public string DeleteNotificacao(int model)
        {
            return Remover<NotificacaoModel>(n => n.Id == model);
        }
        #endregion

        #region APC

        public string UpdatePermissaoCalendario(UsuarioMobileModel model)
        {
            return AlterarUsuario(model.UsuarioId, u => u.PermissaoCalendario = model.PermissaoCalendario);
        }

        public string SaveDeviceData(UsuarioMobileModel model)
        {
            return AlterarUsuario(model.UsuarioId, u => u.DeviceToken = model.DeviceToken);
        }

        public string SendPushNotification(SendPushNotificationModel model)
        {
            // Ids that match no user are ignored, and the error appears only when none match.
            // Every matched user gets a stored notification, and only those with a DeviceToken
            // also get a push.
            var usuarios = DataStore.List<Usuario>().FindAll(u => model.UsuariosIds.Contains(u.Id));
            foreach (var u in usuarios)
            {
                DataStore.Insert(new NotificacaoModel { UsuarioId = u.Id, Texto = model.Texto, Data = DateTime.Now });
                if (u.DeviceToken != null)
                {
                    PushNotification.Enviar(u.DeviceToken, model.Texto);
                }
            }
            return usuarios.Count > 0 ? Sucesso("Notificação enviada!") : Erro("O Id do usuário é inválido!");
        }
        #endregion

        #region Paises

        public List<string> GetPaises()
        {
            // Reads Dados/Paises.txt under the base directory on every call, one entry per line.
            return File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "/Dados/Paises.txt").ToList();
        }
        #endregion

        #region Utilitarios

        private static string Salvar<T>(T model) where T : ItemCadastroModel
        {
            // Id 0 means insert. Save is tried for any other Id, and also when Insert yields null.
            // The error is returned only when Save also fails.
            return model.Id == 0 && DataStore.Insert(model) != null || DataStore.Save(model) ? Sucesso("Cadastro salvo!") : Erro("O Id é inválido!");
        }

        private static string Remover<T>(Func<T, bool> onde)
        {
            // Success requires at least one deleted row.
            return DataStore.Delete(onde) > 0 ? Sucesso("Item removido!") : Erro("O Id é inválido!");
        }

        private static IEnumerable<Usuario> NaoAssociados(ListModel model, bool pendente)
        {
            // Requires at least one NaoAssociadosIds entry and DocumentoAprovado false. A null
            // list excludes the user, because null > 0 is false. pendente true demands a
            // DocumentoResidente, and false demands none.
            return DataStore.List<Usuario>().Where(u => u.NaoAssociadosIds?.Count > 0 && (u.DocumentoResidente != null) == pendente && !u.DocumentoAprovado && Contem(u.Nome, model.Search));
        }
        #endregion
    }
}
