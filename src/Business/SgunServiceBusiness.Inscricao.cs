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
        #region Certificado

        public List<EventoModel> GetListEventosParaEmissaoCertificado(string loginUsuario)
        {
            throw new NotImplementedException();
        }

        public List<CertificadoModel> GetListCertificadosByEventoId(int eventoId, string loginUsuario, bool statusImpressaoCertificado)
        {
            throw new NotImplementedException();
        }

        public List<CertificadoModel> GetListCertificadosByListEvento(List<int> listaEventoId, string loginUsuario, bool statusImpressaoCertificado)
        {
            throw new NotImplementedException();
        }

        public string UpdateStatusImpressaoCertificado(int inscricaoId)
        {
            throw new NotImplementedException();
        }

        public List<InscricaoModel> GetInscricoesByLoginUsuario(string model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Usuario

        public List<UsuarioEventoModel> GetUserEventoByCpf(string model)
        {
            throw new NotImplementedException();
        }

        public ListModel<UsuarioModel> GetUsersOutraFederadaByEvento(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string LiberarInscricao(UsuarioLiberadoEventoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RepasseSGE

        public string GetCursosDisponiveisByEvento(EventoCredencialModel model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuarioSGEByCpf(string model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuariosSGEBySearch(string term)
        {
            throw new NotImplementedException();
        }

        public string GetUsuariosInscritoSGEBySearch(string term)
        {
            throw new NotImplementedException();
        }

        public string AddInscricaoSGE(InscricaoSGEModel model)
        {
            throw new NotImplementedException();
        }

        public string AddInscricaoCursosSGE(InscricaoSGEModel model)
        {
            throw new NotImplementedException();
        }

        public string GetCodigoInscricaoBySGEId(int model)
        {
            throw new NotImplementedException();
        }

        public string SendEmailsInscricoesPaga()
        {
            throw new NotImplementedException();
        }
        #endregion

        public List<InscricaoModel> GetListInscricaoByEventoId(int model)
        {
            throw new NotImplementedException();
        }

        public string AddInscricao(AddInscricaoModel model)
        {
            throw new NotImplementedException();
        }

        public string AddInscricaoMedicos(AddInscricaoModel model)
        {
            throw new NotImplementedException();
        }

        public string RemoveInscricao(int model)
        {
            throw new NotImplementedException();
        }

        public string UpdateInscricao(InscricaoModel model)
        {
            throw new NotImplementedException();
        }

        public string AtualizaInscricoesUsuarios(AtualizaInscricoesUsuariosModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateCredenciaisRetiradas(UpdateCredenciaisModel model)
        {
            throw new NotImplementedException();
        }

        public List<Guid> GetGuidsUsuariosAtualizacaoInscricoes(AtualizaInscricoesUsuariosModel model)
        {
            throw new NotImplementedException();
        }

        public InscricaoModel GetInscricaoById(int model)
        {
            throw new NotImplementedException();
        }

        public ListModel<InscricaoModel> GetInscricaoByFilter(ListModelWithFilter<InscricaoFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string GenerateListaPresenca(string absolutePath, int eventoId)
        {
            throw new NotImplementedException();
        }

        public ListModel<InscricaoModel> GetAllInscricao(ListModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdatePresencas(UpdatePresencaModel model)
        {
            throw new NotImplementedException();
        }

        public string ConfirmarPresenaByInscricaoId(int model)
        {
            throw new NotImplementedException();
        }

        public string ConfirmarPresenaByListInscricaoId(List<int> model)
        {
            throw new NotImplementedException();
        }

        public string AddAcompanhantes(AddAcompanhantesModel model)
        {
            throw new NotImplementedException();
        }

        #region Inscrição

        public InscricaoModel GetInscricaoByUsuarioAndEvento(EventoUsuarioModel model)
        {
            throw new NotImplementedException();
        }

        public List<InscricaoModel> GetInscricoesByEvento(int model)
        {
            throw new NotImplementedException();
        }

        public List<UsuarioModel> GetUsuariosWithInscricoesPaga(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Recibo

        public string GetCertificadoTrabalho(CertificadoTrabalhoModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string UploadInscritos(UploadInscritosModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string UploadPresencas(UploadPresencasModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string GetCertificado(CertificadoModel model, string serverPath)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region PontuacaoCNA

        public string GenerateListInscritosEmEventoComPontuacaoCna(string absolutePath, int eventoId)
        {
            throw new NotImplementedException();
        }

        public List<EventoModel> GetEventosComPontuacaoCna()
        {
            throw new NotImplementedException();
        }

        public List<EventoPontuacaoCnaModel> GetInscritosEmEventoComPontuacaoCna(int eventoId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ReceberCracha

        public bool ReceberCrachaEmCasaForInscricaoId(ReceberCrachaModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Presenca

        public string UpdateStatusPresenca(List<int> model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region APC

        public string GetCredencialPreInscrito(EventoCredencialModel model)
        {
            throw new NotImplementedException();
        }

        public string GetCredencialEmCasa(EventoUsuarioModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region InscricaoCongressoLiberado

        public List<InscricaoModel> GetInscricoesForCongressoLiberadoByLogins(List<string> model)
        {
            throw new NotImplementedException();
        }

        public InscricaoLiberadaModel GetCongressoLiberadoByUsuarioId(string model)
        {
            throw new NotImplementedException();
        }

        public EventoModel GetCongressoLiberado()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region AcaoSocial

        public UsuarioModel GetUsuarioByInscricaoId(int model)
        {
            throw new NotImplementedException();
        }

        public UsuarioDadosMinimosModel GetUsuarioDadosMinimosByInscricaoId(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Receber Crachá

        public string ReceberCrachaEmCasa(ReceberCrachaEmCasaModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region NecessidadeEspecial

        public string ChangeInscNecessidadeEspecial(AlterarNecessidadeSpecialModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ModeloCertificado

        public string UpdateModeloCertificado(UpdateModeloCertificadoModel model, string url)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
