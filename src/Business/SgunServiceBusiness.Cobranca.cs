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
        #region Cobranca

        public List<CobrancaModel> GetListCobrancaByFilter(CobrancaFiltroModel filtroModel)
        {
            throw new NotImplementedException();
        }

        public List<CobrancaListaModel> GetListCobrancaByFilter(BuscaAvancadaCobrancaFiltroModel filtroModel)
        {
            throw new NotImplementedException();
        }

        public List<LogTransacaoModel> GetListLogTransacaoByFilter(LogTransacaoModelFiltro model)
        {
            throw new NotImplementedException();
        }

        public string SaveCobranca(CobrancaModel cobranca)
        {
            throw new NotImplementedException();
        }

        public RetornoProcessoDePagamentoModel SaveCobranca(ref CobrancaNovaModel cobranca)
        {
            throw new NotImplementedException();
        }

        public string UpdateCobranca(CobrancaModel model)
        {
            throw new NotImplementedException();
        }

        public string CancelaCobranca(CancelaCobrancaModel model)
        {
            throw new NotImplementedException();
        }

        public string RemoveCobranca(string model)
        {
            throw new NotImplementedException();
        }

        public string RemoveListCobranca(int[] model)
        {
            throw new NotImplementedException();
        }

        public CobrancaModel GetCobranca(int cobrancaId)
        {
            throw new NotImplementedException();
        }

        public CobrancaModel GetCobrancaByTokenCobranca(string model)
        {
            throw new NotImplementedException();
        }

        public bool HasCobrancaByToken(string token)
        {
            throw new NotImplementedException();
        }

        public BuscaAvancadaCobrancaModel GetBuscaAvancadaCobranca()
        {
            throw new NotImplementedException();
        }

        public ListModel<CobrancaModel> GetAllCobranca(ListModel model)
        {
            throw new NotImplementedException();
        }

        public ListModel<CobrancaListaModel> GetAllCobrancaByFilter(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string GetIdsCobrancaByFilter(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public RetornoProcessoDePagamentoModel ProcessPagamento(string token, DadosPagamentoModel dados)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region DadosCobranca

        public string UpdateDadosCobranca(CobrancaUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateUsuarioCobranca(UsuarioCobrancaModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateEnderecoCobranca(EnderecoCobrancaModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        public string SaveBoletoParaCobrancaEmAbertoInscricoes()
        {
            throw new NotImplementedException();
        }

        public string SaveFormaPagamentoInscricao(UpdateInscricaoModel model)
        {
            throw new NotImplementedException();
        }

        public InscricaoModel GetInscricaoByTokenCobranca(string token)
        {
            throw new NotImplementedException();
        }

        public string GenerateSegundaViaBoleto(string tokenCobranca)
        {
            throw new NotImplementedException();
        }

        public string GenerateNovaViaBoleto(string tokenCobranca)
        {
            throw new NotImplementedException();
        }

        public string GenerateSegundaViaBoletoById(int cobrancaId)
        {
            throw new NotImplementedException();
        }

        public string GenerateSegundaViaBoletoPagSeguro(KeyValuePair<int, string> model)
        {
            throw new NotImplementedException();
        }

        public string GenerateNovaViaBoletoById(int cobrancaId)
        {
            throw new NotImplementedException();
        }

        public string GenerateNovaViaBoletoPagseguroById(KeyValuePair<int, string> model)
        {
            throw new NotImplementedException();
        }

        public string GenerateNovaViaBoletoPagseguroByToken(KeyValuePair<string, string> model)
        {
            throw new NotImplementedException();
        }

        public CobrancaUpdateModel GetCobrancaUpdate(int cobrancaId)
        {
            throw new NotImplementedException();
        }

        public EnderecoModel GetEnderecoDeCobrancaByUsuarioId(int usuarioId)
        {
            throw new NotImplementedException();
        }

        public string DeleteCobrancaWithPagamento(string model)
        {
            throw new NotImplementedException();
        }

        public string DeleteInscricaoWithPagamento(int model)
        {
            throw new NotImplementedException();
        }

        public string LiberarBoleto(UsuarioLiberadoBoletoModel model)
        {
            throw new NotImplementedException();
        }

        public string GetPagSeguroNotification(PagSeguroNotificationModel model)
        {
            throw new NotImplementedException();
        }

        #region Transacao Cartao

        public string ProcessaTransacaoCartao(PagamentoCartaoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Pagamento

        public PagamentoModel GetPagamentoByCobrancaId(int cobrancaId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region PagSeguroSession

        public string CreatePagSeguroSession()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
