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
        #region Excel

        public string GetTableCategoriasExcel(string serverPath, string host)
        {
            throw new NotImplementedException();
        }
        #endregion

        public EstatisticasModel GetEstatisticas()
        {
            throw new NotImplementedException();
        }

        public string GetRelMalaDireta(MalaDiretaModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelAdimplentes(RelatorioAdimplentesModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelPalestrantes(RelatorioParticipantesModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelDoacoes(RelDoacoesModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelCertificados(RelatorioCertificadosModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelCupons(CupomFiltroModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelInscritos(RelatorioInscritosModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelAcompanhantes(RelatorioInscritosModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelNaoInscritos(RelatorioInscritosModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelRepasseFebrasgo(MalaDiretaModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelControleInscricoes(RelControleInscricoesModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelProblemasCadastrais(RelProblemasModel model)
        {
            throw new NotImplementedException();
        }

        public string GetRelFechamentoCaixa(RelatorioFechamentoCaixaModel model)
        {
            throw new NotImplementedException();
        }

        public EstatisticasEventoModel GetEstatisticasByEvento(EstatisticasFilterModel model)
        {
            throw new NotImplementedException();
        }

        public EstatisticasAnuidadeModel GetEstatisticasByAnuidade(EstatisticasFilterModel model)
        {
            throw new NotImplementedException();
        }
    }
}
