/*
 * Implements the user listing and batch operations: filtered exports and paged lists,
 * autocomplete, resident-document review, agregado category upkeep, membership and payment status,
 * observations with read tracking, and small record inserts. Filtrar is the shared base query and
 * applies type, category and text search, ordered by name. Autocompletar limits that result, and
 * Residentes narrows it to resident document states before Paginar pages it. The batch methods use
 * DataStore.UpdateAll and report the count of changed users. A resident document moves through
 * three states: GravaDocumentoResidente sets it as pending, and ValidaArquivoResidente either
 * approves it or clears it again.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Business.Utils;
    using Data.Entities;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        #region Usuario

        public List<UsuarioExcelModel> GetListUserByFilter(FiltroExportarUsuarioModel model)
        {
            // The export searches e-mail as well and has no row limit.
            return Filtrar(model, null, true).Select(Converter<UsuarioExcelModel>).ToList();
        }

        public List<UsuarioModel> GetUserByAutocomplete(string term, int registers)
        {
            return Autocompletar(term, registers, null);
        }

        public List<UsuarioModel> GetUserSocioByAutocomplete(string term, int registers)
        {
            return Autocompletar(term, registers, "Socio");
        }

        public List<UsuarioModel> GetPatrocinadorByAutocomplete(string term, int registers)
        {
            return Autocompletar(term, registers, "Patrocinador");
        }

        public List<UsuarioModel> GetFornecedorByAutocomplete(string term, int registers)
        {
            return Autocompletar(term, registers, "Fornecedor");
        }

        public List<UsuarioModel> GetResponsavelByAutocomplete(string term, int registers)
        {
            return Autocompletar(term, registers, "Responsavel");
        }

        public List<UsuarioModel> GetUserByAutocompleteWithEmail(string term, int registers)
        {
            return Autocompletar(term, registers, null, true);
        }

        public ListModel<ListaUsuarioModel> GetAllUsers(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            return Paginar(model, Filtrar(model.Filter, model.Search, true).Select(Converter<ListaUsuarioModel>));
        }

        public ListModel<ListaResidentePendenteModel> GetUsuariosComPendencia(ListModel model)
        {
            return Residentes<ListaResidentePendenteModel>(model, false, true);
        }

        public ListModel<ListaResidentePendenteModel> GetAgregadosComPendencia(ListModel model)
        {
            return Residentes<ListaResidentePendenteModel>(model, true, true);
        }

        public ListModel<ListaResidentePendenteModel> GetAllComPendencia(ListModel model)
        {
            return Residentes<ListaResidentePendenteModel>(model, null, true);
        }

        public RetornoUsuariosComPendenciaModel GetListUsuariosComPendencia()
        {
            // A page size of int.MaxValue puts every pending user on one page, so Items holds the
            // full list.
            return new RetornoUsuariosComPendenciaModel { Usuarios = Residentes<ListaResidentePendenteModel>(new ListModel { PageSize = int.MaxValue }, null, true).Items };
        }

        public ListModel<UsuarioModel> GetAgregadosSemDocumentacao(ListModel model)
        {
            return Residentes<UsuarioModel>(model, true, false);
        }

        public ListModel<UsuarioModel> GetUsuariosSemDocumentacao(ListModel model)
        {
            return Residentes<UsuarioModel>(model, false, false);
        }
        #endregion

        public UsuarioFiltroModel GetUserFilter()
        {
            // Lists each distinct user category once, for the filter options.
            return new UsuarioFiltroModel { Categorias = DataStore.List<Usuario>().Select(u => u.Categoria).Distinct().ToList() };
        }

        public List<UsuarioModel> GetUsersByListId(List<int> model)
        {
            return Filtrar(null, null, false).Where(u => model.Contains(u.Id)).Select(u => ModeloUsuario(u)).ToList();
        }

        public List<UsuarioModel> GetUsersByListGuid(List<string> model)
        {
            // Guids are compared through ToString, which gives the lowercase hyphenated form, so
            // ids sent in another format do not match.
            return Filtrar(null, null, false).Where(u => model.Contains(u.Guid.ToString())).Select(u => ModeloUsuario(u)).ToList();
        }

        public string AtualizarAgregados()
        {
            // Only agregados with an approved document move to CategoriaAgregado, and users
            // already in it are skipped, so the count covers real changes only.
            var total = DataStore.UpdateAll<Usuario>(u => u.Agregado && u.DocumentoAprovado && u.Categoria != u.CategoriaAgregado, u => u.Categoria = u.CategoriaAgregado);
            return Sucesso(total + " agregado(s) atualizado(s)!");
        }

        public bool IsSocio(int model)
        {
            return DataStore.Get<Usuario>(model)?.Socio == true;
        }

        public bool IsAdimplente(int model)
        {
            // Counts as paid-up only for a paid annual fee whose Ano is the current calendar year,
            // and only for members.
            return IsSocio(model) && DataStore.List<AnuidadeGeradaModel>().Any(a => a.UsuarioId == model && a.Ano == DateTime.Today.Year && a.Paga);
        }

        public UsuarioStatusModel GetStatusUsuario(int model)
        {
            return DataStore.Get<Usuario>(model) == null ? null : new UsuarioStatusModel { Socio = IsSocio(model), Adimplente = IsAdimplente(model) };
        }

        public string UpdateAsoociacaoAgregados()
        {
            // Agregado status ends once AgregadoAte is before today, so the final day itself still
            // counts. The user then moves to CategoriaAposAgregado.
            var total = DataStore.UpdateAll<Usuario>(u => u.Agregado && u.AgregadoAte < DateTime.Today, u =>
            {
                u.Agregado = false;
                u.Categoria = u.CategoriaAposAgregado;
            });
            return Sucesso(total + " agregado(s) encerrado(s)!");
        }

        #region Imovel.

        public string GravaDocumentoResidente(GravaDocumentoResidenteModel model, string serverPath)
        {
            // GetFileName drops any folder part of the client name, and the user id prefix keeps
            // names apart between users. For example, user 7 sending "docs/rg.pdf" gets
            // "7_rg.pdf".
            var nome = model.UsuarioId + "_" + Path.GetFileName(model.NomeArquivo);
            // Decoding happens before the update, so invalid base64 throws without changing the
            // user.
            var conteudo = Convert.FromBase64String(model.Arquivo);
            if (DataStore.Update<Usuario>(model.UsuarioId, u =>
            {
                u.DocumentoResidente = "/Arquivos/Residentes/" + nome;
                // A new upload always resets approval, so a replaced document needs review again.
                u.DocumentoAprovado = false;
            }) == null)
            {
                return Erro(SemUsuario);
            }
            GravarArquivo(serverPath + "/Arquivos/Residentes", nome, conteudo);
            return Sucesso("Documento enviado!");
        }

        public bool DocumentoAprovado(int usuarioId)
        {
            return DataStore.Get<Usuario>(usuarioId)?.DocumentoAprovado == true;
        }

        public bool ResidenteEnviouDocumento(int usuarioId)
        {
            return DataStore.Get<Usuario>(usuarioId)?.DocumentoResidente != null;
        }

        public string ValidaArquivoResidente(int id, string motivoReprovacao, int usuarioLogadoId)
        {
            // An empty or null reason means approval; any text means rejection.
            var aprovado = string.IsNullOrEmpty(motivoReprovacao);
            return DataStore.UpdateAll<Usuario>(u => u.Id == id && u.DocumentoResidente != null, u =>
            {
                u.DocumentoAprovado = aprovado;
                u.MotivoReprovacao = motivoReprovacao;
                // A rejection clears the document path, so the user goes back to having no
                // document and has to upload again, while MotivoReprovacao keeps the reason.
                u.DocumentoResidente = aprovado ? u.DocumentoResidente : null;
            }) == 0 ? Erro("Documento não encontrado!") : Sucesso(aprovado ? "Aprovado!" : "Reprovado!");
        }
        #endregion

        #region AcaoSocial

        public string SaveProtocoloCaderno(ProtocoloCadernoModel model, string path)
        {
            if (string.IsNullOrEmpty(model.Email))
            {
                return Erro("Informe o e-mail da empresa!");
            }
            // The e-mail is sent before the record is saved, so a failed send leaves no record.
            EnviarEmail(model.Email, "Caderno comercial", "<a href='" + path + "'>Caderno comercial</a>");
            DataStore.Insert(model);
            return Sucesso("Caderno enviado!");
        }

        public string GetEmpresaCadernoByCnpj(string model)
        {
            // When the CNPJ has several records, the last one in list order is returned.
            var empresa = DataStore.List<ProtocoloCadernoModel>().LastOrDefault(p => p.Cnpj == model);
            return empresa == null ? Erro("Empresa não encontrada!") : Newtonsoft.Json.JsonConvert.SerializeObject(empresa);
        }

        public string SaveDoacao(SgunModels.Models.AcaoSocial.DoacaoModel model)
        {
            DataStore.Insert(model);
            return Sucesso("Doação registrada!");
        }

        public string SaveDoacaoLaboratorio(DoacaoLaboratorioModel model)
        {
            DataStore.Insert(model);
            return Sucesso("Doação registrada!");
        }
        #endregion

        #region PEC

        public string UploadCategoriaPEC(UploadCategoriaModel model, string serverPath)
        {
            if (model.Arquivo == null)
            {
                return Erro("Sem planilha!");
            }
            // Rows are grouped by their first column as text, the CPF. When a CPF repeats, the
            // last row's second column is the category, so rows ("123", 2) and ("123", 5) give 5.
            // A second column that is not numeric makes Convert.ToInt32 throw before anything is
            // updated.
            var categorias = Planilha.Ler(model.Arquivo).Select(l => l.Values.ToArray()).GroupBy(l => l[0] + "").ToDictionary(g => g.Key, g => Convert.ToInt32(g.Last()[1]));
            // Only users whose CPF is in the sheet and whose category differs are changed and
            // counted.
            var total = DataStore.UpdateAll<Usuario>(u => u.Cpf != null && categorias.ContainsKey(u.Cpf) && categorias[u.Cpf] != u.Categoria, u => u.Categoria = categorias[u.Cpf]);
            return Sucesso(total + " usuário(s) atualizado(s)!");
        }
        #endregion

        #region Estatisticas

        public UsuarioEstatisticasModel GetEstatisticasByUser(string model)
        {
            // A null CPF never matches, so it yields null instead of statistics.
            var id = DataStore.List<Usuario>().FirstOrDefault(u => model != null && u.Cpf == model)?.Id;
            return id == null ? null : new UsuarioEstatisticasModel
            {
                Inscricoes = DataStore.List<InscricaoModel>().Count(i => i.UsuarioId == id),
                AnuidadesPagas = DataStore.List<AnuidadeGeradaModel>().Count(a => a.UsuarioId == id && a.Paga)
            };
        }
        #endregion

        #region Socio

        public string ConfirmaSocio(string model)
        {
            // Every user with that CPF is marked as a member; a null CPF matches none and reports
            // no user.
            return DataStore.UpdateAll<Usuario>(u => model != null && u.Cpf == model, u => u.Socio = true) > 0 ? Sucesso("Sócio confirmado!") : Erro(SemUsuario);
        }
        #endregion

        #region Observacao

        public string SaveObservacao(UsuarioObservacaoModel model)
        {
            if (DataStore.Get<Usuario>(model.UsuarioId) == null)
            {
                return Erro(SemUsuario);
            }
            DataStore.Insert(model);
            return Sucesso("Observação salva!");
        }

        public string SaveObservacoesLidas(ObservacoesLidasModel model)
        {
            // A read mark is inserted for each observation not yet read, so calling this again
            // right away inserts nothing.
            GetListObservacoesNaoLidas(model).ForEach(l => DataStore.Insert(l));
            return Sucesso("Observações lidas!");
        }

        public List<UsuarioObservacaoModel> GetListObservacoes()
        {
            return DataStore.List<UsuarioObservacaoModel>();
        }

        public List<UsuarioObservacaoModel> GetListObservacoesUser(int idUser)
        {
            return DataStore.List<UsuarioObservacaoModel>().Where(o => o.UsuarioId == idUser).ToList();
        }

        public List<ObservacoesLidasModel> GetListObservacoesLidas(ObservacoesLidasModel model)
        {
            return DataStore.List<ObservacoesLidasModel>().Where(l => l.UsuarioId == model.UsuarioId).ToList();
        }

        public List<ObservacoesLidasModel> GetListObservacoesNaoLidas(ObservacoesLidasModel model)
        {
            var lidas = GetListObservacoesLidas(model).Select(l => l.ObservacaoId).ToList();
            // Observations whose id already has a read mark for this user are dropped. The rest
            // become unsaved read marks carrying the text, which SaveObservacoesLidas then
            // inserts.
            return GetListObservacoesUser(model.UsuarioId).Where(o => !lidas.Contains(o.Id))
                .Select(o => new ObservacoesLidasModel { ObservacaoId = o.Id, UsuarioId = o.UsuarioId, Texto = o.Texto }).ToList();
        }

        public int GetTotalObservacoes(ObservacoesLidasModel model)
        {
            return GetListObservacoesUser(model.UsuarioId).Count;
        }
        #endregion

        private static IEnumerable<Usuario> Filtrar(UsuarioFiltroModel filtro, string busca, bool email)
        {
            // A Tipo of "Socio" selects members instead of comparing Tipo. A null filter, Tipo or
            // Categoria accepts every value because the user's own value is compared with itself.
            // The e-mail term is ANDed with the flag before the ORs, so it only widens the text
            // search when email is true.
            return DataStore.List<Usuario>().Where(u => (filtro?.Tipo == "Socio" ? u.Socio : (filtro?.Tipo ?? u.Tipo) == u.Tipo) && (filtro?.Categoria ?? u.Categoria) == u.Categoria && (Contem(u.Nome, busca) || Contem(u.Cpf, busca) || email && Contem(u.Email, busca)))
                .OrderBy(u => u.Nome);
        }

        private static List<UsuarioModel> Autocompletar(string term, int registers, string tipo, bool email = false)
        {
            // A registers value of zero or less falls back to 10 results. The results pass through
            // ModeloUsuario, so no password or token is returned.
            return Filtrar(new UsuarioFiltroModel { Tipo = tipo }, term, email).Take(registers > 0 ? registers : 10).Select(u => ModeloUsuario(u)).ToList();
        }

        private static ListModel<T> Residentes<T>(ListModel model, bool? agregado, bool pendente)
        {
            // With agregado null, both agregados and non-agregados who have a residency
            // institution qualify; true keeps only agregados; false keeps only non-agregados with
            // an institution. With pendente true, users who uploaded a document are kept; with
            // false, users who did not. Approved users are always excluded.
            return Paginar(model, Filtrar(null, model.Search, false).Where(u => (agregado != false && u.Agregado || agregado != true && !string.IsNullOrEmpty(u.InstituicaoResidencia) && !u.Agregado) && (u.DocumentoResidente != null) == pendente && !u.DocumentoAprovado)
                .Select(u => Converter<T>(ModeloUsuario(u))));
        }
    }
}
