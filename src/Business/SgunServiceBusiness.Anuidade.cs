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
        #region Febrasgo

        public string Febrasgo(FebrasgoModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Usuario

        public UsuarioModel GetUserWithAnuidadesById(int model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Beneficiarios

        public string SaveBeneficiariosBoletoAnuidade(int anuidadeId, int beneficiarioBoletoId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiariosCartaoAnuidade(int anuidadeId, int beneficiarioCartaoId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiarioBoletoAnuidadeGeradaStatus(int anuidadeGeradaId, int beneficiarioBoletoAnuidadeId)
        {
            throw new NotImplementedException();
        }

        public string SaveBeneficiarioCartaoAnuidadeGeradaStatus(int anuidadeGeradaId, int beneficiarioCartaoAnuidadeId)
        {
            throw new NotImplementedException();
        }
        #endregion

        public string ExportLoteAnuidadesParaExcel(string path, int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public AnuidadeModel GetAnuidadeById(int id)
        {
            throw new NotImplementedException();
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetBeneficiariosBoletoByAnuidadeId(int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioBoletoAnuidade(int anuidadeId, int beneficiarioBoletoId)
        {
            throw new NotImplementedException();
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetListBeneficiariosCartaoByAnuidadeId(int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public string AddBeneficiarioCartaoAnuidade(int anuidadeId, int beneficiarioCartaoId)
        {
            throw new NotImplementedException();
        }

        public AnuidadeCategoriaPrazoModel GetAnuidadeCategoriaPrazoById(int id)
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeCategoriaPrazoModel> GetListAnuidadeCategoriaPrazo(int categoria, int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public AnuidadeGeradaModel GetAnuidadeGeradaById(int id)
        {
            throw new NotImplementedException();
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetAllBeneficiarioBoletoAnuidade()
        {
            throw new NotImplementedException();
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetAllBeneficiarioCartaoAnuidade()
        {
            throw new NotImplementedException();
        }

        public BeneficiariosAnuidadeModel GetBeneficiariosAnuidade()
        {
            throw new NotImplementedException();
        }

        public string DeleteAnuidadeGerada(int model)
        {
            throw new NotImplementedException();
        }

        public string DeleteListAnuidadeGerada(int[] model)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListaAnuidadeGeradaModel> GetAllAnuidadeGeradaByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string GetIdsAnuidadeGeradaByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public ListModel<AnuidadeModel> GetAllAnuidade(ListModel model)
        {
            throw new NotImplementedException();
        }

        public AnuidadeGeradaFiltroViewModel GetAnuidadeGeradaFiltroViewModel()
        {
            throw new NotImplementedException();
        }

        public ListModel<RepasseFebrasgoXmlModel> GetAllArquivosFebrasgo(ListModel model)
        {
            throw new NotImplementedException();
        }

        public string DeleteListAnuidadeGeradaWithPagamento(int[] model)
        {
            throw new NotImplementedException();
        }

        public string AtualizarCategoriasAnual()
        {
            throw new NotImplementedException();
        }

        #region Anuidade

        public string AddAnuidade(AnuidadeModel model)
        {
            throw new NotImplementedException();
        }

        public string RegenerateAnuidade(int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public string UpdateAnuidade(AnuidadeModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region AnuidadeCategoriaPrazo

        public string AddAnuidadeCategoriaPrazo(AnuidadeCategoriaPrazoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateAnuidadeCategoriaPrazo(AnuidadeCategoriaPrazoModel model)
        {
            throw new NotImplementedException();
        }

        public string RemoveAnuidadeCategoriaPrazo(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region AnuidadeGerada

        public string GenerateAnuidadesEmLote(int anuidadeId, int aplicacaoId)
        {
            throw new NotImplementedException();
        }

        public RetornoProcessoDePagamentoModel GenerateAnuidadeUnica(GeraAnuidadeModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Repasses

        public string StartProcessoRepasseAnuidadeGerada(int[] model)
        {
            throw new NotImplementedException();
        }

        public ListModel<ListRepasseModel> GetAllAnuidadeGeradaToRepasseByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string GetIdsAnuidadeGeradaToRepasseByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByUsuarioId(int usuarioId)
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByAnuidadeId(int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaComPendenciaRepasseFebrasgo()
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnuidadeId(int anuidadeId)
        {
            throw new NotImplementedException();
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAno(int model)
        {
            throw new NotImplementedException();
        }

        public ListModel<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByFilter(ListModelWithFilter<int> model)
        {
            throw new NotImplementedException();
        }

        public string GenerateArquivoFebrasgoXml(string absolutePath, string host, string folderDoReleativePath, IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string RegenerateRepasseFebrasgo(string absolutePath, string host, string folderDoReleativePath, int repasseId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RepasseSGE

        public string GenerateAnuidadesSGE()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Converte XML to HTML

        public string ConvertXmlToHtmlTableByPath(string path)
        {
            throw new NotImplementedException();
        }

        public RepasseFebrasgoHtmlModel ConvertXmlToHtmlTableByAnuidadeGeradaId(string absolutePath, int anuidadeGeradaId)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Certificado

        public List<AnuidadeModel> GetListAnuidade()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Importa Anuidade

        public ListModel<ImportaAnuidadeModel> GetAllImportaAnuidade(ListModelWithFilter<BuscaImportaAnuidadeModel> model)
        {
            throw new NotImplementedException();
        }

        public ImportaAnuidadeModel GetImportaAnuidadeById(int model)
        {
            throw new NotImplementedException();
        }

        public string ProcessArquivoDeImportaAnuidade(ImportaAnuidadeSendModel model, string serverPath)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
