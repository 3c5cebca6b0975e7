/*
 * WCF service contract listing every operation the service exposes. An operation marked WebInvoke
 * binds the variables named in its UriTemplate from the query string and converts them to the int
 * or bool parameter types. Any parameter left out of the template is read from the request body,
 * and WebInvoke defaults to POST. An operation without WebInvoke takes its single argument, if
 * any, as the whole body. Replies are strings, bools, ints or models, and several operations
 * return ListModel pages or the entity types from Entities.cs.
 */
namespace WebService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using Business.Business;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    /// <summary>
    /// Operation names must be unique within the contract, so the int overload of
    /// ExportLoteAnuidadesParaExcelJson sets its own Name. Under the webHttp behavior, an operation
    /// with no WebInvoke is served as POST at a URI equal to its method name.
    /// </summary>
    [ServiceContract]
    public interface ISgunServiceRest
    {
        [OperationContract]
        string FebrasgoJson(FebrasgoModel model);
        [OperationContract]
        string LoginJson(LoginModel model);
        /// <summary>
        /// The body here is a single string value, not a model; the same holds for every operation
        /// whose only parameter is a string.
        /// </summary>
        [OperationContract]
        string LoginByInscricaoIdOrCpfJson(string model);
        [OperationContract]
        string LoginOtherUserByCpfJson(string model);
        [OperationContract]
        UsuarioModel GetUserLoggedJson(UserCookieModel model);
        /// <summary>
        /// An operation with a lone int parameter likewise takes just that number as its body.
        /// </summary>
        [OperationContract]
        UsuarioModel GetUserByIdJson(int model);
        [OperationContract]
        UsuarioModel GetUserWithAnuidadesByIdJson(int model);
        [OperationContract]
        UsuarioModel GetUserByLoginJson(string model);
        [OperationContract]
        UsuarioModel GetUserByLoginAndPassJson(LoginModel model);
        /// <summary>
        /// Returns the whole matching list as UsuarioExcelModel rows rather than a ListModel page.
        /// </summary>
        [OperationContract]
        List<UsuarioExcelModel> GetListUserByFilterJson(FiltroExportarUsuarioModel model);
        [OperationContract]
        ListModel<UsuarioModel> GetUsersOutraFederadaByEventoJson(ListModelWithFilter<UsuarioFiltroModel> model);
        [OperationContract]
        string LiberarInscricaoJson(UsuarioLiberadoEventoModel model);
        /// <summary>
        /// term and registers both come from the query string, so the request needs no body;
        /// registers must parse as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetUserByAutocompleteJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetUserByAutocompleteJson(string term, int registers);
        /// <summary>
        /// Uses the same query binding as GetUserByAutocompleteJson, as do the Patrocinador,
        /// Fornecedor and Responsavel lookups below.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetUserSocioByAutocompleteJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetUserSocioByAutocompleteJson(string term, int registers);
        [OperationContract]
        List<UsuarioEventoModel> GetUserEventoByCpfJson(string model);
        [OperationContract]
        [WebInvoke(UriTemplate = "GetPatrocinadorByAutocompleteJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetPatrocinadorByAutocompleteJson(string term, int registers);
        [OperationContract]
        [WebInvoke(UriTemplate = "GetFornecedorByAutocompleteJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetFornecedorByAutocompleteJson(string term, int registers);
        [OperationContract]
        [WebInvoke(UriTemplate = "GetResponsavelByAutocompleteJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetResponsavelByAutocompleteJson(string term, int registers);
        /// <summary>
        /// Uses the same term and registers query binding, and still replies with UsuarioModel
        /// rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetUserByAutocompleteWithEmailJson?term={term}&registers={registers}")]
        List<UsuarioModel> GetUserByAutocompleteWithEmailJson(string term, int registers);
        /// <summary>
        /// The request is ListModelWithFilter&lt;UsuarioFiltroModel&gt;, while the page holds
        /// ListaUsuarioModel rows, a different type from the filter.
        /// </summary>
        [OperationContract]
        ListModel<ListaUsuarioModel> GetAllUsersJson(ListModelWithFilter<UsuarioFiltroModel> model);
        /// <summary>
        /// The plain ListModel request has the Page, PageSize and Search members that Paginar
        /// reads; in Paginar, a Page or PageSize at or below zero becomes 1 or 10.
        /// </summary>
        [OperationContract]
        ListModel<ListaResidentePendenteModel> GetUsuariosComPendenciaJson(ListModel model);
        [OperationContract]
        ListModel<ListaResidentePendenteModel> GetAgregadosComPendenciaJson(ListModel model);
        [OperationContract]
        ListModel<ListaResidentePendenteModel> GetAllComPendenciaJson(ListModel model);
        /// <summary>
        /// Takes no argument and returns one aggregate model instead of a page.
        /// </summary>
        [OperationContract]
        RetornoUsuariosComPendenciaModel GetListUsuariosComPendenciaJson();
        [OperationContract]
        ListModel<ListaResidentePendenteModel> GetNaoAssociadosComPendenciaJson(ListModel model);
        /// <summary>
        /// These three pages hold UsuarioModel rows, while the pending lists above hold
        /// ListaResidentePendenteModel.
        /// </summary>
        [OperationContract]
        ListModel<UsuarioModel> GetAgregadosSemDocumentacaoJson(ListModel model);
        [OperationContract]
        ListModel<UsuarioModel> GetNaoAssociadosSemDocumentacaoJson(ListModel model);
        [OperationContract]
        ListModel<UsuarioModel> GetUsuariosSemDocumentacaoJson(ListModel model);
        [OperationContract]
        string SaveUserJson(AssociacaoModel model);
        [OperationContract]
        string GetAdressTicketsJson(int userId);
        [OperationContract]
        string SaveUserAtualizacaoJson(AtualizacaoUserModel model);
        [OperationContract]
        string GetUsuarioAjusteDeDadosByIdJson(int model);
        [OperationContract]
        string SaveAjusteDeDadosUsuarioJson(AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel model);
        [OperationContract]
        string SaveUserAtualizacaoForInscricaoJson(AtualizacaoUserModel model);
        [OperationContract]
        string SaveUserAtualizacaoSimplesForInscricaoJson(AtualizacaoUserModel model);
        [OperationContract]
        string UpdateUserJson(UsuarioUpdateModel model);
        [OperationContract]
        string UpdateAssociadoJson(AssociadoUpdateModel model);
        [OperationContract]
        string UpdatePerfilNavegacaoJson(PerfilNavegacaoModel model);
        /// <summary>
        /// Takes a PerfilNavegacaoModel as the query and replies with a list of the same type.
        /// </summary>
        [OperationContract]
        List<PerfilNavegacaoModel> GetPerfilNavegacaoJson(PerfilNavegacaoModel model);
        [OperationContract]
        string ChangePasswordJson(ChangePasswordModel model);
        [OperationContract]
        string ChangePasswordWithCodeJson(ChangePasswordWithCodeModel model);
        [OperationContract]
        string SendEmailChangePasswordJson(RecuperaSenhaModel model);
        [OperationContract]
        string FormacaoAddJson(FormacaoAddModel model);
        /// <summary>
        /// Takes a sequence of ints, so several rows go in one call. EnderecoRemoveJson,
        /// TelefoneRemoveJson and EmailRemoveJson have the same shape, while the Add and Update
        /// operations take one model.
        /// </summary>
        [OperationContract]
        string FormacaoRemoveJson(IEnumerable<int> model);
        [OperationContract]
        string FormacaoUpdateJson(FormacaoUpdateModel model);
        [OperationContract]
        string EnderecoAddJson(EnderecoAddModel model);
        [OperationContract]
        string SaveImagemPerfilJson(ImagemPerfilModel model);
        [OperationContract]
        string GetImagemPerfilJson(int usuarioId);
        [OperationContract]
        string EnderecoRemoveJson(IEnumerable<int> model);
        [OperationContract]
        string EnderecoUpdateJson(EnderecoUpdateModel model);
        [OperationContract]
        string TelefoneAddJson(TelefoneAddModel model);
        [OperationContract]
        string TelefoneRemoveJson(IEnumerable<int> model);
        [OperationContract]
        string TelefoneUpdateJson(TelefoneUpdateModel model);
        [OperationContract]
        string EmailAddJson(EmailAddModel model);
        [OperationContract]
        string EmailRemoveJson(IEnumerable<int> model);
        [OperationContract]
        string EmailUpdateJson(EmailUpdateModel model);
        [OperationContract]
        AplicacaoModel GetAplicacaoByIdJson(int model);
        [OperationContract]
        RegionalModel GetRegionalByIdJson(int model);
        /// <summary>
        /// Paged form; GetListRegionalJson below returns the full RegionalModel list and takes no
        /// paging request.
        /// </summary>
        [OperationContract]
        ListModel<RegionalModel> GetAllRegionalJson(ListModel model);
        [OperationContract]
        List<RegionalModel> GetListRegionalJson();
        /// <summary>
        /// Paged form; GetListAplicacoesJson returns all AplicacaoModel rows without paging.
        /// </summary>
        [OperationContract]
        ListModel<AplicacaoModel> GetAllAplicacoesJson(ListModel model);
        [OperationContract]
        List<AplicacaoModel> GetListAplicacoesJson();
        /// <summary>
        /// GetServicosJson and GetAllServicosJson both take nothing and return ServicoModel lists.
        /// </summary>
        [OperationContract]
        List<ServicoModel> GetServicosJson();
        [OperationContract]
        List<ServicoModel> GetAllServicosJson();
        [OperationContract]
        string SaveAplicacaoJson(AplicacaoModel model);
        [OperationContract]
        string SaveRegionalJson(RegionalModel model);
        /// <summary>
        /// Removes by a single int, while SaveCidadeRegionalJson below saves a whole list.
        /// </summary>
        [OperationContract]
        string CidadeRegionalRemoveJson(int model);
        [OperationContract]
        string SaveCidadeRegionalJson(List<CidadeRegionalModel> model);
        /// <summary>
        /// Saves a list in one call, while RemoveAplicacaoServicoJson removes by one int.
        /// </summary>
        [OperationContract]
        string SaveAplicacaoServicoJson(List<AplicacaoServicoModel> model);
        [OperationContract]
        string RemoveAplicacaoServicoJson(int model);
        [OperationContract]
        List<AssociadoModel> GetAllAssociadosJson();
        /// <summary>
        /// This and GetCompleteListNaoAssociadosAndAssociadosJson take nothing and return
        /// AssociadosNaoAssociadosModel. The event variant takes an eventoId and returns
        /// AssociadosNaoAssociadosEventoModel.
        /// </summary>
        [OperationContract]
        AssociadosNaoAssociadosModel GetNaoAssociadosEAssociadosJson();
        [OperationContract]
        AssociadosNaoAssociadosModel GetCompleteListNaoAssociadosAndAssociadosJson();
        [OperationContract]
        AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEventoJson(int eventoId);
        [OperationContract]
        List<NaoAssociadoModel> GetAllNaoAssociadosJson();
        [OperationContract]
        List<RelUsuarioAssociadoModel> GetAssociadosByUsuarioJson(int model);
        [OperationContract]
        List<RelNaoAssociadoModel> GetNaoAssociadosByUsuarioJson(int model);
        /// <summary>
        /// These filtered cobrança lookups return complete lists; the paged counterparts are
        /// GetAllCobrancaJson and GetAllCobrancaByFilterJson.
        /// </summary>
        [OperationContract]
        List<CobrancaModel> GetListCobrancaByFilterJson(CobrancaFiltroModel filtroModel);
        [OperationContract]
        List<CobrancaListaModel> GetListCobrancaByAdvancedFilterJson(BuscaAvancadaCobrancaFiltroModel filtroModel);
        [OperationContract]
        List<LogTransacaoModel> GetListLogTransacaoByFilterJson(LogTransacaoModelFiltro model);
        [OperationContract]
        string SaveCobrancaJson(CobrancaModel cobranca);
        /// <summary>
        /// Returns the CobrancaManualEletronico entity from Entities.cs, so the reply carries Id,
        /// UsuarioId, CobrancaId, Valor and Descricao instead of a message string.
        /// </summary>
        [OperationContract]
        CobrancaManualEletronico SaveCobrancaManualEletronicoJson(CobrancaManualEletronico model);
        /// <summary>
        /// Takes the same entity and reports the outcome as a bool.
        /// </summary>
        [OperationContract]
        bool UpdateCobrancaManualEletronicoJson(CobrancaManualEletronico model);
        /// <summary>
        /// BoletoManualSgun carries only CobrancaId, Nome and Documento.
        /// </summary>
        [OperationContract]
        string GetBoletoResponsavelManualEletronicoJson(BoletoManualSgun model);
        [OperationContract]
        List<CobrancaModel> GetCobrancasManualEletronicoForUpdateJson();
        /// <summary>
        /// Returns RetornoProcessoDePagamentoModel, the same reply type as ProcessPagamentoJson and
        /// GenerateAnuidadeUnicaJson.
        /// </summary>
        [OperationContract]
        RetornoProcessoDePagamentoModel SaveNewCobrancaJson(CobrancaNovaModel cobranca);
        [OperationContract]
        string UpdateCobrancaJson(CobrancaModel model);
        [OperationContract]
        string CancelaCobrancaJson(CancelaCobrancaModel model);
        /// <summary>
        /// Takes its key as a string, while RemoveListCobrancaJson below takes an int array.
        /// </summary>
        [OperationContract]
        string RemoveCobrancaJson(string model);
        [OperationContract]
        string RemoveListCobrancaJson(int[] model);
        [OperationContract]
        CobrancaModel GetCobrancaJson(int cobrancaId);
        /// <summary>
        /// Cobrança tokens made by NovaCobranca are 32 lowercase hex digits with no dashes.
        /// HasCobrancaByTokenJson below answers the same lookup with a bool.
        /// </summary>
        [OperationContract]
        CobrancaModel GetCobrancaByTokenJson(string model);
        [OperationContract]
        bool HasCobrancaByTokenJson(string token);
        [OperationContract]
        BuscaAvancadaCobrancaModel GetBuscaAvancadaCobrancaJson();
        [OperationContract]
        ListModel<CobrancaModel> GetAllCobrancaJson(ListModel model);
        [OperationContract]
        ListModel<CobrancaListaModel> GetAllCobrancaByFilterJson(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model);
        /// <summary>
        /// Takes the same request as GetAllCobrancaByFilterJson but replies with one string instead
        /// of a page.
        /// </summary>
        [OperationContract]
        string GetIdsCobrancaByFilterJson(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model);
        /// <summary>
        /// token comes from the query string; dados is outside the template, so it is read from the
        /// request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ProcessPagamentoJson?token={token}")]
        RetornoProcessoDePagamentoModel ProcessPagamentoJson(string token, DadosPagamentoModel dados);
        [OperationContract]
        string ProcessArquivoRetornoJson(CnabSendModel model);
        [OperationContract]
        ListModel<CnabModel> GetAllCnabJson(ListModelWithFilter<BuscaCnabModel> model);
        [OperationContract]
        CnabModel GetCnabByIdJson(int model);
        /// <summary>
        /// Takes a BaixaAvulsaModel, while BaixaPagamentosJson below takes only an int. In
        /// BaixarCobranca, a partial amount leaves a charge Parcial until ValorPago reaches Valor.
        /// </summary>
        [OperationContract]
        string BaixaPagamentoParcialJson(BaixaAvulsaModel model);
        [OperationContract]
        string BaixaPagamentosJson(int model);
        [OperationContract]
        string AddRecebivelJson(RecebivelModel model);
        [OperationContract]
        string UpdateRecebivelJson(RecebivelModel model);
        [OperationContract]
        string AddEventoJson(EventoModel model);
        /// <summary>
        /// Returns the full EventoModel list for a filter; the three GetEventoById variants below
        /// all take an int and return one EventoModel.
        /// </summary>
        [OperationContract]
        List<EventoModel> GetEventoByFilterJson(EventoFiltroModel filtro);
        [OperationContract]
        EventoModel GetEventoByIdJson(int eventoId);
        [OperationContract]
        EventoModel GetEventoByIdWithoutInscricaoJson(int eventoId);
        [OperationContract]
        EventoModel GetEventoByIdManualEletronicoJson(int eventoId);
        [OperationContract]
        string RemoveEnderecoEventoJson(int enderecoId);
        [OperationContract]
        string UpdateEventoJson(EventoModel model);
        [OperationContract]
        string UpdateLocalEventoJson(LocalEventoAddModel model);
        [OperationContract]
        string UpdateLocaisMultiplosEventoJson(LocalEventoMultiploUpdateModel model);
        /// <summary>
        /// UpdateDadosCobrancaJson, UpdateUsuarioCobrancaJson and UpdateEnderecoCobrancaJson each
        /// take their own model type and return a string.
        /// </summary>
        [OperationContract]
        string UpdateDadosCobrancaJson(CobrancaUpdateModel model);
        [OperationContract]
        string UpdateUsuarioCobrancaJson(UsuarioCobrancaModel model);
        [OperationContract]
        string UpdateEnderecoCobrancaJson(EnderecoCobrancaModel model);
        [OperationContract]
        string AddCupomJson(CupomAddModel model);
        [OperationContract]
        CupomModel GetCupomByIdJson(int model);
        /// <summary>
        /// CupomValido in the business class compares Codigo ignoring case.
        /// </summary>
        [OperationContract]
        CupomModel GetCupomByCodeJson(string model);
        [OperationContract]
        List<CupomModel> GetCupomByLoteJson(CupomModel model);
        [OperationContract]
        string SaveCupomJson(CupomModel model);
        [OperationContract]
        string SaveLoteCupomJson(CupomModel model);
        /// <summary>
        /// Takes a CupomModel, while GenerateCodigoCupomJson below takes nothing.
        /// </summary>
        [OperationContract]
        string GenerateLoteCupomJson(CupomModel model);
        [OperationContract]
        string GenerateCodigoCupomJson();
        [OperationContract]
        string AddEventoCategoriaPrazoJson(EventoCategoriaPrazoAddModel model);
        [OperationContract]
        string RemoveEventoCategoriaPrazoJson(IEnumerable<int> listIds);
        /// <summary>
        /// All five ints come from the query string and there is no body; each must parse as an
        /// int.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateBeneficiariosEventoJson?eventoId={eventoId}&beneficiarioBoletoId={beneficiarioBoletoId}&beneficiarioCartaoId={beneficiarioCartaoId}&parcelas={parcelas}&desconto={desconto}")]
        string UpdateBeneficiariosEventoJson(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto);
        [OperationContract]
        string RemoveBeneficiarioBoletoEventoJson(IEnumerable<int> model);
        [OperationContract]
        string RemoveBeneficiarioCartaoEventoJson(IEnumerable<int> model);
        [OperationContract]
        List<InscricaoModel> GetInscricoesByEventoJson(int model);
        [OperationContract]
        List<UsuarioModel> GetUsuariosWithInscricoesPagaJson(int model);
        [OperationContract]
        InscricaoModel GetInscricaoByUsuarioAndEventoJson(EventoUsuarioModel model);
        /// <summary>
        /// CupomValido in the business class yields one reason string per failed check: not found,
        /// out of period, used up, or another event.
        /// </summary>
        [OperationContract]
        string ValidaCupomJson(ValidaCupomModel model);
        /// <summary>
        /// Replies with a bool, unlike ReceberCrachaEmCasaJson further down, which takes a
        /// different model and returns a string.
        /// </summary>
        [OperationContract]
        bool ReceberCrachaEmCasaForInscricaoIdJson(ReceberCrachaModel model);
        [OperationContract]
        string AddInscricaoJson(AddInscricaoModel model);
        [OperationContract]
        string AddInscricaoMedicosJson(AddInscricaoModel model);
        [OperationContract]
        string SaveBoletoParaCobrancaEmAbertoInscricoesJson();
        [OperationContract]
        string SaveFormaPagamentoInscricaoJson(UpdateInscricaoModel model);
        [OperationContract]
        string RemoveInscricaoJson(int model);
        [OperationContract]
        string UpdateInscricaoJson(InscricaoModel model);
        [OperationContract]
        string AtualizaInscricoesUsuariosJson(AtualizaInscricoesUsuariosModel model);
        [OperationContract]
        string UpdateCredenciaisRetiradasJson(UpdateCredenciaisModel model);
        /// <summary>
        /// Takes and returns the same ValorCreditoInscricaoModel type.
        /// </summary>
        [OperationContract]
        ValorCreditoInscricaoModel GetValorCreditoInscricaoJson(ValorCreditoInscricaoModel model);
        /// <summary>
        /// Returns Guids, the type of Usuario.Guid, for the same request type that
        /// AtualizaInscricoesUsuariosJson takes.
        /// </summary>
        [OperationContract]
        List<Guid> GetGuidsUsuariosAtualizacaoInscricoesJson(AtualizaInscricoesUsuariosModel model);
        [OperationContract]
        InscricaoModel GetInscricaoByIdJson(int model);
        /// <summary>
        /// Looks up an inscrição by a cobrança token string, the 32-hex-digit form that
        /// NovaCobranca creates.
        /// </summary>
        [OperationContract]
        InscricaoModel GetInscricaoByTokenCobrancaJson(string token);
        [OperationContract]
        List<InscricaoModel> GetListInscricaoByEventoIdJson(int model);
        [OperationContract]
        List<InscricaoModel> GetListInscricaoByCodigoCupomJson(string model);
        [OperationContract]
        ListModel<InscricaoModel> GetInscricaoByFilterJson(ListModelWithFilter<InscricaoFiltroModel> model);
        /// <summary>
        /// The boleto operations keyed by token take a string; the ById variants below take the int
        /// id of the cobrança.
        /// </summary>
        [OperationContract]
        string GenerateSegundaViaBoletoJson(string tokenCobranca);
        [OperationContract]
        string GenerateNovaViaBoletoJson(string tokenCobranca);
        /// <summary>
        /// path and anuidadeId are both query variables; the int-only overload, named
        /// ExportLoteAnuidadesParaExcelByIdJson, is a separate operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ExportLoteAnuidadesParaExcelJson?path={path}&anuidadeId={anuidadeId}")]
        string ExportLoteAnuidadesParaExcelJson(string path, int anuidadeId);
        [OperationContract]
        string GenerateSegundaViaBoletoByIdJson(int cobrancaId);
        /// <summary>
        /// A KeyValuePair parameter is serialized with Key and Value members; here Key is an int
        /// and Value a string.
        /// </summary>
        [OperationContract]
        string GenerateSegundaViaBoletoPagSeguroJson(KeyValuePair<int, string> model);
        [OperationContract]
        string GenerateNovaViaBoletoByIdJson(int cobrancaId);
        [OperationContract]
        string GenerateNovaViaBoletoPagseguroByIdJson(KeyValuePair<int, string> model);
        /// <summary>
        /// Key and Value are both strings here.
        /// </summary>
        [OperationContract]
        string GenerateNovaViaBoletoPagseguroByTokenJson(KeyValuePair<string, string> model);
        [OperationContract]
        string AddAnuidadeJson(AnuidadeModel model);
        /// <summary>
        /// Takes the id as a string rather than an int.
        /// </summary>
        [OperationContract]
        string RegenerateAnuidadeJson(string id);
        [OperationContract]
        string UpdateAnuidadeJson(AnuidadeModel model);
        [OperationContract]
        string AddAnuidadeCategoriaPrazoJson(AnuidadeCategoriaPrazoAddModel model);
        [OperationContract]
        string UpdateAnuidadeCategoriaPrazoJson(AnuidadeCategoriaPrazoModel model);
        [OperationContract]
        string RemoveAnuidadeCategoriaPrazoJson(IEnumerable<int> model);
        /// <summary>
        /// anuidadeId and aplicacaoId are query variables, and the request has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GenerateAnuidadesEmLoteJson?anuidadeId={anuidadeId}&aplicacaoId={aplicacaoId}")]
        string GenerateAnuidadesEmLoteJson(int anuidadeId, int aplicacaoId);
        /// <summary>
        /// Returns the same payment-process model as ProcessPagamentoJson.
        /// </summary>
        [OperationContract]
        RetornoProcessoDePagamentoModel GenerateAnuidadeUnicaJson(GeraAnuidadeModel model);
        [OperationContract]
        AnuidadeModel GetAnuidadeByIdJson(int id);
        [OperationContract]
        List<BeneficiarioBoletoModel> GetAllBeneficiarioBoletoJson();
        [OperationContract]
        List<BeneficiarioCartaoModel> GetAllBeneficiarioCartaoJson();
        [OperationContract]
        BeneficiarioBoletoModel GetBeneficiarioBoletoByIdJson(int beneficiarioBoletoId);
        [OperationContract]
        BeneficiarioCartaoModel GetBeneficiarioCartaoByIdJson(int beneficiarioCartaoId);
        [OperationContract]
        string UpdateBeneficiarioBoletoJson(BeneficiarioBoletoModel model);
        [OperationContract]
        string UpdateBeneficiarioCartaoJson(BeneficiarioCartaoModel model);
        [OperationContract]
        string AddBeneficiarioBoletoJson(BeneficiarioBoletoModel model);
        [OperationContract]
        string AddBeneficiarioCartaoJson(BeneficiarioCartaoModel model);
        [OperationContract]
        List<BeneficiariosBoletoAnuidadeModel> GetBeneficiariosBoletoByAnuidadeIdJson(int anuidadeId);
        /// <summary>
        /// This and the other Add operations carrying WebInvoke take two ints from the query string
        /// and have no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddBeneficiarioBoletoAnuidadeJson?anuidadeId={anuidadeId}&beneficiarioBoletoId={beneficiarioBoletoId}")]
        string AddBeneficiarioBoletoAnuidadeJson(int anuidadeId, int beneficiarioBoletoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "AddBeneficiarioBoletoEventoJson?eventoId={eventoId}&beneficiarioBoletoId={beneficiarioBoletoId}")]
        string AddBeneficiarioBoletoEventoJson(int eventoId, int beneficiarioBoletoId);
        [OperationContract]
        List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoIdJson(int eventoId);
        [OperationContract]
        List<BeneficiariosCartaoAnuidadeModel> GetListBeneficiariosCartaoByAnuidadeIdJson(int anuidadeId);
        [OperationContract]
        [WebInvoke(UriTemplate = "AddBeneficiarioCartaoAnuidadeJson?anuidadeId={anuidadeId}&beneficiarioCartaoId={beneficiarioCartaoId}")]
        string AddBeneficiarioCartaoAnuidadeJson(int anuidadeId, int beneficiarioCartaoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "AddBeneficiarioCartaoEventoJson?eventoId={eventoId}&beneficiarioCartaoId={beneficiarioCartaoId}")]
        string AddBeneficiarioCartaoEventoJson(int eventoId, int beneficiarioCartaoId);
        /// <summary>
        /// Looks up by the int numeroAfiliacao instead of the record id.
        /// </summary>
        [OperationContract]
        BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacaoJson(int numeroAfiliacao);
        [OperationContract]
        AnuidadeCategoriaPrazoModel GetAnuidadeCategoriaPrazoByIdJson(int id);
        /// <summary>
        /// categoria and anuidadeId come from the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetListAnuidadeCategoriaPrazoJson?categoria={categoria}&anuidadeId={anuidadeId}")]
        List<AnuidadeCategoriaPrazoModel> GetListAnuidadeCategoriaPrazoJson(int categoria, int anuidadeId);
        [OperationContract]
        AnuidadeGeradaModel GetAnuidadeGeradaByIdJson(int id);
        [OperationContract]
        List<BeneficiariosBoletoAnuidadeModel> GetAllBeneficiarioBoletoAnuidadeJson();
        [OperationContract]
        List<BeneficiariosCartaoAnuidadeModel> GetAllBeneficiarioCartaoAnuidadeJson();
        [OperationContract]
        BeneficiariosAnuidadeModel GetBeneficiariosAnuidadeJson();
        [OperationContract]
        BeneficiariosEventoModel GetBeneficiariosEventoJson();
        /// <summary>
        /// Deletes a single id; DeleteListAnuidadeGeradaJson takes an int array, as does
        /// DeleteListAnuidadeGeradaWithPagamentoJson further down.
        /// </summary>
        [OperationContract]
        string DeleteAnuidadeGeradaJson(int model);
        [OperationContract]
        string DeleteListAnuidadeGeradaJson(int[] model);
        [OperationContract]
        ListModel<ListaAnuidadeGeradaModel> GetAllAnuidadeGeradaByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model);
        /// <summary>
        /// Takes the same request as GetAllAnuidadeGeradaByFilterJson and replies with one string.
        /// </summary>
        [OperationContract]
        string GetIdsAnuidadeGeradaByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model);
        /// <summary>
        /// Takes an int array.
        /// </summary>
        [OperationContract]
        string StartProcessoRepasseAnuidadeGeradaJson(int[] model);
        [OperationContract]
        ListModel<ListRepasseModel> GetAllAnuidadeGeradaToRepasseByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model);
        [OperationContract]
        string GetIdsAnuidadeGeradaToRepasseByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model);
        [OperationContract]
        List<AnuidadeGeradaModel> GetListAnuidadeGeradaByUsuarioIdJson(int usuarioId);
        [OperationContract]
        List<AnuidadeGeradaModel> GetListAnuidadeGeradaByAnuidadeIdJson(int anuidadeId);
        [OperationContract]
        List<AnuidadeGeradaModel> GetListAnuidadeGeradaComPendenciaRepasseFebrasgoJson();
        /// <summary>
        /// Name sets the wire name to ExportLoteAnuidadesParaExcelByIdJson. Without it, this
        /// overload would clash with the path version and the contract would fail to load.
        /// </summary>
        [OperationContract(Name = "ExportLoteAnuidadesParaExcelByIdJson")]
        string ExportLoteAnuidadesParaExcelJson(int anuidadeId);
        [OperationContract]
        List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnuidadeIdJson(int anuidadeId);
        [OperationContract]
        List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnoJson(int model);
        /// <summary>
        /// ListModelWithFilter gets int as its type argument here, as it does in
        /// GetAllEventoCategoriaPrazoByFilterJson, GetCreditosUtilizadosByUserJson and
        /// GetAllTrabalhosByEventoJson.
        /// </summary>
        [OperationContract]
        ListModel<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByFilterJson(ListModelWithFilter<int> model);
        [OperationContract]
        string GenerateArquivoFebrasgoXmlJson(IEnumerable<int> model);
        [OperationContract]
        string RegenerateRepasseFebrasgoJson(string model);
        [OperationContract]
        string GetTableCategoriasExcelJson();
        [OperationContract]
        string GetUsuarioSGEByCpfJson(string model);
        /// <summary>
        /// Replies with a bool.
        /// </summary>
        [OperationContract]
        bool ExisteLoginJson(string model);
        [OperationContract]
        string GetUsuariosSGEBySearchJson(string term);
        [OperationContract]
        string GetUsuariosInscritoSGEBySearchJson(string term);
        [OperationContract]
        string GetCursosDisponiveisByEventoSGEJson(EventoCredencialModel model);
        [OperationContract]
        string AddInscricaoSGEJson(InscricaoSGEModel model);
        [OperationContract]
        string AddInscricaoCursosSGEJson(InscricaoSGEModel model);
        /// <summary>
        /// Parameterless operations such as this one, SendEmailsInscricoesPagaJson,
        /// AtualizaEnderecoUsuariosJson, AtualizarAgregadosJson and AtualizarCategoriasAnualJson
        /// take an empty POST body under webHttp.
        /// </summary>
        [OperationContract]
        string GenerateAnuidadesSGEJson();
        [OperationContract]
        string GetCodigoInscricaoBySGEIdJson(int model);
        [OperationContract]
        string SendEmailsInscricoesPagaJson();
        /// <summary>
        /// Returns a bool instead of a message string.
        /// </summary>
        [OperationContract]
        bool ProcessRecebimentoBoletoOuCartaoJson(ProcessarRecebimentoBoletoModel model);
        [OperationContract]
        string ProcessaTransacaoCartaoJson(PagamentoCartaoModel model);
        /// <summary>
        /// Takes a list of ints.
        /// </summary>
        [OperationContract]
        string UpdateStatusPresencaJson(List<int> model);
        [OperationContract]
        List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoIdJson(int eventoId);
        [OperationContract]
        AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoIdJson(int eventoId);
        [OperationContract]
        string GenerateListaPresencaJson(int eventoId);
        [OperationContract]
        ListModel<AnuidadeModel> GetAllAnuidadeJson(ListModel model);
        [OperationContract]
        AnuidadeGeradaFiltroViewModel GetAnuidadeGeradaFiltroViewModelJson();
        [OperationContract]
        ListModel<RepasseFebrasgoXmlModel> GetAllArquivosFebrasgoJson(ListModel model);
        [OperationContract]
        string GravaDocumentoResidenteJson(GravaDocumentoResidenteModel model);
        [OperationContract]
        bool DocumentoAprovadoJson(int usuarioId);
        [OperationContract]
        bool ResidenteEnviouDocumentoJson(int usuarioId);
        [OperationContract]
        string ValidaArquivoResidenteJson(ValidacaoDocumentoModel model);
        [OperationContract]
        EstatisticasModel GetEstatisticasJson();
        /// <summary>
        /// Takes a path string; the variant below takes an anuidadeGeradaId and returns a
        /// RepasseFebrasgoHtmlModel.
        /// </summary>
        [OperationContract]
        string ConvertXmlToHtmlTableByPathJson(string path);
        [OperationContract]
        RepasseFebrasgoHtmlModel ConvertXmlToHtmlTableByAnuidadeGeradaIdJson(int anuidadeGeradaId);
        [OperationContract]
        string UpdateStatusImpressaoCertificadoJson(int inscricaoId);
        [OperationContract]
        ListModel<EventoModel> GetAllEventoJson(ListModel model);
        [OperationContract]
        List<EventoModel> GetListAllEventosJson();
        [OperationContract]
        List<AnuidadeModel> GetListAnuidadeJson();
        [OperationContract]
        List<EventoModel> GetListEventosParaEmissaoCertificadoJson(string loginUsuario);
        [OperationContract]
        List<EventoModel> GetListEventosParaInscricaoJson();
        [OperationContract]
        List<EventoModel> GetListEventosJson();
        [OperationContract]
        List<InscricaoModel> GetInscricoesByLoginUsuarioJson(string model);
        /// <summary>
        /// loginUsuario and statusImpressaoCertificado come from the query, and
        /// statusImpressaoCertificado must be true or false. listaEventoId is outside the template,
        /// so it is the request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetListCertificadosByListEventoJson?loginUsuario={loginUsuario}&statusImpressaoCertificado={statusImpressaoCertificado}")]
        List<CertificadoModel> GetListCertificadosByListEventoJson(List<int> listaEventoId, string loginUsuario, bool statusImpressaoCertificado);
        /// <summary>
        /// All three parameters are query variables; eventoId must parse as an int and
        /// statusImpressaoCertificado as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetListCertificadosByEventoIdJson?eventoId={eventoId}&loginUsuario={loginUsuario}&statusImpressaoCertificado={statusImpressaoCertificado}")]
        List<CertificadoModel> GetListCertificadosByEventoIdJson(int eventoId, string loginUsuario, bool statusImpressaoCertificado);
        [OperationContract]
        List<EventoPontuacaoCnaModel> GetInscritosEmEventoComPontuacaoCnaJson(int eventoId);
        [OperationContract]
        List<EventoModel> GetEventosComPontuacaoCnaJson();
        [OperationContract]
        string GenerateListInscritosEmEventoComPontuacaoCnaJson(int eventoId);
        [OperationContract]
        ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilterJson(ListModelWithFilter<int> model);
        [OperationContract]
        string UpdateEventoCategoriaPrazoJson(EventoCategoriaPrazoModel model);
        /// <summary>
        /// The eight Save operations from here on all take two ints from the query string and have
        /// no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiariosBoletoAnuidadeJson?anuidadeId={anuidadeId}&beneficiarioBoletoId={beneficiarioBoletoId}")]
        string SaveBeneficiariosBoletoAnuidadeJson(int anuidadeId, int beneficiarioBoletoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiariosBoletoEventoJson?eventoId={eventoId}&beneficiarioBoletoId={beneficiarioBoletoId}")]
        string SaveBeneficiariosBoletoEventoJson(int eventoId, int beneficiarioBoletoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiariosCartaoAnuidadeJson?anuidadeId={anuidadeId}&beneficiarioCartaoId={beneficiarioCartaoId}")]
        string SaveBeneficiariosCartaoAnuidadeJson(int anuidadeId, int beneficiarioCartaoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiariosCartaoEventoJson?eventoId={eventoId}&beneficiarioCartaoId={beneficiarioCartaoId}")]
        string SaveBeneficiariosCartaoEventoJson(int eventoId, int beneficiarioCartaoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiarioBoletoAnuidadeGeradaStatusJson?anuidadeGeradaId={anuidadeGeradaId}&beneficiarioBoletoAnuidadeId={beneficiarioBoletoAnuidadeId}")]
        string SaveBeneficiarioBoletoAnuidadeGeradaStatusJson(int anuidadeGeradaId, int beneficiarioBoletoAnuidadeId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiarioCartaoAnuidadeGeradaStatusJson?anuidadeGeradaId={anuidadeGeradaId}&beneficiarioCartaoAnuidadeId={beneficiarioCartaoAnuidadeId}")]
        string SaveBeneficiarioCartaoAnuidadeGeradaStatusJson(int anuidadeGeradaId, int beneficiarioCartaoAnuidadeId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiarioBoletoInscricaoStatusJson?inscricaoId={inscricaoId}&beneficiarioBoletoEventoId={beneficiarioBoletoEventoId}")]
        string SaveBeneficiarioBoletoInscricaoStatusJson(int inscricaoId, int beneficiarioBoletoEventoId);
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveBeneficiarioCartaoInscricaoStatusJson?inscricaoId={inscricaoId}&beneficiarioCartaoEventoId={beneficiarioCartaoEventoId}")]
        string SaveBeneficiarioCartaoInscricaoStatusJson(int inscricaoId, int beneficiarioCartaoEventoId);
        [OperationContract]
        CobrancaUpdateModel GetCobrancaUpdateJson(int cobrancaId);
        [OperationContract]
        EnderecoModel GetEnderecoDeCobrancaByUsuarioIdJson(int usuarioId);
        [OperationContract]
        List<FaculdadeModel> GetAllFaculdadeJson();
        [OperationContract]
        UsuarioFiltroModel GetUserFilterJson();
        /// <summary>
        /// Identifies users by int Id, while the next operation takes strings matching
        /// Usuario.Guid.
        /// </summary>
        [OperationContract]
        List<UsuarioModel> GetUsersByListIdJson(List<int> model);
        [OperationContract]
        List<UsuarioModel> GetUsersByListGuidJson(List<string> model);
        /// <summary>
        /// The report operations from here to GetRelFechamentoCaixaJson each take their own filter
        /// model and return a string.
        /// </summary>
        [OperationContract]
        string GetRelMalaDiretaJson(MalaDiretaModel model);
        [OperationContract]
        string GetRelAdimplentesJson(RelatorioAdimplentesModel model);
        [OperationContract]
        string GetRelPalestrantesJson(RelatorioParticipantesModel model);
        [OperationContract]
        string GetRelDoacoesJson(RelDoacoesModel model);
        [OperationContract]
        string GetRelCertificadosJson(RelatorioCertificadosModel model);
        [OperationContract]
        string GetRelCuponsJson(CupomFiltroModel model);
        [OperationContract]
        string GetRelInscritosJson(RelatorioInscritosModel model);
        [OperationContract]
        string GetRelAcompanhantesJson(RelatorioInscritosModel model);
        [OperationContract]
        string GetRelNaoInscritosJson(RelatorioInscritosModel model);
        [OperationContract]
        string GetRelRepasseFebrasgoJson(MalaDiretaModel model);
        [OperationContract]
        string GetRelControleInscricoesJson(RelControleInscricoesModel model);
        [OperationContract]
        string GetRelProblemasCadastraisJson(RelProblemasModel model);
        [OperationContract]
        string GetRelFechamentoCaixaJson(RelatorioFechamentoCaixaModel model);
        /// <summary>
        /// Returns a single PagamentoModel for a cobrança id.
        /// </summary>
        [OperationContract]
        PagamentoModel GetPagamentoByCobrancaIdJson(int cobrancaId);
        [OperationContract]
        FaculdadeModel GetFaculdadeByIdJson(int model);
        [OperationContract]
        ListModel<FaculdadeModel> GetAllFaculdadesJson(ListModel model);
        [OperationContract]
        string SaveFaculdadeJson(FaculdadeModel model);
        [OperationContract]
        ListModel<NotificacaoModel> GetAllNotificacoesJson(ListModelWithFilter<NotificacaoFiltroModel> model);
        [OperationContract]
        List<NotificacaoModel> GetLastNotificacoesJson(string model);
        [OperationContract]
        string ReadAllNotificacoesJson(LerNotificacaoModel model);
        [OperationContract]
        string DeleteNotificacaoJson(int model);
        [OperationContract]
        ListModel<InscricaoModel> GetAllInscricaoJson(ListModel model);
        [OperationContract]
        ListModel<CupomItemListModel> GetAllCupomJson(ListModelWithFilter<CupomFiltroModel> model);
        [OperationContract]
        string UpdateCupomJson(CupomModel model);
        [OperationContract]
        string DeleteCupomJson(int model);
        /// <summary>
        /// Returns the Usuario entity from Entities.cs rather than UsuarioModel, so each row
        /// serializes the members declared there.
        /// </summary>
        [OperationContract]
        List<Usuario> GetUsuariosCupomJson(int idCupom);
        [OperationContract]
        EstatisticasEventoModel GetEstatisticasByEventoJson(EstatisticasFilterModel model);
        [OperationContract]
        EstatisticasAnuidadeModel GetEstatisticasAnuidadesByEventoJson(EstatisticasFilterModel model);
        [OperationContract]
        List<EventoModel> GetEventosPagosByUsuarioIdJson(int idUsuario);
        [OperationContract]
        string GetCredencialPreInscritoJson(EventoCredencialModel model);
        [OperationContract]
        string GetCredencialEmCasaJson(EventoUsuarioModel model);
        [OperationContract]
        string LoginAPCJson(LoginModel model);
        [OperationContract]
        string GetUsuarioForApcByIdJson(int model);
        [OperationContract]
        string GetUsuarioInformacoesPublicasJson(int model);
        /// <summary>
        /// UpdatePermissaoCalendarioJson and SaveDeviceDataJson take the same UsuarioMobileModel.
        /// </summary>
        [OperationContract]
        string UpdatePermissaoCalendarioJson(UsuarioMobileModel model);
        [OperationContract]
        string SaveDeviceDataJson(UsuarioMobileModel model);
        [OperationContract]
        string SendPushNotificationJson(SendPushNotificationModel model);
        /// <summary>
        /// UpdateUsuarioGeralJson and UpdateUsuarioSocialJson take the same ApcUsuarioModel.
        /// </summary>
        [OperationContract]
        string UpdateUsuarioGeralJson(ApcUsuarioModel model);
        [OperationContract]
        string UpdateUsuarioSocialJson(ApcUsuarioModel model);
        /// <summary>
        /// GenerateReciboJson and GenerateRecibosJson take the same ReciboModel type.
        /// </summary>
        [OperationContract]
        string GenerateReciboJson(ReciboModel model);
        [OperationContract]
        string GenerateRecibosJson(ReciboModel model);
        [OperationContract]
        string UploadInscritosJson(UploadInscritosModel model);
        [OperationContract]
        string UploadPresencasJson(UploadPresencasModel model);
        [OperationContract]
        string GetCertificadoJson(CertificadoModel model);
        [OperationContract]
        string GetCertificadoTrabalhoJson(CertificadoTrabalhoModel model);
        [OperationContract]
        string EditTrabalhoJson(TrabalhoModel model);
        [OperationContract]
        List<EventoModel> GetAllCongressosJson();
        [OperationContract]
        List<EventoModel> GetAllEventsWithClassesJson();
        /// <summary>
        /// Takes a list of login strings.
        /// </summary>
        [OperationContract]
        List<InscricaoModel> GetInscricoesForCongressoLiberadoByLoginsJson(List<string> model);
        [OperationContract]
        InscricaoLiberadaModel GetCongressoLiberadoByUsuarioIdJson(string model);
        [OperationContract]
        EventoModel GetCongressoLiberadoJson();
        [OperationContract]
        string SaveResidenciaJson(InstituicaoResidenciaModel model);
        [OperationContract]
        string SetAtualizadoJson(int idUsuario);
        /// <summary>
        /// Takes a string, while the anuidade variant below takes an int array and the inscrição
        /// variant takes an int.
        /// </summary>
        [OperationContract]
        string DeleteCobrancaWithPagamentoJson(string model);
        [OperationContract]
        string DeleteListAnuidadeGeradaWithPagamentoJson(int[] model);
        [OperationContract]
        string DeleteInscricaoWithPagamentoJson(int model);
        [OperationContract]
        string DeleteUsuarioJson(int usuarioId);
        [OperationContract]
        LastLoteCupomModel GetLastLoteCupomJson(GelLastLoteCupomModel model);
        [OperationContract]
        string AtualizaEnderecoUsuariosJson();
        /// <summary>
        /// Both of these lookups take an inscrição id; this one returns the full UsuarioModel and
        /// the next a UsuarioDadosMinimosModel.
        /// </summary>
        [OperationContract]
        UsuarioModel GetUsuarioByInscricaoIdJson(int model);
        [OperationContract]
        UsuarioDadosMinimosModel GetUsuarioDadosMinimosByInscricaoIdJson(int model);
        [OperationContract]
        string SaveProtocoloCadernoJson(ProtocoloCadernoModel model);
        [OperationContract]
        string GetEmpresaCadernoByCnpjJson(string model);
        /// <summary>
        /// The parameter type is in the SgunModels.Models.AcaoSocial namespace, as is the
        /// UpdateSocialModel taken by UpdateSocialJson and UpdateLattesJson.
        /// </summary>
        [OperationContract]
        string SaveDoacaoJson(SgunModels.Models.AcaoSocial.DoacaoModel model);
        [OperationContract]
        string SaveDoacaoLaboratorioJson(DoacaoLaboratorioModel model);
        [OperationContract]
        string UpdatePresencasJson(UpdatePresencaModel model);
        [OperationContract]
        string AtualizarAgregadosJson();
        [OperationContract]
        string AtualizarCategoriasAnualJson();
        /// <summary>
        /// Takes a single inscrição id; the next operation takes a List&lt;int&gt;.
        /// </summary>
        [OperationContract]
        string ConfirmarPresenaByInscricaoIdJson(int model);
        [OperationContract]
        string ConfirmarPresenaByListInscricaoIdJson(List<int> model);
        /// <summary>
        /// IsSocioJson and IsAdimplenteJson take an int and return a bool.
        /// </summary>
        [OperationContract]
        bool IsSocioJson(int model);
        [OperationContract]
        bool IsAdimplenteJson(int model);
        [OperationContract]
        EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEventoJson(UsuarioAndEventoModel model);
        [OperationContract]
        UsuarioStatusModel GetStatusUsuarioJson(int model);
        [OperationContract]
        string UpdateSocialJson(SgunModels.Models.AcaoSocial.UpdateSocialModel model);
        [OperationContract]
        string UpdateLattesJson(SgunModels.Models.AcaoSocial.UpdateSocialModel model);
        [OperationContract]
        string GetPorcentagemPerfilUsuarioJson(int model);
        [OperationContract]
        string LoginPECJson(LoginModel model);
        [OperationContract]
        string LoginPECWithCupomJson(LoginModel model);
        [OperationContract]
        string AddUserPECJson(NovoUsuarioPECModel model);
        [OperationContract]
        string UploadCategoriaPECJson(UploadCategoriaModel model);
        [OperationContract]
        string ReceberCrachaEmCasaJson(ReceberCrachaEmCasaModel model);
        [OperationContract]
        string ChangeInscNecessidadeEspecialJson(AlterarNecessidadeSpecialModel model);
        /// <summary>
        /// Returns a full UsuarioModel rather than a string, unlike LoginJson, LoginAPCJson and
        /// LoginPECJson.
        /// </summary>
        [OperationContract]
        UsuarioModel LoginGarnezoSiteJson(LoginModel model);
        [OperationContract]
        UsuarioEstatisticasModel GetEstatisticasByUserJson(string model);
        [OperationContract]
        string UpdateModeloCertificadoJson(UpdateModeloCertificadoModel model);
        [OperationContract]
        string UpdateCargoUsuarioJson(CargoUsuarioModel model);
        [OperationContract]
        List<CargoModel> GetCargosJson();
        [OperationContract]
        List<UsuarioCargoModel> GetUsuariosCargoJson();
        /// <summary>
        /// Paged with an int filter; GetCreditoDisponivelByUserJson below takes the int alone and
        /// returns one model.
        /// </summary>
        [OperationContract]
        ListModel<UsuarioCreditoUtilizadoModel> GetCreditosUtilizadosByUserJson(ListModelWithFilter<int> model);
        [OperationContract]
        UsuarioCreditoDisponivelModel GetCreditoDisponivelByUserJson(int model);
        [OperationContract]
        CobrancaUsuarioModel GetDadosCobrancaByIdJson(CobrancaUsuarioModel model);
        /// <summary>
        /// CreditoBaixaManual carries Id, UsuarioId, CobrancaId and Valor.
        /// </summary>
        [OperationContract]
        string BaixaManualDeCreditoJson(CreditoBaixaManual model);
        [OperationContract]
        string ZerarCreditosCreditoJson(ZerarCreditosModel model);
        /// <summary>
        /// Returns plain strings.
        /// </summary>
        [OperationContract]
        List<string> GetPaisesJson();
        [OperationContract]
        List<ProdutoBrindeModel> GetListProdutoEventoJson();
        [OperationContract]
        string CpfBrindeJson(VerificaBrindeModel model);
        [OperationContract]
        string BrindeJson(VerificaBrindeModel model);
        [OperationContract]
        string ConfirmaSocioJson(string model);
        [OperationContract]
        string GetUsuarioForProntMedJson(string usuarioLogin);
        /// <summary>
        /// ChangeLoginEmailJson and ChangeCategoryEmailJson take the EmailUpdateModel also used by
        /// EmailUpdateJson.
        /// </summary>
        [OperationContract]
        string ChangeLoginEmailJson(EmailUpdateModel model);
        [OperationContract]
        string ChangeCategoryEmailJson(EmailUpdateModel model);
        [OperationContract]
        string SaveObservacaoJson(UsuarioObservacaoModel model);
        [OperationContract]
        string SaveObservacoesLidasJson(ObservacoesLidasModel model);
        [OperationContract]
        List<UsuarioObservacaoModel> GetObservacoesJson();
        [OperationContract]
        List<UsuarioObservacaoModel> GetObservacoesUserJson(int idUser);
        [OperationContract]
        List<ObservacoesLidasModel> GetObservacoesLidasJson(ObservacoesLidasModel model);
        [OperationContract]
        List<ObservacoesLidasModel> GetObservacoesNaoLidasJson(ObservacoesLidasModel model);
        /// <summary>
        /// Returns an int for the same ObservacoesLidasModel request that the two list operations
        /// above take.
        /// </summary>
        [OperationContract]
        int GetTotalObservacoesJson(ObservacoesLidasModel model);
        [OperationContract]
        string UpdateAssociacaoAgregadosJson(string model);
        [OperationContract]
        string AddGroupEventoCategoriaPrazoJson(GroupEventoCategoriaPrazoAddModel model);
        [OperationContract]
        string AddAcompanhantesJson(AddAcompanhantesModel model);
        /// <summary>
        /// Key and Value are both ints here.
        /// </summary>
        [OperationContract]
        string RemoveArquivoJson(KeyValuePair<int,int> model);
        /// <summary>
        /// These three APC operations have no Json suffix, so under webHttp their URIs are the bare
        /// method names.
        /// </summary>
        [OperationContract]
        EventoApcModel GetAPC(int model);
        [OperationContract]
        List<ApcAtividadesInscricaoModel> GetAtividadesInscricaoAPC(EventoApcAtividadesModelFilter model);
        [OperationContract]
        string AddRemoveAtividadesInscricaoAPC(ApcAtividadesInscricaoModel model);
        [OperationContract]
        ListArquivosEventoModel GetArquivosByEventoIdJson(int model);
        [OperationContract]
        string DuplicateEventJson(int model);
        [OperationContract]
        string LiberarBoletoJson(UsuarioLiberadoBoletoModel model);
        /// <summary>
        /// Paged by ListModelWithFilter&lt;int&gt;; UpdateTrabalhosCientificosJson below takes a
        /// list of TrabalhoModel.
        /// </summary>
        [OperationContract]
        ListModel<TrabalhoModel> GetAllTrabalhosByEventoJson(ListModelWithFilter<int> model);
        [OperationContract]
        string UpdateTrabalhosCientificosJson(List<TrabalhoModel> model);
        /// <summary>
        /// Takes a PagSeguroNotificationModel; CreatePagSeguroSessionJson below takes nothing.
        /// </summary>
        [OperationContract]
        string GetPagSeguroNotificationJson(PagSeguroNotificationModel model);
        [OperationContract]
        string CreatePagSeguroSessionJson();
        /// <summary>
        /// Paged listing with a BuscaImportaAnuidadeModel filter; GetImportaAnuidadeByIdJson takes
        /// an int and ProcessArquivoImportaAnuidadeJson takes an ImportaAnuidadeSendModel.
        /// </summary>
        [OperationContract]
        ListModel<ImportaAnuidadeModel> GetAllImportaAnuidadeJson(ListModelWithFilter<BuscaImportaAnuidadeModel> model);
        [OperationContract]
        ImportaAnuidadeModel GetImportaAnuidadeByIdJson(int model);
        [OperationContract]
        string ProcessArquivoImportaAnuidadeJson(ImportaAnuidadeSendModel model);
    }
}
