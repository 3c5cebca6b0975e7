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

        public CobrancaManualEletronico SaveCobrancaManualEletronico(CobrancaManualEletronico model)
        {
            throw new NotImplementedException();
        }

        public bool UpdateCobrancaManualEletronico(CobrancaManualEletronico model)
        {
            throw new NotImplementedException();
        }

        public string GetBoletoResponsavelManualEletronico(BoletoManualSgun model)
        {
            throw new NotImplementedException();
        }

        public List<CobrancaModel> GetCobrancasManualEletronicoForUpdate()
        {
            throw new NotImplementedException();
        }

        public string ProcessArquivoDeRetorno(CnabSendModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public ListModel<CnabModel> GetAllCnab(ListModelWithFilter<BuscaCnabModel> model)
        {
            throw new NotImplementedException();
        }

        public CnabModel GetCnabById(int model)
        {
            throw new NotImplementedException();
        }

        public string BaixaPagamentoParcial(BaixaAvulsaModel model)
        {
            throw new NotImplementedException();
        }

        public string BaixaPagamentos(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Recebivel

        public string AddRecebivel(RecebivelModel model)
        {
            throw new NotImplementedException();
        }

        public string UpDateRecebivel(RecebivelModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        public ValorCreditoInscricaoModel GetValorCreditoInscricao(ValorCreditoInscricaoModel model)
        {
            throw new NotImplementedException();
        }

        #region InscricaoPresenca

        public bool ProcessRecebimentoBoletoOuCartao(ProcessarRecebimentoBoletoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Recibo

        public string GenerateRecibo(ReciboModel model)
        {
            throw new NotImplementedException();
        }

        public string GenerateRecibos(ReciboModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Credito

        public ListModel<UsuarioCreditoUtilizadoModel> GetCreditosUtilizadosByUser(ListModelWithFilter<int> model)
        {
            throw new NotImplementedException();
        }

        public UsuarioCreditoDisponivelModel GetCreditoDisponivelByUser(int model)
        {
            throw new NotImplementedException();
        }

        public CobrancaUsuarioModel GetDadosCobrancaById(CobrancaUsuarioModel model)
        {
            throw new NotImplementedException();
        }

        public string BaixaManualDeCredito(CreditoBaixaManual model)
        {
            throw new NotImplementedException();
        }

        public string ZerarCreditos(ZerarCreditosModel model)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
