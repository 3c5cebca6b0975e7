namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using Business.Business;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    public partial class SgunServiceBusiness
    {
        #region Usuario

        public ListModel<ListaResidentePendenteModel> GetNaoAssociadosComPendencia(ListModel model)
        {
            throw new NotImplementedException();
        }

        public ListModel<UsuarioModel> GetNaoAssociadosSemDocumentacao(ListModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateAssociado(AssociadoUpdateModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Aplicação

        public AplicacaoModel GetAplicacaoById(int model)
        {
            throw new NotImplementedException();
        }

        public RegionalModel GetRegionalById(int model)
        {
            throw new NotImplementedException();
        }

        public ListModel<RegionalModel> GetAllRegional(ListModel model)
        {
            throw new NotImplementedException();
        }

        public List<RegionalModel> GetListRegional()
        {
            throw new NotImplementedException();
        }

        public ListModel<AplicacaoModel> GetAllAplicacoes(ListModel model)
        {
            throw new NotImplementedException();
        }

        public List<AplicacaoModel> GetListAplicacoes()
        {
            throw new NotImplementedException();
        }

        public List<ServicoModel> GetServicos()
        {
            throw new NotImplementedException();
        }

        public List<ServicoModel> GetAllServicos()
        {
            throw new NotImplementedException();
        }

        public string SaveAplicacao(AplicacaoModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveRegional(RegionalModel model)
        {
            throw new NotImplementedException();
        }

        public string CidadeRegionalRemove(int model)
        {
            throw new NotImplementedException();
        }

        public string SaveCidadeRegional(List<CidadeRegionalModel> model)
        {
            throw new NotImplementedException();
        }

        public string SaveAplicacaoServico(List<AplicacaoServicoModel> model)
        {
            throw new NotImplementedException();
        }

        public string RemoveAplicacaoServico(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Associado

        public List<AssociadoModel> GetAllAssociados()
        {
            throw new NotImplementedException();
        }

        public AssociadosNaoAssociadosModel GetNaoAssociadosEAssociados()
        {
            throw new NotImplementedException();
        }

        public AssociadosNaoAssociadosModel GetCompleteListNaoAssociadosAndAssociados()
        {
            throw new NotImplementedException();
        }

        public List<NaoAssociadoModel> GetAllNaoAssociados()
        {
            throw new NotImplementedException();
        }

        public List<RelUsuarioAssociadoModel> GetAssociadosByUsuario(int model)
        {
            throw new NotImplementedException();
        }

        public List<RelNaoAssociadoModel> GetNaoAssociadosByUsuario(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        public List<FaculdadeModel> GetAllFaculdade()
        {
            throw new NotImplementedException();
        }

        public string UpdateCargoUsuario(CargoUsuarioModel model)
        {
            throw new NotImplementedException();
        }

        public List<CargoModel> GetCargos()
        {
            throw new NotImplementedException();
        }

        public List<UsuarioCargoModel> GetUsuariosCargo()
        {
            throw new NotImplementedException();
        }

        #region Faculdade

        public FaculdadeModel GetFaculdadeById(int model)
        {
            throw new NotImplementedException();
        }

        public ListModel<FaculdadeModel> GetAllFaculdades(ListModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveFaculdade(FaculdadeModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Notificacao

        public ListModel<NotificacaoModel> GetAllNotificacoes(ListModelWithFilter<NotificacaoFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public List<NotificacaoModel> GetLastNotificacoes(string model)
        {
            throw new NotImplementedException();
        }

        public string ReadAllNotificacoes(LerNotificacaoModel model)
        {
            throw new NotImplementedException();
        }

        public string DeleteNotificacao(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region APC

        public string UpdatePermissaoCalendario(UsuarioMobileModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveDeviceData(UsuarioMobileModel model)
        {
            throw new NotImplementedException();
        }

        public string SendPushNotification(SendPushNotificationModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Paises

        public List<string> GetPaises()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
