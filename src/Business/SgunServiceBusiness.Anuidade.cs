/*
 * Manages annual fees (Anuidade): price rows per category and deadline, one generated record
 * (AnuidadeGeradaModel) per member with its CobrancaModel, bulk repricing and deletion,
 * beneficiary links, spreadsheet import and export, and the XML transfer (repasse) files for paid
 * records. Generation runs through GerarLoteAnuidade and NovaAnuidadeGerada, which price each user
 * with PrecoAnuidade and then create the charge. Paid records join a transfer when
 * GenerateArquivoFebrasgoXml stamps them with a RepasseId, and RegenerateRepasseFebrasgo writes
 * the file. Throughout, RepasseId == 0 means the record is not yet in a transfer. All state lives
 * in DataStore, and the methods share no fields.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using Business.Utils;
    using Data.Entities;
    using Newtonsoft.Json;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        #region Febrasgo

        /// <summary>
        /// Sets FebrasgoAdimplente on every user whose Cpf equals model.Cpf. The null check inside
        /// the predicate makes a null Cpf match nobody, so the call returns the not-found error
        /// instead of touching users that have no Cpf.
        /// </summary>
        public string Febrasgo(FebrasgoModel model)
        {
            return DataStore.UpdateAll<Usuario>(u => model.Cpf != null && u.Cpf == model.Cpf, u => u.FebrasgoAdimplente = model.Adimplente) == 0 ? Erro("Usuário não encontrado!") : Sucesso("Situação atualizada!");
        }
        #endregion

        #region Usuario

        /// <summary>
        /// The generated fees are attached only when ModeloUsuario yields a model. The same id
        /// serves as the user key and as the UsuarioId filter for the fee list.
        /// </summary>
        public UsuarioModel GetUserWithAnuidadesById(int model)
        {
            var usuario = ModeloUsuario(DataStore.Get<Usuario>(model));
            if (usuario != null)
            {
                usuario.AnuidadesGeradas = GetListAnuidadeGeradaByUsuarioId(model);
            }
            return usuario;
        }
        #endregion

        #region Beneficiarios

        /// <summary>
        /// The Save variants pass substituir = true, so every beneficiary already linked to the fee
        /// is deleted before the new link is inserted, leaving exactly one link per list.
        /// </summary>
        public string SaveBeneficiariosBoletoAnuidade(int anuidadeId, int beneficiarioBoletoId)
        {
            return VincularBeneficiarioAnuidade<BeneficiariosBoletoAnuidadeModel>(anuidadeId, beneficiarioBoletoId, true);
        }

        public string SaveBeneficiariosCartaoAnuidade(int anuidadeId, int beneficiarioCartaoId)
        {
            return VincularBeneficiarioAnuidade<BeneficiariosCartaoAnuidadeModel>(anuidadeId, beneficiarioCartaoId, true);
        }

        /// <summary>
        /// Links the beneficiary to a single generated record. A null from Update is treated as no
        /// record with that id.
        /// </summary>
        public string SaveBeneficiarioBoletoAnuidadeGeradaStatus(int anuidadeGeradaId, int beneficiarioBoletoAnuidadeId)
        {
            return DataStore.Update<AnuidadeGeradaModel>(anuidadeGeradaId, a => a.BeneficiarioBoletoAnuidadeId = beneficiarioBoletoAnuidadeId) == null ? Erro("Anuidade gerada não encontrada!") : Sucesso("Beneficiário registrado!");
        }

        public string SaveBeneficiarioCartaoAnuidadeGeradaStatus(int anuidadeGeradaId, int beneficiarioCartaoAnuidadeId)
        {
            return DataStore.Update<AnuidadeGeradaModel>(anuidadeGeradaId, a => a.BeneficiarioCartaoAnuidadeId = beneficiarioCartaoAnuidadeId) == null ? Erro("Anuidade gerada não encontrada!") : Sucesso("Beneficiário registrado!");
        }
        #endregion

        /// <summary>
        /// Writes one row per generated record of the fee to Anuidades_{id}.xlsx under path. It
        /// returns the file's location relative to the application base directory with a leading
        /// slash. For example, a base of C:\app\ and a file at C:\app\Arquivos\Anuidades_7.xlsx
        /// give /Arquivos/Anuidades_7.xlsx.
        /// </summary>
        public string ExportLoteAnuidadesParaExcel(string path, int anuidadeId)
        {
            if (GetAnuidadeById(anuidadeId) == null)
            {
                return Erro("Anuidade não encontrada!");
            }
            var arquivo = Path.Combine(path, "Anuidades_" + anuidadeId + ".xlsx");
            Planilha.Gravar(arquivo, GetListAnuidadeGeradaByAnuidadeId(anuidadeId).Select(a => new { a.Nome, a.Cpf, a.Ano, a.Valor, a.Paga, a.DataPagamento }));
            return "/" + new Uri(AppDomain.CurrentDomain.BaseDirectory).MakeRelativeUri(new Uri(arquivo));
        }

        public AnuidadeModel GetAnuidadeById(int id)
        {
            return DataStore.Get<AnuidadeModel>(id);
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetBeneficiariosBoletoByAnuidadeId(int anuidadeId)
        {
            return DataStore.List<BeneficiariosBoletoAnuidadeModel>().Where(b => b.AnuidadeId == anuidadeId).ToList();
        }

        /// <summary>
        /// With substituir = false, only an earlier link to the same beneficiary is removed.
        /// Repeated calls therefore never duplicate a link, and other beneficiaries of the fee stay
        /// linked.
        /// </summary>
        public string AddBeneficiarioBoletoAnuidade(int anuidadeId, int beneficiarioBoletoId)
        {
            return VincularBeneficiarioAnuidade<BeneficiariosBoletoAnuidadeModel>(anuidadeId, beneficiarioBoletoId, false);
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetListBeneficiariosCartaoByAnuidadeId(int anuidadeId)
        {
            return DataStore.List<BeneficiariosCartaoAnuidadeModel>().Where(b => b.AnuidadeId == anuidadeId).ToList();
        }

        public string AddBeneficiarioCartaoAnuidade(int anuidadeId, int beneficiarioCartaoId)
        {
            return VincularBeneficiarioAnuidade<BeneficiariosCartaoAnuidadeModel>(anuidadeId, beneficiarioCartaoId, false);
        }

        public AnuidadeCategoriaPrazoModel GetAnuidadeCategoriaPrazoById(int id)
        {
            return DataStore.Get<AnuidadeCategoriaPrazoModel>(id);
        }

        /// <summary>
        /// Ordering by category, then deadline, comes from PrecosAnuidade.
        /// </summary>
        public List<AnuidadeCategoriaPrazoModel> GetListAnuidadeCategoriaPrazo(int categoria, int anuidadeId)
        {
            return PrecosAnuidade(p => p.Categoria == categoria && p.AnuidadeId == anuidadeId);
        }

        public AnuidadeGeradaModel GetAnuidadeGeradaById(int id)
        {
            return DataStore.Get<AnuidadeGeradaModel>(id);
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetAllBeneficiarioBoletoAnuidade()
        {
            return DataStore.List<BeneficiariosBoletoAnuidadeModel>();
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetAllBeneficiarioCartaoAnuidade()
        {
            return DataStore.List<BeneficiariosCartaoAnuidadeModel>();
        }

        /// <summary>
        /// Combines the complete boleto and card beneficiary lists, which are not filtered by fee.
        /// </summary>
        public BeneficiariosAnuidadeModel GetBeneficiariosAnuidade()
        {
            return new BeneficiariosAnuidadeModel { Boletos = GetAllBeneficiarioBoletoAnuidade(), Cartoes = GetAllBeneficiarioCartaoAnuidade() };
        }

        /// <summary>
        /// Deletes the record only when it is unpaid and its charge has no payment (see
        /// ExcluirAnuidadesGeradas).
        /// </summary>
        public string DeleteAnuidadeGerada(int model)
        {
            return ExcluirAnuidadesGeradas(new[] { model }, false);
        }

        public string DeleteListAnuidadeGerada(int[] model)
        {
            return ExcluirAnuidadesGeradas(model, false);
        }

        public ListModel<ListaAnuidadeGeradaModel> GetAllAnuidadeGeradaByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return Paginar(model, FiltrarAnuidadesGeradas<ListaAnuidadeGeradaModel>(model));
        }

        /// <summary>
        /// Returns the ids of every match, unpaged, joined with commas, for example 3,8,15.
        /// </summary>
        public string GetIdsAnuidadeGeradaByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return string.Join(",", FiltrarAnuidadesGeradas<ListaAnuidadeGeradaModel>(model).Select(a => a.Id));
        }

        /// <summary>
        /// Searches Descricao in the year-descending list of fees, then pages the result.
        /// </summary>
        public ListModel<AnuidadeModel> GetAllAnuidade(ListModel model)
        {
            return Paginar(model, GetListAnuidade().Where(a => Contem(a.Descricao, model.Search)));
        }

        public AnuidadeGeradaFiltroViewModel GetAnuidadeGeradaFiltroViewModel()
        {
            return new AnuidadeGeradaFiltroViewModel { Anuidades = GetListAnuidade() };
        }

        /// <summary>
        /// Lists transfer files newest first, by descending Id.
        /// </summary>
        public ListModel<RepasseFebrasgoXmlModel> GetAllArquivosFebrasgo(ListModel model)
        {
            return Paginar(model, DataStore.List<RepasseFebrasgoXmlModel>().OrderByDescending(r => r.Id));
        }

        /// <summary>
        /// comPagamento = true also removes paid records, together with their payments and charges.
        /// </summary>
        public string DeleteListAnuidadeGeradaWithPagamento(int[] model)
        {
            return ExcluirAnuidadesGeradas(model, true);
        }

        /// <summary>
        /// Copies each user's CategoriaFutura into Categoria and clears it, so a second run changes
        /// nobody. The message reports how many users were updated.
        /// </summary>
        public string AtualizarCategoriasAnual()
        {
            return Sucesso(DataStore.UpdateAll<Usuario>(u => u.CategoriaFutura.HasValue, u =>
            {
                u.Categoria = u.CategoriaFutura.Value;
                u.CategoriaFutura = null;
            }) + " usuário(s) mudaram de categoria!");
        }

        #region Anuidade

        public string AddAnuidade(AnuidadeModel model)
        {
            DataStore.Insert(model);
            return Sucesso("Anuidade cadastrada!");
        }

        /// <summary>
        /// Reprices only the unpaid records of the fee at the price for the user's current
        /// category. A missing user is priced as category 0, and the old Valor is kept when no
        /// price row applies. The same value is written to the linked CobrancaModel so the charge
        /// and the record stay equal.
        /// </summary>
        public string RegenerateAnuidade(int anuidadeId)
        {
            var total = DataStore.UpdateAll<AnuidadeGeradaModel>(a => a.AnuidadeId == anuidadeId && !a.Paga, a =>
            {
                a.Valor = PrecoAnuidade(anuidadeId, DataStore.Get<Usuario>(a.UsuarioId)?.Categoria ?? 0)?.Valor ?? a.Valor;
                DataStore.Update<CobrancaModel>(a.CobrancaId, c => c.Valor = a.Valor);
            });
            return total == 0 ? Erro("Nenhuma anuidade gerada em aberto!") : Sucesso(total + " anuidade(s) regerada(s)!");
        }

        /// <summary>
        /// A false result from Save is reported as a missing fee.
        /// </summary>
        public string UpdateAnuidade(AnuidadeModel model)
        {
            return DataStore.Save(model) ? Sucesso("Anuidade atualizada!") : Erro("Anuidade não encontrada!");
        }
        #endregion

        #region AnuidadeCategoriaPrazo

        /// <summary>
        /// The explicit type argument stores the add model as an AnuidadeCategoriaPrazoModel.
        /// </summary>
        public string AddAnuidadeCategoriaPrazo(AnuidadeCategoriaPrazoAddModel model)
        {
            DataStore.Insert<AnuidadeCategoriaPrazoModel>(model);
            return Sucesso("Prazo cadastrado!");
        }

        public string UpdateAnuidadeCategoriaPrazo(AnuidadeCategoriaPrazoModel model)
        {
            return DataStore.Save(model) ? Sucesso("Prazo atualizado!") : Erro("Prazo não encontrado!");
        }

        /// <summary>
        /// Removes all the given ids in one call. The error appears only when none of them matched.
        /// </summary>
        public string RemoveAnuidadeCategoriaPrazo(IEnumerable<int> model)
        {
            return DataStore.Delete<AnuidadeCategoriaPrazoModel>(p => model.Contains(p.Id)) == 0 ? Erro("Prazo não encontrado!") : Sucesso("Prazo(s) removido(s)!");
        }
        #endregion

        #region AnuidadeGerada

        /// <summary>
        /// The message reports how many records were created, and 0 is still reported as success.
        /// </summary>
        public string GenerateAnuidadesEmLote(int anuidadeId, int aplicacaoId)
        {
            var anuidade = DataStore.Get<AnuidadeModel>(anuidadeId);
            return anuidade == null ? Erro("Anuidade não encontrada!") : Sucesso(GerarLoteAnuidade(anuidade, aplicacaoId) + " anuidade(s) gerada(s)!");
        }

        /// <summary>
        /// Returns null, not an error object, in four cases: the fee or the user is missing, the
        /// user already has a record for this fee, or no price applies. Otherwise it returns the
        /// token of the new charge.
        /// </summary>
        public RetornoProcessoDePagamentoModel GenerateAnuidadeUnica(GeraAnuidadeModel model)
        {
            var anuidade = DataStore.Get<AnuidadeModel>(model.AnuidadeId);
            var usuario = DataStore.Get<Usuario>(model.UsuarioId);
            var c = anuidade == null || usuario == null || GetListAnuidadeGeradaByAnuidadeId(anuidade.Id).Any(a => a.UsuarioId == usuario.Id) ? null : NovaAnuidadeGerada(anuidade, usuario);
            return c == null ? null : new RetornoProcessoDePagamentoModel { Sucesso = true, Token = c.Token };
        }
        #endregion

        #region Repasses

        /// <summary>
        /// Flags only paid records that are not yet in a transfer. Ids that are unpaid or already
        /// transferred are skipped without an error.
        /// </summary>
        public string StartProcessoRepasseAnuidadeGerada(int[] model)
        {
            return DataStore.UpdateAll<AnuidadeGeradaModel>(a => model.Contains(a.Id) && a.Paga && a.RepasseId == 0, a => a.RepassePendente = true) == 0
                ? Erro("Nenhuma anuidade paga a repassar!") : Sucesso("Anuidades marcadas para repasse!");
        }

        /// <summary>
        /// Passing ListRepasseModel makes FiltrarAnuidadesGeradas keep only paid records with
        /// RepasseId 0.
        /// </summary>
        public ListModel<ListRepasseModel> GetAllAnuidadeGeradaToRepasseByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return Paginar(model, FiltrarAnuidadesGeradas<ListRepasseModel>(model));
        }

        public string GetIdsAnuidadeGeradaToRepasseByFilter(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return string.Join(",", FiltrarAnuidadesGeradas<ListRepasseModel>(model).Select(a => a.Id));
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByUsuarioId(int usuarioId)
        {
            return DataStore.List<AnuidadeGeradaModel>().Where(a => a.UsuarioId == usuarioId).ToList();
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByAnuidadeId(int anuidadeId)
        {
            return DataStore.List<AnuidadeGeradaModel>().Where(a => a.AnuidadeId == anuidadeId).ToList();
        }

        /// <summary>
        /// Flagged records that no transfer file has taken yet.
        /// </summary>
        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaComPendenciaRepasseFebrasgo()
        {
            return DataStore.List<AnuidadeGeradaModel>().Where(a => a.RepassePendente && a.RepasseId == 0).ToList();
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnuidadeId(int anuidadeId)
        {
            return PrecosAnuidade(p => p.AnuidadeId == anuidadeId);
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAno(int model)
        {
            // Looks up the fee of every price row to compare its Ano, which costs one Get per row.
            // Rows whose fee is missing drop out, because a null never equals the year.
            return PrecosAnuidade(p => GetAnuidadeById(p.AnuidadeId)?.Ano == model);
        }

        /// <summary>
        /// A Filter of 0 returns the prices of every fee.
        /// </summary>
        public ListModel<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByFilter(ListModelWithFilter<int> model)
        {
            return Paginar(model, PrecosAnuidade(p => model.Filter == 0 || p.AnuidadeId == model.Filter));
        }

        /// <summary>
        /// The order matters. The eligible ids are fixed first. A RepasseFebrasgoXmlModel is then
        /// inserted to obtain its Id, and those records are stamped with it so they leave the
        /// pending set. Only then is the file written from the stamped records. When nothing is
        /// eligible, no transfer row is created.
        /// </summary>
        public string GenerateArquivoFebrasgoXml(string absolutePath, string host, string folderDoReleativePath, IEnumerable<int> model)
        {
            var ids = DataStore.List<AnuidadeGeradaModel>().Where(a => model.Contains(a.Id) && a.Paga && a.RepasseId == 0).Select(a => a.Id).ToList();
            if (ids.Count == 0)
            {
                return Erro("Nenhuma anuidade paga a repassar!");
            }
            var repasseId = DataStore.Insert(new RepasseFebrasgoXmlModel { Data = DateTime.Now }).Id;
            DataStore.UpdateAll<AnuidadeGeradaModel>(a => ids.Contains(a.Id), a => a.RepasseId = repasseId);
            return RegenerateRepasseFebrasgo(absolutePath, host, folderDoReleativePath, repasseId);
        }

        /// <summary>
        /// Rebuilds the XML of an existing transfer from whichever records currently carry
        /// repasseId, so it can be run again. The stored and returned Url is built from host,
        /// folder and id. For example, folder /Arquivos/RepasseFebrasgo with id 5 ends the Url in
        /// /Arquivos/RepasseFebrasgo/RepasseFebrasgo_5.xml.
        /// </summary>
        public string RegenerateRepasseFebrasgo(string absolutePath, string host, string folderDoReleativePath, int repasseId)
        {
            var nome = "RepasseFebrasgo_" + repasseId + ".xml";
            var repasse = DataStore.Update<RepasseFebrasgoXmlModel>(repasseId, r => r.Url = "http://" + host + folderDoReleativePath + "/" + nome);
            if (repasse == null)
            {
                return Erro("Repasse não encontrado!");
            }
            // The XML comes from serializing an anonymous object to JSON and converting it with
            // JsonConvert.DeserializeXNode. Repasse becomes the root element, and each record
            // becomes an Anuidade child with Id, Cpf, Nome, Ano, Valor and DataPagamento elements.
            // This is the shape ConvertXmlToHtmlTableByPath reads back.
            GravarArquivo(absolutePath + folderDoReleativePath, nome, Encoding.UTF8.GetBytes(JsonConvert.DeserializeXNode(JsonConvert.SerializeObject(new { Repasse = new { Anuidade = DataStore.List<AnuidadeGeradaModel>().Where(a => a.RepasseId == repasseId).Select(a => new { a.Id, a.Cpf, a.Nome, a.Ano, a.Valor, a.DataPagamento }) } })).ToString()));
            return repasse.Url;
        }
        #endregion

        #region RepasseSGE

        /// <summary>
        /// Runs batch generation for every fee of the current calendar year, each with its own
        /// AplicacaoId, and reports the total number of records created.
        /// </summary>
        public string GenerateAnuidadesSGE()
        {
            return Sucesso(DataStore.List<AnuidadeModel>().Where(a => a.Ano == DateTime.Today.Year).Sum(a => GerarLoteAnuidade(a, a.AplicacaoId)) + " anuidade(s) gerada(s)!");
        }
        #endregion

        #region Converte XML to HTML

        /// <summary>
        /// When path does not exist, the assignment inside the condition replaces it with the same
        /// file name under the base directory's Arquivos/RepasseFebrasgo folder. The first child of
        /// the root supplies the header cells from its element names, and every child becomes one
        /// row of values. The result is a bare table element.
        /// </summary>
        public string ConvertXmlToHtmlTableByPath(string path)
        {
            var linhas = File.Exists(path) || File.Exists(path = AppDomain.CurrentDomain.BaseDirectory + "Arquivos/RepasseFebrasgo/" + Path.GetFileName(path)) ? XDocument.Load(path).Root.Elements().ToList() : null;
            return linhas == null ? Erro("Arquivo não encontrado!") : new XElement("table", linhas.Take(1).Select(l => new XElement("tr", l.Elements().Select(e => new XElement("th", e.Name.LocalName)))),
                linhas.Select(l => new XElement("tr", l.Elements().Select(e => new XElement("td", e.Value))))).ToString();
        }

        /// <summary>
        /// When the record is missing, transfer id 0 is looked up instead. Only the file name is
        /// taken from the stored Url, and the folder under absolutePath is fixed.
        /// </summary>
        public RepasseFebrasgoHtmlModel ConvertXmlToHtmlTableByAnuidadeGeradaId(string absolutePath, int anuidadeGeradaId)
        {
            var repasse = DataStore.Get<RepasseFebrasgoXmlModel>(GetAnuidadeGeradaById(anuidadeGeradaId)?.RepasseId ?? 0);
            return repasse == null ? null : new RepasseFebrasgoHtmlModel { Html = ConvertXmlToHtmlTableByPath(absolutePath + "/Arquivos/RepasseFebrasgo/" + Path.GetFileName(repasse.Url)) };
        }
        #endregion

        #region Certificado

        /// <summary>
        /// Fees are returned with the most recent Ano first.
        /// </summary>
        public List<AnuidadeModel> GetListAnuidade()
        {
            return DataStore.List<AnuidadeModel>().OrderByDescending(a => a.Ano).ToList();
        }
        #endregion

        #region Importa Anuidade

        public ListModel<ImportaAnuidadeModel> GetAllImportaAnuidade(ListModelWithFilter<BuscaImportaAnuidadeModel> model)
        {
            return Paginar(model, DataStore.List<ImportaAnuidadeModel>().OrderByDescending(i => i.Id));
        }

        public ImportaAnuidadeModel GetImportaAnuidadeById(int model)
        {
            return DataStore.Get<ImportaAnuidadeModel>(model);
        }

        /// <summary>
        /// Each spreadsheet row needs Cpf, Ano, Valor and DataPagamento columns. A row is rejected
        /// when no user has the Cpf, when no fee exists for the user's AplicacaoId and year, when
        /// the existing record is already paid, or when a value does not convert. An
        /// ImportaAnuidadeModel with the rejected rows is stored even when every row succeeds.
        /// </summary>
        public string ProcessArquivoDeImportaAnuidade(ImportaAnuidadeSendModel model, string serverPath)
        {
            var erros = new List<string>();
            List<IDictionary<string, object>> linhas;
            try
            {
                linhas = Planilha.Ler(model.Arquivo);
            }
            catch (Exception)
            {
                return Erro("Planilha inválida!");
            }
            foreach (var l in linhas)
            {
                try
                {
                    var usuario = DataStore.List<Usuario>().First(u => u.Cpf == l["Cpf"].ToString());
                    var anuidade = DataStore.List<AnuidadeModel>().First(a => a.AplicacaoId == usuario.AplicacaoId && a.Ano == Convert.ToInt32(l["Ano"]));
                    var gerada = GetListAnuidadeGeradaByAnuidadeId(anuidade.Id).FirstOrDefault(a => a.UsuarioId == usuario.Id);
                    var valor = Convert.ToDecimal(l["Valor"]);
                    // Throwing inside the conditional sends an already-paid record to the catch,
                    // so the row is rejected rather than paid twice. Without a record, one is
                    // created at the spreadsheet valor, and NovaAnuidadeGerada cannot return null
                    // here.
                    BaixarCobranca(gerada?.Paga == true ? throw new InvalidOperationException() : gerada?.CobrancaId ?? NovaAnuidadeGerada(anuidade, usuario, valor).Id, valor, Convert.ToDateTime(l["DataPagamento"]), "Importação");
                }
                catch (Exception)
                {
                    // A rejected row is logged as its cell values joined with spaces.
                    erros.Add(string.Join(" ", l.Values));
                }
            }
            DataStore.Insert(new ImportaAnuidadeModel { Data = DateTime.Now, Erros = erros });
            // For example, 10 rows with 2 rejected report 8 imported.
            return Sucesso(linhas.Count - erros.Count + " linha(s) importada(s). Recusadas: " + string.Join("; ", erros));
        }
        #endregion

        /// <summary>
        /// Every price query passes through here, so results are always sorted by category, then by
        /// deadline. PrecoAnuidade relies on this order.
        /// </summary>
        private static List<AnuidadeCategoriaPrazoModel> PrecosAnuidade(Func<AnuidadeCategoriaPrazoModel, bool> onde)
        {
            return DataStore.List<AnuidadeCategoriaPrazoModel>().Where(onde).OrderBy(p => p.Categoria).ThenBy(p => p.Prazo).ToList();
        }

        /// <summary>
        /// Picks the earliest deadline that is today or later, and keeps the last row once all
        /// deadlines have passed. Take rows D1 at 500 and a later D2 at 600: up to D1 the price is
        /// 500, between D1 and D2 it is 600, and after D2 it stays 600. Returns null when the
        /// category has no row.
        /// </summary>
        private static AnuidadeCategoriaPrazoModel PrecoAnuidade(int anuidadeId, int categoria)
        {
            var precos = PrecosAnuidade(p => p.AnuidadeId == anuidadeId && p.Categoria == categoria);
            return precos.FirstOrDefault(p => p.Prazo >= DateTime.Today) ?? precos.LastOrDefault();
        }

        /// <summary>
        /// Runs in three steps: insert the record to get its Id, create the charge referencing that
        /// Id and the fee's DataVencimento, then store the charge Id on the record. After this the
        /// record and the charge point to each other. When no valor is passed and no price applies,
        /// nothing is written.
        /// </summary>
        private static CobrancaModel NovaAnuidadeGerada(AnuidadeModel anuidade, Usuario usuario, decimal? valor = null)
        {
            valor = valor ?? PrecoAnuidade(anuidade.Id, usuario.Categoria)?.Valor;
            if (valor == null)
            {
                return null;
            }
            var gerada = DataStore.Insert(new AnuidadeGeradaModel { AnuidadeId = anuidade.Id, UsuarioId = usuario.Id, Nome = usuario.Nome, Cpf = usuario.Cpf, Ano = anuidade.Ano, Valor = valor.Value });
            var cobranca = NovaCobranca(usuario.Id, valor.Value, "Anuidade " + anuidade.Ano, 0, gerada.Id, anuidade.DataVencimento);
            DataStore.Update<AnuidadeGeradaModel>(gerada.Id, a => a.CobrancaId = cobranca.Id);
            return cobranca;
        }

        /// <summary>
        /// Users who already have a record for this fee are skipped, so repeated runs only add
        /// newcomers. Because &amp;&amp; short-circuits, NovaAnuidadeGerada runs only for eligible
        /// members (Socio), and members it cannot price are not counted.
        /// </summary>
        private int GerarLoteAnuidade(AnuidadeModel anuidade, int aplicacaoId)
        {
            var geradas = GetListAnuidadeGeradaByAnuidadeId(anuidade.Id).Select(a => a.UsuarioId).ToList();
            return DataStore.List<Usuario>().Count(u => u.AplicacaoId == aplicacaoId && u.Socio && !geradas.Contains(u.Id) && NovaAnuidadeGerada(anuidade, u) != null);
        }

        /// <summary>
        /// A null filter applies no restriction, and AnuidadeId 0 or Paga null each switch off
        /// their own test. The search text is matched against Nome or Cpf, and each result is
        /// converted to T.
        /// </summary>
        private static List<T> FiltrarAnuidadesGeradas<T>(ListModelWithFilter<AnuidadeGeradaFiltroModel> model) where T : AnuidadeGeradaModel
        {
            var f = model.Filter ?? new AnuidadeGeradaFiltroModel();
            var repasse = typeof(T) == typeof(ListRepasseModel);
            return DataStore.List<AnuidadeGeradaModel>().Where(a => (f.AnuidadeId == 0 || a.AnuidadeId == f.AnuidadeId) && (f.Paga == null || a.Paga == f.Paga)
                && (!repasse || a.Paga && a.RepasseId == 0) && (Contem(a.Nome, model.Search) || Contem(a.Cpf, model.Search))).Select(a => Converter<T>(a)).ToList();
        }

        /// <summary>
        /// Without comPagamento, a record qualifies only when it is unpaid and its charge has no
        /// PagamentoModel. The CobrancaIds of the qualifying records then drive the deletes in
        /// order: payments, charges, then records. The last count chooses the message.
        /// </summary>
        private static string ExcluirAnuidadesGeradas(IEnumerable<int> ids, bool comPagamento)
        {
            var cobrancasComPagamento = DataStore.List<PagamentoModel>().Select(p => p.CobrancaId).ToList();
            var cobrancas = DataStore.List<AnuidadeGeradaModel>().Where(a => ids.Contains(a.Id) && (comPagamento || !a.Paga && !cobrancasComPagamento.Contains(a.CobrancaId))).Select(a => a.CobrancaId).ToList();
            DataStore.Delete<PagamentoModel>(p => cobrancas.Contains(p.CobrancaId));
            DataStore.Delete<CobrancaModel>(c => cobrancas.Contains(c.Id));
            return DataStore.Delete<AnuidadeGeradaModel>(a => cobrancas.Contains(a.CobrancaId)) == 0 ? Erro("Nenhuma anuidade gerada excluída!") : Sucesso("Anuidades geradas excluídas!");
        }

        /// <summary>
        /// T is the boleto model or a subclass, such as the card model, so one method serves both
        /// lists. The old link is deleted before the insert. With substituir, every link of the fee
        /// goes. Without it, only a previous link to the same beneficiary goes.
        /// </summary>
        private string VincularBeneficiarioAnuidade<T>(int anuidadeId, int beneficiarioId, bool substituir) where T : BeneficiariosBoletoAnuidadeModel, new()
        {
            if (GetAnuidadeById(anuidadeId) == null)
            {
                return Erro("Anuidade não encontrada!");
            }
            DataStore.Delete<T>(b => b.AnuidadeId == anuidadeId && (substituir || b.BeneficiarioId == beneficiarioId));
            DataStore.Insert(new T { AnuidadeId = anuidadeId, BeneficiarioId = beneficiarioId });
            return Sucesso("Beneficiário vinculado!");
        }
    }
}
