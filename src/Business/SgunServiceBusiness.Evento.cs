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
        public BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacao(int numeroAfiliacao)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            throw new NotImplementedException();
        }

        public BeneficiarioCartaoModel GetBeneficiarioCartaoById(int beneficiarioCartaoId)
        {
            throw new NotImplementedException();
        }

        public List<BeneficiarioCartaoModel> GetAllBeneficiarioCartao()
        {
            throw new NotImplementedException();
        }

        public List<BeneficiarioBoletoModel> GetAllBeneficiarioBoleto()
        {
            throw new NotImplementedException();
        }

        public BeneficiarioBoletoModel GetBeneficiarioById(int beneficiarioBoletoId)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            throw new NotImplementedException();
        }

        public List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoId(int eventoId)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            throw new NotImplementedException();
        }

        public BeneficiariosEventoModel GetBeneficiariosEvento()
        {
            throw new NotImplementedException();
        }

        public List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoId(int eventoId)
        {
            throw new NotImplementedException();
        }

        public AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoId(int eventoId)
        {
            throw new NotImplementedException();
        }

        public EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEvento(UsuarioAndEventoModel model)
        {
            throw new NotImplementedException();
        }

        public string AddGroupEventoCategoriaPrazo(GroupEventoCategoriaPrazoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string RemoveArquivo(int key, int value)
        {
            throw new NotImplementedException();
        }

        public ListArquivosEventoModel GetArquivosByEventoId(int model)
        {
            throw new NotImplementedException();
        }

        public string DuplicateEvent(int model)
        {
            throw new NotImplementedException();
        }

        #region Associado

        public AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEvento(int eventoId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Evento

        public string AddEvento(EventoModel model)
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetEventoByFilter(EventoFiltroModel filtro)
        {
            throw new NotImplementedException();
        }

        public EventoModel GetEventoById(int eventoId)
        {
            throw new NotImplementedException();
        }

        public EventoModel GetEventoByIdWithoutInscricao(int eventoId)
        {
            throw new NotImplementedException();
        }

        public EventoModel GetEventoByIdManualEletronico(int eventoId)
        {
            throw new NotImplementedException();
        }

        public string RemoveEnderecoEvento(int enderecoId)
        {
            throw new NotImplementedException();
        }

        public string UpdateEvento(EventoModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateLocalEvento(LocalEventoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateMultiplosLocaisEvento(LocalEventoMultiploUpdateModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region EventoCategoriaPrazo

        public string AddEventoCategoriaPrazo(EventoCategoriaPrazoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string RemoveEventoCategoriaPrazo(IEnumerable<int> listIds)
        {
            throw new NotImplementedException();
        }

        public ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilter(ListModelWithFilter<int> model)
        {
            throw new NotImplementedException();
        }

        public string UpdateEventoCategoriaPrazo(EventoCategoriaPrazoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Beneficiarios

        public string UpdateBeneficiariosEvento(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto)
        {
            throw new NotImplementedException();
        }

        public string RemoveBeneficiarioBoletoEvento(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string RemoveBeneficiarioCartaoEvento(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiariosBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiariosCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiarioBoletoInscricaoStatus(int inscricaoId, int beneficiarioBoletoEventoId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiarioCartaoInscricaoStatus(int inscricaoId, int beneficiarioCartaoEventoId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Certificado

        public ListModel<EventoModel> GetAllEvento(ListModel model)
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetListAllEventos()
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetListEventosParaInscricao()
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetListEventos()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region APC

        public List<EventoModel> GetEventosPagosByUsuarioId(int idUsuario)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Recibo

        public string EditTrabalho(TrabalhoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Congresso

        public List<EventoModel> GetAllCongressos()
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetAllEventsWithClasses()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ProdutosBrinde

        public List<ProdutoBrindeModel> GetListProdutoEvento()
        {
            throw new NotImplementedException();
        }

        public string CpfBrinde(VerificaBrindeModel model)
        {
            throw new NotImplementedException();
        }

        public string Brinde(VerificaBrindeModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region APCAtividadesDaInscricao

        public EventoApcModel GetAPC(int model)
        {
            throw new NotImplementedException();
        }

        public List<ApcAtividadesInscricaoModel> GetAtividadesInscricaoAPC(EventoApcAtividadesModelFilter model)
        {
            throw new NotImplementedException();
        }

        public string AddRemoveAtividadesInscricaoAPC(ApcAtividadesInscricaoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region TrabalhoCientifico

        public ListModel<TrabalhoModel> GetAllTrabalhosByEvento(ListModelWithFilter<int> model)
        {
            throw new NotImplementedException();
        }

        public string UpdateTrabalhosCientificos(List<TrabalhoModel> model)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
