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

        public List<UsuarioExcelModel> GetListUserByFilter(FiltroExportarUsuarioModel model)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUserByAutocomplete(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUserSocioByAutocomplete(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetPatrocinadorByAutocomplete(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetFornecedorByAutocomplete(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetResponsavelByAutocomplete(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUserByAutocompleteWithEmail(string term, int registers)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListaUsuarioModel> GetAllUsers(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListaResidentePendenteModel> GetUsuariosComPendencia(ListModel model)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListaResidentePendenteModel> GetAgregadosComPendencia(ListModel model)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListaResidentePendenteModel> GetAllComPendencia(ListModel model)
        {
            throw new NotImplementedException();
        }

        public RetornoUsuariosComPendenciaModel GetListUsuariosComPendencia()
        {
            throw new NotImplementedException();
        }

        public ListModel<UsuarioModel> GetAgregadosSemDocumentacao(ListModel model)
        {
            throw new NotImplementedException();
        }

        public ListModel<UsuarioModel> GetUsuariosSemDocumentacao(ListModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        public UsuarioFiltroModel GetUserFilter()
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUsersByListId(List<int> model)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUsersByListGuid(List<string> model)
        {
            throw new NotImplementedException();
        }

        public string AtualizarAgregados()
        {
            throw new NotImplementedException();
        }

        public bool IsSocio(int model)
        {
            throw new NotImplementedException();
        }

        public bool IsAdimplente(int model)
        {
            throw new NotImplementedException();
        }

        public UsuarioStatusModel GetStatusUsuario(int model)
        {
            throw new NotImplementedException();
        }

        public string UpdateAsoociacaoAgregados()
        {
            throw new NotImplementedException();
        }

        #region Imovel.

        public string GravaDocumentoResidente(GravaDocumentoResidenteModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public bool DocumentoAprovado(int usuarioId)
        {
            throw new NotImplementedException();
        }

        public bool ResidenteEnviouDocumento(int usuarioId)
        {
            throw new NotImplementedException();
        }

        public string ValidaArquivoResidente(int id, string motivoReprovacao, int usuarioLogadoId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region AcaoSocial

        public string SaveProtocoloCaderno(ProtocoloCadernoModel model, string path)
        {
            throw new NotImplementedException();
        }

        public string GetEmpresaCadernoByCnpj(string model)
        {
            throw new NotImplementedException();
        }

        public string SaveDoacao(SgunModels.Models.AcaoSocial.DoacaoModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveDoacaoLaboratorio(DoacaoLaboratorioModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region PEC

        public string UploadCategoriaPEC(UploadCategoriaModel model, string serverPath)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Estatisticas

        public UsuarioEstatisticasModel GetEstatisticasByUser(string model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Socio

        public string ConfirmaSocio(string model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Observacao

        public string SaveObservacao(UsuarioObservacaoModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveObservacoesLidas(ObservacoesLidasModel model)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioObservacaoModel> GetListObservacoes()
        {
            throw new NotImplementedException();
        }

        public List<UsuarioObservacaoModel> GetListObservacoesUser(int idUser)
        {
            throw new NotImplementedException();
        }

        public List<ObservacoesLidasModel> GetListObservacoesLidas(ObservacoesLidasModel model)
        {
            throw new NotImplementedException();
        }

        public List<ObservacoesLidasModel> GetListObservacoesNaoLidas(ObservacoesLidasModel model)
        {
            throw new NotImplementedException();
        }

        public int GetTotalObservacoes(ObservacoesLidasModel model)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
