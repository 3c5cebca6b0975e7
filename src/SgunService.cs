/*
 * Exposes a WCF service in which every operation passes its arguments to a single
 * SgunServiceBusiness object and returns that object's reply unchanged, so validation, persistence
 * and message formatting all happen behind _business. Most operations appear twice, once with a
 * Json suffix and once with a Soap suffix, with identical bodies, which lines the class up with
 * the two contract interfaces it implements. The only work done here is collecting request context
 * that the business layer is not given any other way: physical paths from
 * HttpContext.Current.Server.MapPath, the request's Host header, the UrlPath app setting, and
 * integer parsing of a few string identifiers. The methods that read that context need a live
 * ASP.NET HttpContext for the current call. All the others depend only on _business.
 */
namespace WebService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Web;
    using SgunModels.Models;
    using SgunModels.Reports;
    using WebServiceBusiness;
    using Data.Entities;
    using System.Collections;
    using Business.Business;
    using System.Configuration;

    /// <summary>
    /// Implements both interfaces implicitly, by public name and signature. Renaming or retyping a
    /// method that matches a member of either interface therefore breaks the build rather than
    /// quietly changing a contract. Apart from _business, the class keeps no mutable state, so
    /// nothing here carries over between calls except what the business object itself retains.
    /// </summary>
    public class SgunService : ISgunServiceRest, ISgunServiceSoap
    {
        /// <summary>
        /// A public const is copied into any assembly that reads it when that assembly is compiled.
        /// If this value changes, those assemblies keep the old text until they are rebuilt.
        /// </summary>
        public const string _serviceName = "SgunService";
        /// <summary>
        /// The field initializer runs once per SgunService instance, before any operation body, so
        /// every method below works through this one object. How many service instances exist, and
        /// so whether concurrent calls share this object, depends on the WCF instancing settings of
        /// the host and not on this class. The constructor argument is passed through as written.
        /// </summary>
        SgunServiceBusiness _business = new SgunServiceBusiness(false);

       
        #region Febrasgo

        /// <summary>
        /// Hands the model untouched to the business layer's Febrasgo and returns its string.
        /// Nothing is checked or caught here, so a null model or an exception reaches the business
        /// layer or the caller as it is.
        /// </summary>
        public string FebrasgoJson(FebrasgoModel model)
        {
            return _business.Febrasgo(model);
        }
        #endregion

        #region Autenticação

        /// <summary>
        /// Returns the business layer's string reply as it is, so the format of both successful and
        /// rejected logins is decided in SgunServiceBusiness.Login. This method does not inspect
        /// credentials and does not touch cookies or the HTTP context.
        /// </summary>
        public string LoginJson(LoginModel model)
        {
            return _business.Login(model);
        }

        /// <summary>
        /// The SOAP twin of LoginJson calls the same business method with the same argument. A
        /// change in login behaviour made in the business layer therefore affects both bindings at
        /// once.
        /// </summary>
        public string LoginSoap(LoginModel model)
        {
            return _business.Login(model);
        }

        /// <summary>
        /// The one string argument goes through unparsed. Whether it is treated as an inscription
        /// id or as a CPF is decided inside LoginByInscricaoIdOrCpf, not here.
        /// </summary>
        public string LoginByInscricaoIdOrCpfJson(string model)
        {
            return _business.LoginByInscricaoIdOrCpf(model);
        }

        public string LoginByInscricaoIdOrCpfSoap(string model)
        {
            return _business.LoginByInscricaoIdOrCpf(model);
        }

        /// <summary>
        /// Forwards the string to LoginOtherUserByCpf and returns its reply. No identity of the
        /// current caller is attached here, so the business method sees only the string that was
        /// sent.
        /// </summary>
        public string LoginOtherUserByCpfJson(string model)
        {
            return _business.LoginOtherUserByCpf(model);
        }

        public string LoginOtherUserByCpfSoap(string model)
        {
            return _business.LoginOtherUserByCpf(model);
        }
        #endregion

        #region Usuario

        /// <summary>
        /// The cookie data comes from the request body as a UserCookieModel. No cookie is read from
        /// HttpContext, so the caller must put the values into the model itself.
        /// </summary>
        public UsuarioModel GetUserLoggedJson(UserCookieModel model)
        {
            return _business.GetUserLogged(model);
        }

        public UsuarioModel GetUserLoggedSoap(UserCookieModel model)
        {
            return _business.GetUserLogged(model);
        }

        /// <summary>
        /// The id goes straight to GetUserById. The returned UsuarioModel, including any null the
        /// business layer might produce for an unknown id, is returned without a check.
        /// </summary>
        public UsuarioModel GetUserByIdJson(int model)
        {
            return _business.GetUserById(model);
        }

        public UsuarioModel GetUserByIdSoap(int model)
        {
            return _business.GetUserById(model);
        }
        /// <summary>
        /// Calls GetUserWithAnuidadesById, a separate business method from GetUserById, so the two
        /// endpoints can return differently populated models for the same id.
        /// </summary>
        public UsuarioModel GetUserWithAnuidadesByIdJson(int model)
        {
            return _business.GetUserWithAnuidadesById(model);
        }

        /// <summary>
        /// The public name here orders its words differently from the Json twin
        /// (ByWithAnuidadesId), but it calls the same business method. Keep the name as it is if it
        /// matches an interface member.
        /// </summary>
        public UsuarioModel GetUserByWithAnuidadesIdSoap(int model)
        {
            return _business.GetUserWithAnuidadesById(model);
        }

        /// <summary>
        /// The public name says Login, but the call is GetUserByCpf, the same method used by
        /// GetUserByCpfSoap below. Searching for either name alone finds only one of the two
        /// bindings.
        /// </summary>
        public UsuarioModel GetUserByLoginJson(string model)
        {
            return _business.GetUserByCpf(model);
        }

        public UsuarioModel GetUserByCpfSoap(string model)
        {
            return _business.GetUserByCpf(model);
        }
        
        /// <summary>
        /// Both credentials travel inside the LoginModel, which is forwarded whole. Unlike
        /// LoginJson, this returns the user model itself instead of a string reply.
        /// </summary>
        public UsuarioModel GetUserByLoginAndPassJson(LoginModel model)
        {
            return _business.GetUserByLoginAndPass(model);
        }

        public UsuarioModel GetUserByLoginAndPassSoap(LoginModel model)
        {
            return _business.GetUserByLoginAndPass(model);
        }

        /// <summary>
        /// Returns a flat List of UsuarioExcelModel, not a paged ListModel. The business layer
        /// decides the whole result set from the filter, with no page arguments supplied here.
        /// </summary>
        public List<UsuarioExcelModel> GetListUserByFilterJson(FiltroExportarUsuarioModel model)
        {
            return _business.GetListUserByFilter(model);
        }

        public List<UsuarioExcelModel> GetListUserByFilterSoap(FiltroExportarUsuarioModel model)
        {
            return _business.GetListUserByFilter(model);
        }

        /// <summary>
        /// Paging and filtering both travel in ListModelWithFilter, so page size and offset are
        /// whatever the caller put in the wrapper. This layer adds no defaults.
        /// </summary>
        public ListModel<UsuarioModel> GetUsersOutraFederadaByEventoJson(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            return _business.GetUsersOutraFederadaByEvento(model);
        }

        public ListModel<UsuarioModel> GetUsersOutraFederadaByEventoSoap(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            return _business.GetUsersOutraFederadaByEvento(model);
        }

        /// <summary>
        /// Forwards the release request to LiberarInscricao and returns its string reply. Compare
        /// LiberarBoleto near the end of the class, which takes a different model type and calls a
        /// separate business method.
        /// </summary>
        public string LiberarInscricaoJson(UsuarioLiberadoEventoModel model)
        {
            return _business.LiberarInscricao(model);
        }

        public string LiberarInscricaoSoap(UsuarioLiberadoEventoModel model)
        {
            return _business.LiberarInscricao(model);
        }

        /// <summary>
        /// The default of 10 for registers is inserted by the C# compiler at call sites that omit
        /// it. It does not apply to requests that arrive over the wire without that value. The term
        /// string is passed on unchanged, including any surrounding spaces.
        /// </summary>
        public List<UsuarioModel> GetUserByAutocompleteJson(string term, int registers = 10)
        {
            return _business.GetUserByAutocomplete(term, registers);
        }
        
        /// <summary>
        /// Same behaviour and the same compile-time default as the Json variant above.
        /// </summary>
        public List<UsuarioModel> GetUserByAutocompleteSoap(string term, int registers = 10)
        {
            return _business.GetUserByAutocomplete(term, registers);
        }

        /// <summary>
        /// Same shape as GetUserByAutocomplete, but it calls GetUserSocioByAutocomplete. Any
        /// narrower selection of users is applied in the business layer.
        /// </summary>
        public List<UsuarioModel> GetUserSocioByAutocompleteJson(string term, int registers = 10)
        {
            return _business.GetUserSocioByAutocomplete(term, registers);
        }

        public List<UsuarioModel> GetUserSocioByAutocompleteSoap(string term, int registers = 10)
        {
            return _business.GetUserSocioByAutocomplete(term, registers);
        }

        /// <summary>
        /// The CPF string is forwarded unnormalized, so formatting such as dots or dashes reaches
        /// GetUserEventoByCpf exactly as sent.
        /// </summary>
        public List<UsuarioEventoModel> GetUserEventoByCpfJson(string model)
        {
            return _business.GetUserEventoByCpf(model);
        }

        public List<UsuarioEventoModel> GetUserEventoByCpfSoap(string model)
        {
            return _business.GetUserEventoByCpf(model);
        }

        /// <summary>
        /// An autocomplete over a separate business query, with the same term and registers
        /// contract as the user autocomplete above.
        /// </summary>
        public List<UsuarioModel> GetPatrocinadorByAutocompleteJson(string term, int registers = 10)
        {
            return _business.GetPatrocinadorByAutocomplete(term, registers);
        }

        public List<UsuarioModel> GetPatrocinadorByAutocompleteSoap(string term, int registers = 10)
        {
            return _business.GetPatrocinadorByAutocomplete(term, registers);
        }

        /// <summary>
        /// Calls GetFornecedorByAutocomplete. The registers default again applies only to compiled
        /// C# callers.
        /// </summary>
        public List<UsuarioModel> GetFornecedorByAutocompleteJson(string term, int registers = 10)
        {
            return _business.GetFornecedorByAutocomplete(term, registers);
        }

        public List<UsuarioModel> GetFornecedorByAutocompleteSoap(string term, int registers = 10)
        {
            return _business.GetFornecedorByAutocomplete(term, registers);
        }

        /// <summary>
        /// Calls GetResponsavelByAutocomplete with the same two arguments and returns its list
        /// unchanged.
        /// </summary>
        public List<UsuarioModel> GetResponsavelByAutocompleteJson(string term, int registers = 10)
        {
            return _business.GetResponsavelByAutocomplete(term, registers);
        }

        public List<UsuarioModel> GetResponsavelByAutocompleteSoap(string term, int registers = 10)
        {
            return _business.GetResponsavelByAutocomplete(term, registers);
        }

        /// <summary>
        /// Calls GetUserByAutocompleteWithEmail, a distinct business method from
        /// GetUserByAutocomplete, so the content of the results may differ while the parameter
        /// contract stays the same.
        /// </summary>
        public List<UsuarioModel> GetUserByAutocompleteWithEmailJson(string term, int registers = 10)
        {
            return _business.GetUserByAutocompleteWithEmail(term, registers);
        }

        public List<UsuarioModel> GetUserByAutocompleteWithEmailSoap(string term, int registers = 10)
        {
            return _business.GetUserByAutocompleteWithEmail(term, registers);
        }

        /// <summary>
        /// Returns a ListModel of ListaUsuarioModel rows. The paging and filter values inside the
        /// wrapper go unchanged to GetAllUsers.
        /// </summary>
        public ListModel<ListaUsuarioModel> GetAllUsersJson(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            return _business.GetAllUsers(model);
        }

        public ListModel<ListaUsuarioModel> GetAllUsersSoap(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            return _business.GetAllUsers(model);
        }

        /// <summary>
        /// The three pendencia listings (usuarios, agregados, all) take a plain ListModel with no
        /// filter. Each calls its own business method, so the selection rules differ only in
        /// SgunServiceBusiness.
        /// </summary>
        public ListModel<ListaResidentePendenteModel> GetUsuariosComPendenciaJson(ListModel model)
        {
            return _business.GetUsuariosComPendencia(model);
        }

        public ListModel<ListaResidentePendenteModel> GetUsuariosComPendenciaSoap(ListModel model)
        {
            return _business.GetUsuariosComPendencia(model);
        }

        public ListModel<ListaResidentePendenteModel> GetAgregadosComPendenciaJson(ListModel model)
        {
            return _business.GetAgregadosComPendencia(model);
        }

        public ListModel<ListaResidentePendenteModel> GetAgregadosComPendenciaSoap(ListModel model)
        {
            return _business.GetAgregadosComPendencia(model);
        }
       
        /// <summary>
        /// Calls GetAllComPendencia with the same paging model as the two narrower listings above.
        /// </summary>
        public ListModel<ListaResidentePendenteModel> GetAllComPendenciaJson(ListModel model)
        {
            return _business.GetAllComPendencia(model);
        }

        public ListModel<ListaResidentePendenteModel> GetAllComPendenciaSoap(ListModel model)
        {
            return _business.GetAllComPendencia(model);
        }

        /// <summary>
        /// Takes no arguments and returns RetornoUsuariosComPendenciaModel directly. Unlike the
        /// paged pendencia calls, no paging is supplied from here.
        /// </summary>
        public RetornoUsuariosComPendenciaModel GetListUsuariosComPendenciaJson()
        {
            return _business.GetListUsuariosComPendencia();
        }

        public RetornoUsuariosComPendenciaModel GetListUsuariosComPendenciaSoap()
        {
            return _business.GetListUsuariosComPendencia();
        }

        /// <summary>
        /// A paged ListModel listing with the same shape as the other pendencia endpoints, calling
        /// GetNaoAssociadosComPendencia.
        /// </summary>
        public ListModel<ListaResidentePendenteModel> GetNaoAssociadosComPendenciaJson(ListModel model)
        {
            return _business.GetNaoAssociadosComPendencia(model);
        }
        
        public ListModel<ListaResidentePendenteModel> GetNaoAssociadosComPendenciaSoap(ListModel model)
        {
            return _business.GetNaoAssociadosComPendencia(model);
        }

        /// <summary>
        /// The three SemDocumentacao endpoints return UsuarioModel rows, not
        /// ListaResidentePendenteModel, so their clients expect a different row shape from the
        /// pendencia listings.
        /// </summary>
        public ListModel<UsuarioModel> GetAgregadosSemDocumentacaoJson(ListModel model)
        {
            return _business.GetAgregadosSemDocumentacao(model);
        }

        public ListModel<UsuarioModel> GetAgregadosSemDocumentacaoSoap(ListModel model)
        {
            return _business.GetAgregadosSemDocumentacao(model);
        }

        public ListModel<UsuarioModel> GetNaoAssociadosSemDocumentacaoJson(ListModel model)
        {
            return _business.GetNaoAssociadosSemDocumentacao(model);
        }

        public ListModel<UsuarioModel> GetNaoAssociadosSemDocumentacaoSoap(ListModel model)
        {
            return _business.GetNaoAssociadosSemDocumentacao(model);
        }

        public ListModel<UsuarioModel> GetUsuariosSemDocumentacaoJson(ListModel model)
        {
            return _business.GetUsuariosSemDocumentacao(model);
        }

        public ListModel<UsuarioModel> GetUsuariosSemDocumentacaoSoap(ListModel model)
        {
            return _business.GetUsuariosSemDocumentacao(model);
        }

        /// <summary>
        /// HttpContext.Current must be non-null for this line to work. Under WCF that holds only
        /// when ASP.NET compatibility is enabled for the request; otherwise this dereference throws
        /// a NullReferenceException before SaveUser runs. The mapped physical path is passed as
        /// SaveUser's second argument.
        /// </summary>
        public string SaveUserJson(AssociacaoModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"");
            return _business.SaveUser(model, serverPath);
        }

        /// <summary>
        /// Computes the same server path in the same way as SaveUserJson and therefore has the same
        /// HttpContext precondition.
        /// </summary>
        public string SaveUserSoap(AssociacaoModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"");
            return _business.SaveUser(model, serverPath);
        }

        /// <summary>
        /// Forwards the user id to GetAdressTickets and returns its string. The spelling of the
        /// name is kept as declared.
        /// </summary>
        public string GetAdressTicketsJson(int userId)
        {
            return _business.GetAdressTickets(userId);
        }

        public string GetAdressTicketsSoap(int userId)
        {
            return _business.GetAdressTickets(userId);
        }

        /// <summary>
        /// The three AtualizacaoUserModel saves (plain, ForInscricao and SimplesForInscricao) take
        /// the same model type but call three different business methods. Which one a client calls
        /// decides how the shared model is processed.
        /// </summary>
        public string SaveUserAtualizacaoJson(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacao(model);
        }

        public string SaveUserAtualizacaoSoap(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacao(model);
        }

        /// <summary>
        /// Returns a string instead of a model, so whatever serialization
        /// GetUsuarioAjusteDeDadosById applies reaches the client as text.
        /// </summary>
        public string GetUsuarioAjusteDeDadosByIdJson(int model)
        {
            return _business.GetUsuarioAjusteDeDadosById(model);
        }

        public string GetUsuarioAjusteDeDadosByIdSoap(int model)
        {
            return _business.GetUsuarioAjusteDeDadosById(model);
        }

        /// <summary>
        /// The model type is nested inside AjusteDeDadosUsuario. The Soap twin below is named
        /// SaveUsuarioAjusteDeDadosModelSoap, yet both call SaveAjusteDeDadosUsuario.
        /// </summary>
        public string SaveAjusteDeDadosUsuarioJson(AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel model)
        {
            return _business.SaveAjusteDeDadosUsuario(model);
        }

        public string SaveUsuarioAjusteDeDadosModelSoap(AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel model)
        {
            return _business.SaveAjusteDeDadosUsuario(model);
        }

        /// <summary>
        /// Same model type as SaveUserAtualizacaoJson, but it calls the ForInscricao business
        /// variant.
        /// </summary>
        public string SaveUserAtualizacaoForInscricaoJson(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacaoForInscricao(model);
        }

        public string SaveUserAtualizacaoForInscricaoSoap(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacaoForInscricao(model);
        }

        /// <summary>
        /// The Simples variant also takes AtualizacaoUserModel. Only the business method chosen
        /// differs from the two saves above.
        /// </summary>
        public string SaveUserAtualizacaoSimplesForInscricaoJson(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacaoSimplesForInscricao(model);
        }

        public string SaveUserAtualizacaoSimplesForInscricaoSoap(AtualizacaoUserModel model)
        {
            return _business.SaveUserAtualizacaoSimplesForInscricao(model);
        }
        /// <summary>
        /// Forwards UsuarioUpdateModel to UpdateUser. UpdateAssociado below takes its own model
        /// type, so the two updates cannot be interchanged by a client.
        /// </summary>
        public string UpdateUserJson(UsuarioUpdateModel model)
        {
            return _business.UpdateUser(model);
        }

        public string UpdateUserSoap(UsuarioUpdateModel model)
        {
            return _business.UpdateUser(model);
        }

        /// <summary>
        /// Calls UpdateAssociado and returns its string reply unchanged.
        /// </summary>
        public string UpdateAssociadoJson(AssociadoUpdateModel model)
        {
            return _business.UpdateAssociado(model);
        }
        
        public string UpdateAssociadoSoap(AssociadoUpdateModel model)
        {
            return _business.UpdateAssociado(model);
        }
        /// <summary>
        /// Sends one PerfilNavegacaoModel to be updated. GetPerfilNavegacao below takes the same
        /// type as a query and returns a list of them.
        /// </summary>
        public string UpdatePerfilNavegacaoJson(PerfilNavegacaoModel model)
        {
            return _business.UpdatePerfilNavegacao(model);
        }

        public string UpdatePerfilNavegacaoSoap(PerfilNavegacaoModel model)
        {
            return _business.UpdatePerfilNavegacao(model);
        }

        /// <summary>
        /// The model acts as the query here, and the business layer decides which of its fields are
        /// used to select entries.
        /// </summary>
        public List<PerfilNavegacaoModel> GetPerfilNavegacaoJson(PerfilNavegacaoModel model)
        {
            return _business.GetPerfilNavegacao(model);
        }

        public List<PerfilNavegacaoModel> GetPerfilNavegacaoSoap(PerfilNavegacaoModel model)
        {
            return _business.GetPerfilNavegacao(model);
        }

        /// <summary>
        /// Password operations keep no state in this class between calls. Any link between
        /// SendEmailChangePassword and a later ChangePasswordWithCode exists only in the business
        /// layer and its storage.
        /// </summary>
        public string ChangePasswordJson(ChangePasswordModel model)
        {
            return _business.ChangePassword(model);
        }
        
        public string ChangePasswordSoap(ChangePasswordModel model)
        {
            return _business.ChangePassword(model);
        }

        /// <summary>
        /// Calls ChangePasswordWithCode with the whole model. Whatever check applies to the code
        /// happens there.
        /// </summary>
        public string ChangePasswordWithCodeJson(ChangePasswordWithCodeModel model)
        {
            return _business.ChangePasswordWithCode(model);
        }

        public string ChangePasswordWithCodeSoap(ChangePasswordWithCodeModel model)
        {
            return _business.ChangePasswordWithCode(model);
        }

        /// <summary>
        /// Forwards RecuperaSenhaModel to SendEmailChangePassword and returns its string reply
        /// without inspecting it.
        /// </summary>
        public string SendEmailChangePasswordJson(RecuperaSenhaModel model)
        {
            return _business.SendEmailChangePassword(model);
        }

        public string SendEmailChangePasswordSoap(RecuperaSenhaModel model)
        {
            return _business.SendEmailChangePassword(model);
        }

        /// <summary>
        /// The Formacao, Endereco, Telefone and Email groups share one pattern: Add takes a typed
        /// model, Remove takes a sequence of ids, and Update takes a typed model, each forwarded
        /// unchanged.
        /// </summary>
        public string FormacaoAddJson(FormacaoAddModel model)
        {
            return _business.FormacaoAdd(model);
        }
       
        public string FormacaoAddSoap(FormacaoAddModel model)
        {
            return _business.FormacaoAdd(model);
        }

        /// <summary>
        /// The IEnumerable of ids is passed on without being enumerated here. Empty or duplicate
        /// ids are therefore handled entirely by FormacaoRemove.
        /// </summary>
        public string FormacaoRemoveJson(IEnumerable<int> model)
        {
            return _business.FormacaoRemove(model);
        }

        public string FormacaoRemoveSoap(IEnumerable<int> model)
        {
            return _business.FormacaoRemove(model);
        }

        /// <summary>
        /// Calls FormacaoUpdate with the whole FormacaoUpdateModel.
        /// </summary>
        public string FormacaoUpdateJson(FormacaoUpdateModel model)
        {
            return _business.FormacaoUpdate(model);
        }

        public string FormacaoUpdateSoap(FormacaoUpdateModel model)
        {
            return _business.FormacaoUpdate(model);
        }
        /// <summary>
        /// Calls EnderecoAdd. Related calls UpdateEnderecoCobranca and
        /// GetEnderecoDeCobrancaByUsuarioId use other model types and other business methods.
        /// </summary>
        public string EnderecoAddJson(EnderecoAddModel model)
        {
            return _business.EnderecoAdd(model);
        }
     
        public string EnderecoAddSoap(EnderecoAddModel model)
        {
            return _business.EnderecoAdd(model);
        }

        /// <summary>
        /// Maps a physical path through the current HttpContext and passes it to SaveImagemPerfil.
        /// The storing call receives a server-side directory, while the reading call below receives
        /// a configured value instead.
        /// </summary>
        public string SaveImagemPerfilJson(ImagemPerfilModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.SaveImagemPerfil(model, serverPath);
        }

        /// <summary>
        /// Same path resolution, and the same HttpContext precondition, as the Json variant.
        /// </summary>
        public string SaveImagemPerfilSoap(ImagemPerfilModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.SaveImagemPerfil(model, serverPath);
        }

        /// <summary>
        /// Reads UrlPath from appSettings rather than mapping a path. If the key is absent,
        /// AppSettings returns null and GetImagemPerfil receives null as its second argument.
        /// </summary>
        public string GetImagemPerfilJson(int usuarioId)
        {
            var serverPath = ConfigurationManager.AppSettings["UrlPath"];
            return _business.GetImagemPerfil(usuarioId, serverPath);
        }

        /// <summary>
        /// Same configuration lookup as the Json variant. The same null case applies when UrlPath
        /// is not configured.
        /// </summary>
        public string GetImagemPerfilSoap(int usuarioId)
        {
            var serverPath = ConfigurationManager.AppSettings["UrlPath"];
            return _business.GetImagemPerfil(usuarioId, serverPath);
        }



        /// <summary>
        /// Forwards the id sequence to EnderecoRemove without counting or validating it.
        /// </summary>
        public string EnderecoRemoveJson(IEnumerable<int> model)
        {
            return _business.EnderecoRemove(model);
        }

        public string EnderecoRemoveSoap(IEnumerable<int> model)
        {
            return _business.EnderecoRemove(model);
        }

        /// <summary>
        /// Calls EnderecoUpdate with the whole EnderecoUpdateModel.
        /// </summary>
        public string EnderecoUpdateJson(EnderecoUpdateModel model)
        {
            return _business.EnderecoUpdate(model);
        }

        public string EnderecoUpdateSoap(EnderecoUpdateModel model)
        {
            return _business.EnderecoUpdate(model);
        }

        /// <summary>
        /// The SOAP counterpart is named TelefoneoAddSoap, with an extra letter, and both call
        /// TelefoneAdd.
        /// </summary>
        public string TelefoneAddJson(TelefoneAddModel model)
        {
            return _business.TelefoneAdd(model);
        }

        public string TelefoneoAddSoap(TelefoneAddModel model)
        {
            return _business.TelefoneAdd(model);
        }

        /// <summary>
        /// Passes the sequence of phone ids straight to TelefoneRemove.
        /// </summary>
        public string TelefoneRemoveJson(IEnumerable<int> model)
        {
            return _business.TelefoneRemove(model);
        }

        public string TelefoneRemoveSoap(IEnumerable<int> model)
        {
            return _business.TelefoneRemove(model);
        }

        /// <summary>
        /// Calls TelefoneUpdate with the whole model.
        /// </summary>
        public string TelefoneUpdateJson(TelefoneUpdateModel model)
        {
            return _business.TelefoneUpdate(model);
        }
        
        public string TelefoneUpdateSoap(TelefoneUpdateModel model)
        {
            return _business.TelefoneUpdate(model);
        }

        /// <summary>
        /// Calls EmailAdd. ChangeLoginEmail and ChangeCategoryEmail near the end of the class take
        /// EmailUpdateModel, not EmailAddModel.
        /// </summary>
        public string EmailAddJson(EmailAddModel model)
        {
            return _business.EmailAdd(model);
        }

        public string EmailAddSoap(EmailAddModel model)
        {
            return _business.EmailAdd(model);
        }

        /// <summary>
        /// Passes the sequence of email ids straight to EmailRemove.
        /// </summary>
        public string EmailRemoveJson(IEnumerable<int> model)
        {
            return _business.EmailRemove(model);
        }

        public string EmailRemoveSoap(IEnumerable<int> model)
        {
            return _business.EmailRemove(model);
        }

        /// <summary>
        /// EmailUpdateModel is also the input of ChangeLoginEmail and ChangeCategoryEmail. The same
        /// payload sent to those endpoints reaches three different business methods.
        /// </summary>
        public string EmailUpdateJson(EmailUpdateModel model)
        {
            return _business.EmailUpdate(model);
        }

        public string EmailUpdateSoap(EmailUpdateModel model)
        {
            return _business.EmailUpdate(model);
        }
        #endregion

        #region Aplicação

        /// <summary>
        /// The int parameter named model is an id forwarded to GetAplicacaoById. No range check is
        /// made here, so zero or negative ids reach the business layer.
        /// </summary>
        public AplicacaoModel GetAplicacaoByIdJson(int model)
        {
            return _business.GetAplicacaoById(model);
        }

        public AplicacaoModel GetAplicacaoByIdSoap(int model)
        {
            return _business.GetAplicacaoById(model);
        }
        /// <summary>
        /// Calls GetRegionalById with the id exactly as received.
        /// </summary>
        public RegionalModel GetRegionalByIdJson(int model)
        {
            return _business.GetRegionalById(model);
        }

        public RegionalModel GetRegionalByIdSoap(int model)
        {
            return _business.GetRegionalById(model);
        }

        /// <summary>
        /// Paged listing: the ListModel's paging values go unchanged to GetAllRegional.
        /// </summary>
        public ListModel<RegionalModel> GetAllRegionalJson(ListModel model)
        {
            return _business.GetAllRegional(model);
        }

        public ListModel<RegionalModel> GetAllRegionalSoap(ListModel model)
        {
            return _business.GetAllRegional(model);
        }

        /// <summary>
        /// The unpaged companion of GetAllRegionalJson, with no arguments and a plain List as its
        /// result.
        /// </summary>
        public List<RegionalModel> GetListRegionalJson()
        {
            return _business.GetListRegional();
        }

        public List<RegionalModel> GetListRegionalSoap()
        {
            return _business.GetListRegional();
        }

        /// <summary>
        /// The paged listing of applications. GetListAplicacoes below is its unpaged form.
        /// </summary>
        public ListModel<AplicacaoModel> GetAllAplicacoesJson(ListModel model)
        {
            return _business.GetAllAplicacoes(model);
        }

        public ListModel<AplicacaoModel> GetAllAplicacoesSoap(ListModel model)
        {
            return _business.GetAllAplicacoes(model);
        }


        /// <summary>
        /// Returns every application the business method yields, as a plain List.
        /// </summary>
        public List<AplicacaoModel> GetListAplicacoesJson()
        {
            return _business.GetListAplicacoes();
        }

        public List<AplicacaoModel> GetListAplicacoesSoap()
        {
            return _business.GetListAplicacoes();
        }

        /// <summary>
        /// GetServicos and GetAllServicos are separate business methods with the same return type.
        /// Any difference in the services returned is decided there.
        /// </summary>
        public List<ServicoModel> GetServicosJson()
        {
            return _business.GetServicos();
        }

        public List<ServicoModel> GetServicosSoap()
        {
            return _business.GetServicos();
        }

        /// <summary>
        /// Calls GetAllServicos, not GetServicos. Switching a client between the two may change
        /// which services it receives.
        /// </summary>
        public List<ServicoModel> GetAllServicosJson()
        {
            return _business.GetAllServicos();
        }

        public List<ServicoModel> GetAllServicosSoap()
        {
            return _business.GetAllServicos();
        }

        /// <summary>
        /// Calls SaveAplicacao with the whole model.
        /// </summary>
        public string SaveAplicacaoJson(AplicacaoModel model)
        {
            return _business.SaveAplicacao(model);
        }
        
        public string SaveAplicacaoSoap(AplicacaoModel model)
        {
            return _business.SaveAplicacao(model);
        }

        /// <summary>
        /// Calls SaveRegional with the whole model.
        /// </summary>
        public string SaveRegionalJson(RegionalModel model)
        {
            return _business.SaveRegional(model);
        }

        public string SaveRegionalSoap(RegionalModel model)
        {
            return _business.SaveRegional(model);
        }

        /// <summary>
        /// Takes a single int, unlike the List-based SaveCidadeRegional below. Removals happen one
        /// id per call, while saves accept a batch.
        /// </summary>
        public string CidadeRegionalRemoveJson(int model)
        {
            return _business.CidadeRegionalRemove(model);
        }

        public string CidadeRegionalRemoveSoap(int model)
        {
            return _business.CidadeRegionalRemove(model);
        }
        
        /// <summary>
        /// The SOAP counterpart is spelled SaveCidadeRegionalJSoap. Both pass the whole list to
        /// SaveCidadeRegional.
        /// </summary>
        public string SaveCidadeRegionalJson(List<CidadeRegionalModel> model)
        {
            return _business.SaveCidadeRegional(model);
        }

        public string SaveCidadeRegionalJSoap(List<CidadeRegionalModel> model)
        {
            return _business.SaveCidadeRegional(model);
        }

        /// <summary>
        /// Forwards a list of AplicacaoServicoModel in one call. RemoveAplicacaoServico below takes
        /// a single id.
        /// </summary>
        public string SaveAplicacaoServicoJson(List<AplicacaoServicoModel> model)
        {
            return _business.SaveAplicacaoServico(model);
        }

        public string SaveAplicacaoServicoSoap(List<AplicacaoServicoModel> model)
        {
            return _business.SaveAplicacaoServico(model);
        }

        /// <summary>
        /// Passes a single id to RemoveAplicacaoServico.
        /// </summary>
        public string RemoveAplicacaoServicoJson(int model)
        {
            return _business.RemoveAplicacaoServico(model);
        }

        
        public string RemoveAplicacaoServicoSoap(int model)
        {
            return _business.RemoveAplicacaoServico(model);
        }
        #endregion

        #region Associado

        /// <summary>
        /// Returns a plain List with no paging or filter, so the full size of the result is
        /// whatever GetAllAssociados produces.
        /// </summary>
        public List<AssociadoModel> GetAllAssociadosJson()
        {
            return _business.GetAllAssociados();
        }

        public List<AssociadoModel> GetAllAssociadosSoap()
        {
            return _business.GetAllAssociados();
        }

        /// <summary>
        /// GetNaoAssociadosEAssociados and GetCompleteListNaoAssociadosAndAssociados return the
        /// same model type but call different business methods. Keep that in mind when choosing one
        /// for a client.
        /// </summary>
        public AssociadosNaoAssociadosModel GetNaoAssociadosEAssociadosJson()
        {
            return _business.GetNaoAssociadosEAssociados();
        }

        public AssociadosNaoAssociadosModel GetNaoAssociadosEAssociadosSoap()
        {
            return _business.GetNaoAssociadosEAssociados();
        }

        /// <summary>
        /// Calls the CompleteList variant, which is distinct from the call above.
        /// </summary>
        public AssociadosNaoAssociadosModel GetCompleteListNaoAssociadosAndAssociadosJson()
        {
            return _business.GetCompleteListNaoAssociadosAndAssociados();
        }

        public AssociadosNaoAssociadosModel GetCompleteListNaoAssociadosAndAssociadosSoap()
        {
            return _business.GetCompleteListNaoAssociadosAndAssociados();
        }

        /// <summary>
        /// Filters by event id and returns AssociadosNaoAssociadosEventoModel, a different type
        /// from the two unfiltered calls above.
        /// </summary>
        public AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEventoJson(int eventoId)
        {
            return _business.GetListNaoAssociadosAndAssociadosByEvento(eventoId);
        }

        public AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEventoSoap(int eventoId)
        {
            return _business.GetListNaoAssociadosAndAssociadosByEvento(eventoId);
        }

        /// <summary>
        /// Unpaged list of NaoAssociadoModel from GetAllNaoAssociados.
        /// </summary>
        public List<NaoAssociadoModel> GetAllNaoAssociadosJson()
        {
            return _business.GetAllNaoAssociados();
        }

        public List<NaoAssociadoModel> GetAllNaoAssociadosSoap()
        {
            return _business.GetAllNaoAssociados();
        }

        /// <summary>
        /// The int is the user id passed to GetAssociadosByUsuario. The rows returned are
        /// RelUsuarioAssociadoModel.
        /// </summary>
        public List<RelUsuarioAssociadoModel> GetAssociadosByUsuarioJson(int model)
        {
            return _business.GetAssociadosByUsuario(model);
        }

        public List<RelUsuarioAssociadoModel> GetAssociadosByUsuarioSoap(int model)
        {
            return _business.GetAssociadosByUsuario(model);
        }

        /// <summary>
        /// Same shape as GetAssociadosByUsuarioJson, but with RelNaoAssociadoModel rows.
        /// </summary>
        public List<RelNaoAssociadoModel> GetNaoAssociadosByUsuarioJson(int model)
        {
            return _business.GetNaoAssociadosByUsuario(model);
        }

        public List<RelNaoAssociadoModel> GetNaoAssociadosByUsuarioSoap(int model)
        {
            return _business.GetNaoAssociadosByUsuario(model);
        }
        #endregion

        #region Cobranca

        /// <summary>
        /// Forwards the simple filter to the CobrancaFiltroModel overload of
        /// GetListCobrancaByFilter.
        /// </summary>
        public List<CobrancaModel> GetListCobrancaByFilterJson(CobrancaFiltroModel filtroModel)
        {
            return _business.GetListCobrancaByFilter(filtroModel);
        }

        /// <summary>
        /// This name is declared twice in the class, here and again below with a
        /// BuscaAvancadaCobrancaFiltroModel parameter. C# tells the two apart by parameter type,
        /// and each forwards to the matching business overload.
        /// </summary>
        public List<CobrancaModel> GetListCobrancaByFilterSoap(CobrancaFiltroModel filtroModel)
        {
            return _business.GetListCobrancaByFilter(filtroModel);
        }

        /// <summary>
        /// The advanced filter goes to the BuscaAvancadaCobrancaFiltroModel overload of
        /// GetListCobrancaByFilter, picked at compile time from the argument's static type. The
        /// result is CobrancaListaModel rather than CobrancaModel.
        /// </summary>
        public List<CobrancaListaModel> GetListCobrancaByAdvancedFilterJson(BuscaAvancadaCobrancaFiltroModel filtroModel)
        {
            return _business.GetListCobrancaByFilter(filtroModel);
        }

        /// <summary>
        /// The second GetListCobrancaByFilterSoap overload. Changing its parameter type to
        /// CobrancaFiltroModel would collide with the method declared above.
        /// </summary>
        public List<CobrancaListaModel> GetListCobrancaByFilterSoap(BuscaAvancadaCobrancaFiltroModel filtroModel)
        {
            return _business.GetListCobrancaByFilter(filtroModel);
        }

        /// <summary>
        /// Calls GetListLogTransacaoByFilter with the filter model exactly as received.
        /// </summary>
        public List<LogTransacaoModel> GetListLogTransacaoByFilterJson(LogTransacaoModelFiltro model)
        {
            return _business.GetListLogTransacaoByFilter(model);
        }

        public List<LogTransacaoModel> GetListLogTransacaoByFilterSoap(LogTransacaoModelFiltro model)
        {
            return _business.GetListLogTransacaoByFilter(model);
        }

        /// <summary>
        /// Calls the SaveCobranca overload that takes a CobrancaModel and returns a string.
        /// SaveNewCobrancaJson below reaches a different overload through a ref argument.
        /// </summary>
        public string SaveCobrancaJson(CobrancaModel cobranca)
        {
            return _business.SaveCobranca(cobranca);
        }

        public string SaveCobrancaSoap(CobrancaModel cobranca)
        {
            return _business.SaveCobranca(cobranca);
        }

        /// <summary>
        /// Returns the CobrancaManualEletronico that the business layer hands back. Clients should
        /// read values set during saving from the reply, not from what they sent.
        /// </summary>
        public CobrancaManualEletronico SaveCobrancaManualEletronicoJson(CobrancaManualEletronico model)
        {
            return _business.SaveCobrancaManualEletronico(model);
        }

        public CobrancaManualEletronico SaveCobrancaManualEletronicoSoap(CobrancaManualEletronico model)
        {
            return _business.SaveCobrancaManualEletronico(model);
        }

        /// <summary>
        /// Returns only a bool, so a failed update reaches the client as false with no message
        /// attached.
        /// </summary>
        public bool UpdateCobrancaManualEletronicoJson(CobrancaManualEletronico model)
        {
            return _business.UpdateCobrancaManualEletronico(model);
        }

        public bool UpdateCobrancaManualEletronicoSoap(CobrancaManualEletronico model)
        {
            return _business.UpdateCobrancaManualEletronico(model);
        }

        /// <summary>
        /// Calls GetBoletoResponsavelManualEletronico and returns its string unchanged.
        /// </summary>
        public string GetBoletoResponsavelManualEletronicoJson(BoletoManualSgun model)
        {
            return _business.GetBoletoResponsavelManualEletronico(model);
        }

        public string GetBoletoResponsavelManualEletronicoSoap(BoletoManualSgun model)
        {
            return _business.GetBoletoResponsavelManualEletronico(model);
        }

        /// <summary>
        /// Takes no arguments. Which charges count as needing an update is decided by
        /// GetCobrancasManualEletronicoForUpdate.
        /// </summary>
        public List<CobrancaModel> GetCobrancasManualEletronicoForUpdateJson()
        {
            return _business.GetCobrancasManualEletronicoForUpdate();
        }

        public List<CobrancaModel> GetCobrancasManualEletronicoForUpdateSoap()
        {
            return _business.GetCobrancasManualEletronicoForUpdate();
        }

        /// <summary>
        /// The argument is passed by ref to the other SaveCobranca overload. Any reassignment made
        /// there replaces only this method's local parameter, which is then discarded, so the
        /// client receives only the RetornoProcessoDePagamentoModel returned.
        /// </summary>
        public RetornoProcessoDePagamentoModel SaveNewCobrancaJson(CobrancaNovaModel cobranca)
        {
            return _business.SaveCobranca(ref cobranca);
        }

        /// <summary>
        /// Same ref call as the Json variant. Changes made through the ref do not travel back to
        /// the SOAP caller.
        /// </summary>
        public RetornoProcessoDePagamentoModel SaveNewCobrancaSoap(CobrancaNovaModel cobranca)
        {
            return _business.SaveCobranca(ref cobranca);
        }

        /// <summary>
        /// The SOAP counterpart is named UpdateCobrancarSoap. Both call UpdateCobranca.
        /// </summary>
        public string UpdateCobrancaJson(CobrancaModel model)
        {
            return _business.UpdateCobranca(model);
        }

        public string UpdateCobrancarSoap(CobrancaModel model)
        {
            return _business.UpdateCobranca(model);
        }

        /// <summary>
        /// Calls CancelaCobranca with the whole CancelaCobrancaModel.
        /// </summary>
        public string CancelaCobrancaJson(CancelaCobrancaModel model)
        {
            return _business.CancelaCobranca(model);
        }

        public string CancelaCobrancaSoap(CancelaCobrancaModel model)
        {
            return _business.CancelaCobranca(model);
        }

        /// <summary>
        /// The charge identifier arrives as a string and is not parsed here, unlike
        /// RemoveListCobranca below, which takes typed ints.
        /// </summary>
        public string RemoveCobrancaJson(string model)
        {
            return _business.RemoveCobranca(model);
        }

        public string RemoveCobrancaSoap(string model)
        {
            return _business.RemoveCobranca(model);
        }

        /// <summary>
        /// The int array goes unchanged to RemoveListCobranca. A null or empty array is handled
        /// there.
        /// </summary>
        public string RemoveListCobrancaJson(int[] model)
        {
            return _business.RemoveListCobranca(model);
        }

        public string RemoveListCobrancaSoap(int[] model)
        {
            return _business.RemoveListCobranca(model);
        }
        
        /// <summary>
        /// Looks a charge up by numeric id. The token-based lookup below calls
        /// GetCobrancaByTokenCobranca instead.
        /// </summary>
        public CobrancaModel GetCobrancaJson(int cobrancaId)
        {
            return _business.GetCobranca(cobrancaId);
        }

        public CobrancaModel GetCobrancaSoap(int cobrancaId)
        {
            return _business.GetCobranca(cobrancaId);
        }

        /// <summary>
        /// The public name says ByToken, while the business method is GetCobrancaByTokenCobranca.
        /// </summary>
        public CobrancaModel GetCobrancaByTokenJson(string model)
        {
            return _business.GetCobrancaByTokenCobranca(model);
        }

        public CobrancaModel GetCobrancaByTokenSoap(string model)
        {
            return _business.GetCobrancaByTokenCobranca(model);
        }

        /// <summary>
        /// Returns only whether GetCobrancaByTokenCobranca-style data exists for the token, as
        /// decided by HasCobrancaByToken. A client can use it as a check before fetching.
        /// </summary>
        public bool HasCobrancaByTokenJson(string token)
        {
            return _business.HasCobrancaByToken(token);
        }

        public bool HasCobrancaByTokenSoap(string token)
        {
            return _business.HasCobrancaByToken(token);
        }

        /// <summary>
        /// Takes no arguments and returns BuscaAvancadaCobrancaModel from GetBuscaAvancadaCobranca.
        /// </summary>
        public BuscaAvancadaCobrancaModel GetBuscaAvancadaCobrancaJson()
        {
            return _business.GetBuscaAvancadaCobranca();
        }

        public BuscaAvancadaCobrancaModel GetBuscaAvancadaCobrancaSoap()
        {
            return _business.GetBuscaAvancadaCobranca();
        }

        /// <summary>
        /// Paged listing with no filter. The filtered variant below takes ListModelWithFilter.
        /// </summary>
        public ListModel<CobrancaModel> GetAllCobrancaJson(ListModel model)
        {
            return _business.GetAllCobranca(model);
        }

        public ListModel<CobrancaModel> GetAllCobrancaSoap(ListModel model)
        {
            return _business.GetAllCobranca(model);
        }
        
        /// <summary>
        /// Returns CobrancaListaModel rows for a paged, filtered query. The same wrapper sent to
        /// GetIdsCobrancaByFilter below yields the matching ids as one string.
        /// </summary>
        public ListModel<CobrancaListaModel> GetAllCobrancaByFilterJson(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            return _business.GetAllCobrancaByFilter(model);
        }

        public ListModel<CobrancaListaModel> GetAllCobrancaByFilterSoap(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            return _business.GetAllCobrancaByFilter(model);
        }

        /// <summary>
        /// Returns a string instead of a list, so the format in which the ids are packed is set by
        /// GetIdsCobrancaByFilter and must be parsed the same way by clients.
        /// </summary>
        public string GetIdsCobrancaByFilterJson(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            return _business.GetIdsCobrancaByFilter(model);
        }

        public string GetIdsCobrancaByFilterSoap(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            return _business.GetIdsCobrancaByFilter(model);
        }
        
        /// <summary>
        /// The token and the payment data are forwarded as two separate arguments, in that order,
        /// to ProcessPagamento.
        /// </summary>
        public RetornoProcessoDePagamentoModel ProcessPagamentoJson(string token, DadosPagamentoModel dados)
        {
            return _business.ProcessPagamento(token, dados);
        }

        public RetornoProcessoDePagamentoModel ProcessPagamentoSoap(string token, DadosPagamentoModel dados)
        {
            return _business.ProcessPagamento(token, dados);
        }

        /// <summary>
        /// Maps the physical path through the current HttpContext and passes it as the second
        /// argument to ProcessArquivoDeRetorno. This fails with a NullReferenceException when no
        /// ASP.NET context is present.
        /// </summary>
        public string ProcessArquivoRetornoJson(CnabSendModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"");
            return _business.ProcessArquivoDeRetorno(model, serverPath);
        }

        /// <summary>
        /// Same path mapping and precondition as the Json variant.
        /// </summary>
        public string ProcessArquivoRetornoSoap(CnabSendModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"");
            return _business.ProcessArquivoDeRetorno(model, serverPath);
        }

        /// <summary>
        /// Paged, filtered listing of CnabModel, forwarded to GetAllCnab.
        /// </summary>
        public ListModel<CnabModel> GetAllCnabJson(ListModelWithFilter<BuscaCnabModel> model)
        {
            return _business.GetAllCnab(model);
        }

        public ListModel<CnabModel> GetAllCnabSoap(ListModelWithFilter<BuscaCnabModel> model)
        {
            return _business.GetAllCnab(model);
        }

        /// <summary>
        /// Calls GetCnabById with the id exactly as received.
        /// </summary>
        public CnabModel GetCnabByIdJson(int model)
        {
            return _business.GetCnabById(model);
        }

        public CnabModel GetCnabByIdSoap(int model)
        {
            return _business.GetCnabById(model);
        }

        /// <summary>
        /// Forwards BaixaAvulsaModel to BaixaPagamentoParcial and returns its string reply.
        /// </summary>
        public string BaixaPagamentoParcialJson(BaixaAvulsaModel model)
        {
            return _business.BaixaPagamentoParcial(model);
        }

        public string BaixaPagamentoParcialSoap(BaixaAvulsaModel model)
        {
            return _business.BaixaPagamentoParcial(model);
        }


        /// <summary>
        /// A single int is forwarded to BaixaPagamentos. Its meaning as an identifier is defined by
        /// that business method.
        /// </summary>
        public string BaixaPagamentosJson(int model)
        {
            return _business.BaixaPagamentos(model);
        }

        public string BaixaPagamentosSoap(int model)
        {
            return _business.BaixaPagamentos(model);
        }

        #endregion

        #region Recebivel
        /// <summary>
        /// Calls AddRecebivel. Update below uses the same RecebivelModel type.
        /// </summary>
        public string AddRecebivelJson(RecebivelModel model)
        {
            return _business.AddRecebivel(model);
        }

        public string AddRecebivelSoap(RecebivelModel model)
        {
            return _business.AddRecebivel(model);
        }

        /// <summary>
        /// The business method is spelled UpDateRecebivel, with a capital D, which is the name to
        /// search for.
        /// </summary>
        public string UpdateRecebivelJson(RecebivelModel model)
        {
            return _business.UpDateRecebivel(model);
        }

        public string UpdateRecebivelSoap(RecebivelModel model)
        {
            return _business.UpDateRecebivel(model);
        }
        #endregion

        #region Evento

        /// <summary>
        /// Calls AddEvento. UpdateEvento below takes the same EventoModel.
        /// </summary>
        public string AddEventoJson(EventoModel model)
        {
            return _business.AddEvento(model);
        }
      
        public string AddEventoSoap(EventoModel model)
        {
            return _business.AddEvento(model);
        }


        /// <summary>
        /// Unpaged, filtered event list. GetAllEvento later in the class is the paged form without
        /// a filter.
        /// </summary>
        public List<EventoModel> GetEventoByFilterJson(EventoFiltroModel filtro)
        {
            return _business.GetEventoByFilter(filtro);
        }

        public List<EventoModel> GetEventoByFilterSoap(EventoFiltroModel filtro)
        {
            return _business.GetEventoByFilter(filtro);
        }

        /// <summary>
        /// GetEventoById, GetEventoByIdWithoutInscricao and GetEventoByIdManualEletronico all take
        /// an event id and return EventoModel. Only the business method chosen differs.
        /// </summary>
        public EventoModel GetEventoByIdJson(int eventoId)
        {
            return _business.GetEventoById(eventoId);
        }
        
        public EventoModel GetEventoByIdSoap(int eventoId)
        {
            return _business.GetEventoById(eventoId);
        }

        /// <summary>
        /// Calls GetEventoByIdWithoutInscricao, which is separate from GetEventoById above.
        /// </summary>
        public EventoModel GetEventoByIdWithoutInscricaoJson(int eventoId)
        {
            return _business.GetEventoByIdWithoutInscricao(eventoId);
        }

        /// <summary>
        /// Calls GetEventoByIdManualEletronico with the event id exactly as received.
        /// </summary>
        public EventoModel GetEventoByIdManualEletronicoJson(int eventoId)
        {
            return _business.GetEventoByIdManualEletronico(eventoId);
        }

        public EventoModel GetEventoByIdWithoutInscricaoSoap(int eventoId)
        {
            return _business.GetEventoByIdWithoutInscricao(eventoId);
        }

        /// <summary>
        /// Takes an address id, not an event id, and passes it to RemoveEnderecoEvento.
        /// </summary>
        public string RemoveEnderecoEventoJson(int enderecoId)
        {
            return _business.RemoveEnderecoEvento(enderecoId);
        }

        public string RemoveEnderecoEventoSoap(int enderecoId)
        {
            return _business.RemoveEnderecoEvento(enderecoId);
        }

        /// <summary>
        /// Calls UpdateEvento with the whole EventoModel.
        /// </summary>
        public string UpdateEventoJson(EventoModel model)
        {
            return _business.UpdateEvento(model);
        }

        public string UpdateEventoSoap(EventoModel model)
        {
            return _business.UpdateEvento(model);
        }
        
        /// <summary>
        /// The SOAP counterpart is spelled UpdateLocalEventoJSoap. Both call UpdateLocalEvento.
        /// </summary>
        public string UpdateLocalEventoJson(LocalEventoAddModel model)
        {
            return _business.UpdateLocalEvento(model);
        }

        public string UpdateLocalEventoJSoap(LocalEventoAddModel model)
        {
            return _business.UpdateLocalEvento(model);
        }

        /// <summary>
        /// The public names say LocaisMultiplos, while the business method is
        /// UpdateMultiplosLocaisEvento.
        /// </summary>
        public string UpdateLocaisMultiplosEventoJson(LocalEventoMultiploUpdateModel model)
        {
            return _business.UpdateMultiplosLocaisEvento(model);
        }

        public string UpdateLocaisMultiplosEventoSoap(LocalEventoMultiploUpdateModel model)
        {
            return _business.UpdateMultiplosLocaisEvento(model);
        }


        #region DadosCobranca

        /// <summary>
        /// Calls UpdateDadosCobranca. GetCobrancaUpdate, later in the class, returns the same
        /// CobrancaUpdateModel type.
        /// </summary>
        public string UpdateDadosCobrancaJson(CobrancaUpdateModel model)
        {
            return _business.UpdateDadosCobranca(model);
        }

        public string UpdateDadosCobrancaSoap(CobrancaUpdateModel model)
        {
            return _business.UpdateDadosCobranca(model);
        }

        /// <summary>
        /// Calls UpdateUsuarioCobranca with the whole UsuarioCobrancaModel.
        /// </summary>
        public string UpdateUsuarioCobrancaJson(UsuarioCobrancaModel model)
        {
            return _business.UpdateUsuarioCobranca(model);
        }

        public string UpdateUsuarioCobrancaSoap(UsuarioCobrancaModel model)
        {
            return _business.UpdateUsuarioCobranca(model);
        }

        /// <summary>
        /// Calls UpdateEnderecoCobranca with the whole EnderecoCobrancaModel.
        /// </summary>
        public string UpdateEnderecoCobrancaJson(EnderecoCobrancaModel model)
        {
            return _business.UpdateEnderecoCobranca(model);
        }
  
        public string UpdateEnderecoCobrancaSoap(EnderecoCobrancaModel model)
        {
            return _business.UpdateEnderecoCobranca(model);
        }

        #endregion

        #region Cupom
        /// <summary>
        /// AddCupom takes CupomAddModel, while SaveCupom and the lot methods below take CupomModel,
        /// so the two entry points expect different payloads.
        /// </summary>
        public string AddCupomJson(CupomAddModel model)
        {
            return _business.AddCupom(model);
        }
        
        public string AddCupomSoap(CupomAddModel model)
        {
            return _business.AddCupom(model);
        }

        /// <summary>
        /// Looks a coupon up by numeric id. The code-based lookup below uses a string.
        /// </summary>
        public CupomModel GetCupomByIdJson(int model)
        {
            return _business.GetCupomById(model);
        }

        public CupomModel GetCupomByIdSoap(int model)
        {
            return _business.GetCupomById(model);
        }

        /// <summary>
        /// The code string is forwarded without trimming or changing case.
        /// </summary>
        public CupomModel GetCupomByCodeJson(string model)
        {
            return _business.GetCupomByCode(model);
        }

        public CupomModel GetCupomByCodeSoap(string model)
        {
            return _business.GetCupomByCode(model);
        }

        /// <summary>
        /// The model serves as the query for GetCupomByLote, and the business layer decides which
        /// fields it reads.
        /// </summary>
        public List<CupomModel> GetCupomByLoteJson(CupomModel model)
        {
            return _business.GetCupomByLote(model);
        }

        public List<CupomModel> GetCupomByLoteSoap(CupomModel model)
        {
            return _business.GetCupomByLote(model);
        }
        
        /// <summary>
        /// Calls SaveCupom with the whole CupomModel.
        /// </summary>
        public string SaveCupomJson(CupomModel model)
        {
            return _business.SaveCupom(model);
        }

        public string SaveCupomSoap(CupomModel model)
        {
            return _business.SaveCupom(model);
        }

        /// <summary>
        /// SaveLoteCupom and GenerateLoteCupom both take CupomModel but are separate business
        /// calls.
        /// </summary>
        public string SaveLoteCupomJson(CupomModel model)
        {
            return _business.SaveLoteCupom(model);
        }

        public string SaveLoteCupomSoap(CupomModel model)
        {
            return _business.SaveLoteCupom(model);
        }
        
        /// <summary>
        /// Calls GenerateLoteCupom and returns its string reply.
        /// </summary>
        public string GenerateLoteCupomJson(CupomModel model)
        {
            return _business.GenerateLoteCupom(model);
        }

        public string GenerateLoteCupomSoap(CupomModel model)
        {
            return _business.GenerateLoteCupom(model);
        }

        /// <summary>
        /// Takes no input, so every call asks GenerateCodigoCupom for a new code. Nothing is cached
        /// in this class between calls.
        /// </summary>
        public string GenerateCodigoCupomJson()
        {
            return _business.GenerateCodigoCupom();
        }
        
        public string GenerateCodigoCupomSoap()
        {
            return _business.GenerateCodigoCupom();
        }
        #endregion

        #region EventoCategoriaPrazo
        
        /// <summary>
        /// Calls AddEventoCategoriaPrazo. AddGroupEventoCategoriaPrazo, near the end of the class,
        /// takes a group model instead.
        /// </summary>
        public string AddEventoCategoriaPrazoJson(EventoCategoriaPrazoAddModel model)
        {
            return _business.AddEventoCategoriaPrazo(model);
        }
     
        public string AddEventoCategoriaPrazoSoap(EventoCategoriaPrazoAddModel model)
        {
            return _business.AddEventoCategoriaPrazo(model);
        }

        /// <summary>
        /// Passes the sequence of ids straight to RemoveEventoCategoriaPrazo.
        /// </summary>
        public string RemoveEventoCategoriaPrazoJson(IEnumerable<int> listIds)
        {
            return _business.RemoveEventoCategoriaPrazo(listIds);
        }

        public string RemoveEventoCategoriaPrazoSoap(IEnumerable<int> listIds)
        {
            return _business.RemoveEventoCategoriaPrazo(listIds);
        }
        #endregion

        #region Beneficiarios

        /// <summary>
        /// All five ints are passed by position in the same order. Swapping two of them still
        /// compiles, so the order here must stay aligned with UpdateBeneficiariosEvento's parameter
        /// list.
        /// </summary>
        public string UpdateBeneficiariosEventoJson(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto)
        {
            return _business.UpdateBeneficiariosEvento(eventoId, beneficiarioBoletoId, beneficiarioCartaoId, parcelas, desconto);
        }

        public string UpdateBeneficiariosEventoSoap(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto)
        {
            return _business.UpdateBeneficiariosEvento(eventoId, beneficiarioBoletoId, beneficiarioCartaoId, parcelas, desconto);
        }

        /// <summary>
        /// Passes the id sequence to RemoveBeneficiarioBoletoEvento.
        /// </summary>
        public string RemoveBeneficiarioBoletoEventoJson(IEnumerable<int> model)
        {
            return _business.RemoveBeneficiarioBoletoEvento(model);
        }

        public string RemoveBeneficiarioBoletoEventoSoap(IEnumerable<int> model)
        {
            return _business.RemoveBeneficiarioBoletoEvento(model);
        }

        /// <summary>
        /// Passes the id sequence to RemoveBeneficiarioCartaoEvento.
        /// </summary>
        public string RemoveBeneficiarioCartaoEventoJson(IEnumerable<int> model)
        {
            return _business.RemoveBeneficiarioCartaoEvento(model);
        }

        public string RemoveBeneficiarioCartaoEventoSoap(IEnumerable<int> model)
        {
            return _business.RemoveBeneficiarioCartaoEvento(model);
        }

        #endregion

        #endregion

        #region Inscrição

        /// <summary>
        /// GetInscricoesByEvento and GetListInscricaoByEventoId, further down, both take an event
        /// id and return List&lt;InscricaoModel&gt;, yet they are separate business methods.
        /// </summary>
        public List<InscricaoModel> GetInscricoesByEventoJson(int model)
        {
            return _business.GetInscricoesByEvento(model);
        }

        public List<InscricaoModel> GetInscricoesByEventoSoap(int model)
        {
            return _business.GetInscricoesByEvento(model);
        }

        /// <summary>
        /// The SOAP counterpart is spelled GetUsuariosWithInscricoesPagaSioap. Both call
        /// GetUsuariosWithInscricoesPaga.
        /// </summary>
        public List<UsuarioModel> GetUsuariosWithInscricoesPagaJson(int model)
        {
            return _business.GetUsuariosWithInscricoesPaga(model);
        }

        public List<UsuarioModel> GetUsuariosWithInscricoesPagaSioap(int model)
        {
            return _business.GetUsuariosWithInscricoesPaga(model);
        }

        /// <summary>
        /// The user and the event arrive together in EventoUsuarioModel, which is forwarded whole.
        /// </summary>
        public InscricaoModel GetInscricaoByUsuarioAndEventoJson(EventoUsuarioModel model)
        {
            return _business.GetInscricaoByUsuarioAndEvento(model);
        }

        public InscricaoModel GetInscricaoByUsuarioAndEventoSoap(EventoUsuarioModel model)
        {
            return _business.GetInscricaoByUsuarioAndEvento(model);
        }

        #region ValidaCupom
        /// <summary>
        /// Forwards ValidaCupomModel to ValidaCupom and returns its string result.
        /// </summary>
        public string ValidaCupomJson(ValidaCupomModel model)
        {
            return _business.ValidaCupom(model);
        }

  
        public string ValidaCupomSoap(ValidaCupomModel model)
        {
            return _business.ValidaCupom(model);
        }
        #endregion

        #region ReceberCracha
        /// <summary>
        /// Returns a bool. ReceberCrachaEmCasaJson, later in the class, takes a different model and
        /// returns a string.
        /// </summary>
        public bool ReceberCrachaEmCasaForInscricaoIdJson(ReceberCrachaModel model)
        {
            return _business.ReceberCrachaEmCasaForInscricaoId(model);
        }

        public bool ReceberCrachaEmCasaForInscricaoIdSoap(ReceberCrachaModel model)
        {
            return _business.ReceberCrachaEmCasaForInscricaoId(model);
        }
        #endregion

        /// <summary>
        /// AddInscricao and AddInscricaoMedicos take the same AddInscricaoModel but call different
        /// business methods.
        /// </summary>
        public string AddInscricaoJson(AddInscricaoModel model)
        {
            return _business.AddInscricao(model);
        }

        public string AddInscricaoSoap(AddInscricaoModel model)
        {
            return _business.AddInscricao(model);
        }

        /// <summary>
        /// Calls AddInscricaoMedicos with the whole model.
        /// </summary>
        public string AddInscricaoMedicosJson(AddInscricaoModel model)
        {
            return _business.AddInscricaoMedicos(model);
        }

        public string AddInscricaoMedicosSoap(AddInscricaoModel model)
        {
            return _business.AddInscricaoMedicos(model);
        }

        /// <summary>
        /// Takes no arguments. Which open charges are processed is decided by
        /// SaveBoletoParaCobrancaEmAbertoInscricoes.
        /// </summary>
        public string SaveBoletoParaCobrancaEmAbertoInscricoesJson()
        {
            return _business.SaveBoletoParaCobrancaEmAbertoInscricoes();
        }

        public string SaveBoletoParaCobrancaEmAbertoInscricoesSoap()
        {
            return _business.SaveBoletoParaCobrancaEmAbertoInscricoes();
        }

        /// <summary>
        /// Calls SaveFormaPagamentoInscricao with the whole UpdateInscricaoModel.
        /// </summary>
        public string SaveFormaPagamentoInscricaoJson(UpdateInscricaoModel model)
        {
            return _business.SaveFormaPagamentoInscricao(model);
        }

        public string SaveFormaPagamentoInscricaoSoap(UpdateInscricaoModel model)
        {
            return _business.SaveFormaPagamentoInscricao(model);
        }

        /// <summary>
        /// Calls RemoveInscricao with the id. DeleteInscricaoWithPagamento, later in the class, is
        /// a separate business call for the same kind of id.
        /// </summary>
        public string RemoveInscricaoJson(int model)
        {
            return _business.RemoveInscricao(model);
        }

        public string RemoveInscricaoSoap(int model)
        {
            return _business.RemoveInscricao(model);
        }

        /// <summary>
        /// Calls UpdateInscricao with the whole InscricaoModel.
        /// </summary>
        public string UpdateInscricaoJson(InscricaoModel model)
        {
            return _business.UpdateInscricao(model);
        }
        
        public string UpdateInscricaoSoap(InscricaoModel model)
        {
            return _business.UpdateInscricao(model);
        }

       
        /// <summary>
        /// GetGuidsUsuariosAtualizacaoInscricoes below takes the same model type. It returns the
        /// affected Guids, while this method returns only a string.
        /// </summary>
        public string AtualizaInscricoesUsuariosJson(AtualizaInscricoesUsuariosModel model)
        {
            return _business.AtualizaInscricoesUsuarios(model);
        }

        public string AtualizaInscricoesUsuariosSoap(AtualizaInscricoesUsuariosModel model)
        {
            return _business.AtualizaInscricoesUsuarios(model);
        }

        /// <summary>
        /// Calls UpdateCredenciaisRetiradas with the whole model.
        /// </summary>
        public string UpdateCredenciaisRetiradasJson(UpdateCredenciaisModel model)
        {
            return _business.UpdateCredenciaisRetiradas(model);
        }

        public string UpdateCredenciaisRetiradasSoap(UpdateCredenciaisModel model)
        {
            return _business.UpdateCredenciaisRetiradas(model);
        }

        /// <summary>
        /// The same model type is both input and output. The client must read computed values from
        /// the reply, because its own instance is not changed.
        /// </summary>
        public ValorCreditoInscricaoModel GetValorCreditoInscricaoJson(ValorCreditoInscricaoModel model)
        {
            return _business.GetValorCreditoInscricao(model);
        }

        public ValorCreditoInscricaoModel GetValorCreditoInscricaoSoap(ValorCreditoInscricaoModel model)
        {
            return _business.GetValorCreditoInscricao(model);
        }

        /// <summary>
        /// Returns the Guids as a List&lt;Guid&gt;. GetUsersByListGuid, later in the class, takes
        /// them as strings.
        /// </summary>
        public List<Guid> GetGuidsUsuariosAtualizacaoInscricoesJson(AtualizaInscricoesUsuariosModel model)
        {
            return _business.GetGuidsUsuariosAtualizacaoInscricoes(model);
        }

        public List<Guid> GetGuidsUsuariosAtualizacaoInscricoesSoap(AtualizaInscricoesUsuariosModel model)
        {
            return _business.GetGuidsUsuariosAtualizacaoInscricoes(model);
        }

        /// <summary>
        /// Calls GetInscricaoById with the id exactly as received.
        /// </summary>
        public InscricaoModel GetInscricaoByIdJson(int model)
        {
            return _business.GetInscricaoById(model);
        }

        public InscricaoModel GetInscricaoByIdSoap(int model)
        {
            return _business.GetInscricaoById(model);
        }

        /// <summary>
        /// Looks up by charge token, like GetCobrancaByTokenJson, but returns the inscription.
        /// </summary>
        public InscricaoModel GetInscricaoByTokenCobrancaJson(string token)
        {
            return _business.GetInscricaoByTokenCobranca(token);
        }

        public InscricaoModel GetInscricaoByTokenCobrancaSoap(string token)
        {
            return _business.GetInscricaoByTokenCobranca(token);
        }

        /// <summary>
        /// Calls GetListInscricaoByEventoId, which is separate from GetInscricoesByEvento above.
        /// </summary>
        public List<InscricaoModel> GetListInscricaoByEventoIdJson(int model)
        {
            return _business.GetListInscricaoByEventoId(model);
        }

        public List<InscricaoModel> GetListInscricaoByEventoIdSoap(int model)
        {
            return _business.GetListInscricaoByEventoId(model);
        }

        /// <summary>
        /// The coupon code is forwarded unchanged to GetListInscricaoByCodigoCupom.
        /// </summary>
        public List<InscricaoModel> GetListInscricaoByCodigoCupomJson(string model)
        {
            return _business.GetListInscricaoByCodigoCupom(model);
        }
        
        public List<InscricaoModel> GetListInscricaoByCodigoCupomSoap(string model)
        {
            return _business.GetListInscricaoByCodigoCupom(model);
        }

        /// <summary>
        /// Paged, filtered listing of inscriptions. GetAllInscricao, later in the class, is the
        /// paged listing without a filter.
        /// </summary>
        public ListModel<InscricaoModel> GetInscricaoByFilterJson(ListModelWithFilter<InscricaoFiltroModel> model)
        {
            return _business.GetInscricaoByFilter(model);
        }

        public ListModel<InscricaoModel> GetInscricaoByFilterSoap(ListModelWithFilter<InscricaoFiltroModel> model)
        {
            return _business.GetInscricaoByFilter(model);
        }

        /// <summary>
        /// The boleto endpoints come in pairs, SegundaVia and NovaVia, each keyed by token or by
        /// id, and a KeyValuePair variant adds a second value. Every one is a direct call to its
        /// own business method.
        /// </summary>
        public string GenerateSegundaViaBoletoJson(string tokenCobranca)
        {
            return _business.GenerateSegundaViaBoleto(tokenCobranca);
        }

        public string GenerateSegundaViaBoletoSoap(string tokenCobranca)
        {
            return _business.GenerateSegundaViaBoleto(tokenCobranca);
        }

        /// <summary>
        /// Calls GenerateNovaViaBoleto with the token, which is separate from
        /// GenerateSegundaViaBoleto.
        /// </summary>
        public string GenerateNovaViaBoletoJson(string tokenCobranca)
        {
            return _business.GenerateNovaViaBoleto(tokenCobranca);
        }

        public string GenerateNovaViaBoletoSoap(string tokenCobranca)
        {
            return _business.GenerateNovaViaBoleto(tokenCobranca);
        }

        /// <summary>
        /// Takes the target path from the caller. The other ExportLoteAnuidadesParaExcelJson
        /// overload, in the Repasses region, builds the path itself from ~/Arquivos/Anuidade. Which
        /// one runs depends on the arguments supplied.
        /// </summary>
        public string ExportLoteAnuidadesParaExcelJson(string path, int anuidadeId)
        {
            return _business.ExportLoteAnuidadesParaExcel(path, anuidadeId);
        }

        /// <summary>
        /// The SOAP name says Exportar, while the Json name says Export. It has an overload of its
        /// own further down that maps the path on the server.
        /// </summary>
        public string ExportarLoteAnuidadesParaExcelSoap(string path, int anuidadeId)
        {
            return _business.ExportLoteAnuidadesParaExcel(path, anuidadeId);
        }

        /// <summary>
        /// Keyed by charge id instead of token. Otherwise it follows the same pattern as
        /// GenerateSegundaViaBoletoJson.
        /// </summary>
        public string GenerateSegundaViaBoletoByIdJson(int cobrancaId)
        {
            return _business.GenerateSegundaViaBoletoById(cobrancaId);
        }

        public string GenerateSegundaViaBoletoByIdSoap(int cobrancaId)
        {
            return _business.GenerateSegundaViaBoletoById(cobrancaId);
        }

        /// <summary>
        /// The KeyValuePair is forwarded as a unit, so GenerateSegundaViaBoletoPagSeguro decides
        /// the roles of Key and Value.
        /// </summary>
        public string GenerateSegundaViaBoletoPagSeguroJson(KeyValuePair<int, string> model)
        {
            return _business.GenerateSegundaViaBoletoPagSeguro(model);
        }

        public string GenerateSegundaViaBoletoPagSeguroSoap(KeyValuePair<int, string> model)
        {
            return _business.GenerateSegundaViaBoletoPagSeguro(model);
        }

        /// <summary>
        /// Calls GenerateNovaViaBoletoById with the charge id.
        /// </summary>
        public string GenerateNovaViaBoletoByIdJson(int cobrancaId)
        {
            return _business.GenerateNovaViaBoletoById(cobrancaId);
        }

        public string GenerateNovaViaBoletoByIdSoap(int cobrancaId)
        {
            return _business.GenerateNovaViaBoletoById(cobrancaId);
        }

        /// <summary>
        /// The int key and the string value travel together to GenerateNovaViaBoletoPagseguroById.
        /// </summary>
        public string GenerateNovaViaBoletoPagseguroByIdJson(KeyValuePair<int, string> model)
        {
            return _business.GenerateNovaViaBoletoPagseguroById(model);
        }

        public string GenerateNovaViaBoletoPagseguroByIdSoap(KeyValuePair<int, string> model)
        {
            return _business.GenerateNovaViaBoletoPagseguroById(model);
        }

        /// <summary>
        /// This variant has a string key, unlike the int key of the ById variant above, and calls
        /// GenerateNovaViaBoletoPagseguroByToken.
        /// </summary>
        public string GenerateNovaViaBoletoPagseguroByTokenJson(KeyValuePair<string, string> model)
        {
            return _business.GenerateNovaViaBoletoPagseguroByToken(model);
        }

        public string GenerateNovaViaBoletoPagseguroByTokenSoap(KeyValuePair<string, string> model)
        {
            return _business.GenerateNovaViaBoletoPagseguroByToken(model);
        }
        #endregion

        #region Anuidade

        #region Anuidade

        /// <summary>
        /// Calls AddAnuidade with the whole AnuidadeModel.
        /// </summary>
        public string AddAnuidadeJson(AnuidadeModel model)
        {
            return _business.AddAnuidade(model);
        }

        public string AddAnuidadeSoap(AnuidadeModel model)
        {
            return _business.AddAnuidade(model);
        }
      
        /// <summary>
        /// int.TryParse sets anuidadeId to 0 when parsing fails and ignores its bool result here,
        /// so RegenerateAnuidade is always called. For example, "42" or " 42 " gives 42, while
        /// "4.2", "abc" or null give 0.
        /// </summary>
        public string RegenerateAnuidadeJson(string id)
        {
            var anuidadeId = 0;
            int.TryParse(id, out anuidadeId);
            return _business.RegenerateAnuidade(anuidadeId);
        }

        /// <summary>
        /// Parses the id the same way as the Json variant, so an unparsable id likewise reaches
        /// RegenerateAnuidade as 0.
        /// </summary>
        public string RegenerateAnuidadeSoap(string id)
        {
            var anuidadeId = 0;
            int.TryParse(id, out anuidadeId);
            return _business.RegenerateAnuidade(anuidadeId);
        }

        /// <summary>
        /// Calls UpdateAnuidade with the whole AnuidadeModel.
        /// </summary>
        public string UpdateAnuidadeJson(AnuidadeModel model)
        {
            return _business.UpdateAnuidade(model);
        }

        public string UpdateAnuidadeSoap(AnuidadeModel model)
        {
            return _business.UpdateAnuidade(model);
        }
        #endregion

        #region AnuidadeCategoriaPrazo

        /// <summary>
        /// Calls AddAnuidadeCategoriaPrazo. The update below takes AnuidadeCategoriaPrazoModel
        /// instead.
        /// </summary>
        public string AddAnuidadeCategoriaPrazoJson(AnuidadeCategoriaPrazoAddModel model)
        {
            return _business.AddAnuidadeCategoriaPrazo(model);
        }

        public string AddAnuidadeCategoriaPrazoSoap(AnuidadeCategoriaPrazoAddModel model)
        {
            return _business.AddAnuidadeCategoriaPrazo(model);
        }

        /// <summary>
        /// Calls UpdateAnuidadeCategoriaPrazo with the whole model.
        /// </summary>
        public string UpdateAnuidadeCategoriaPrazoJson(AnuidadeCategoriaPrazoModel model)
        {
            return _business.UpdateAnuidadeCategoriaPrazo(model);
        }

        public string UpdateAnuidadeCategoriaPrazoSoap(AnuidadeCategoriaPrazoModel model)
        {
            return _business.UpdateAnuidadeCategoriaPrazo(model);
        }

        /// <summary>
        /// Passes the id sequence to RemoveAnuidadeCategoriaPrazo.
        /// </summary>
        public string RemoveAnuidadeCategoriaPrazoJson(IEnumerable<int> model)
        {
            return _business.RemoveAnuidadeCategoriaPrazo(model);
        }

        public string RemoveAnuidadeCategoriaPrazoSoap(IEnumerable<int> model)
        {
            return _business.RemoveAnuidadeCategoriaPrazo(model);
        }
        #endregion

        #region AnuidadeGerada

        /// <summary>
        /// Two ints are passed by position: anuidadeId first, aplicacaoId second. Both are ints, so
        /// exchanging them would still compile.
        /// </summary>
        public string GenerateAnuidadesEmLoteJson(int anuidadeId, int aplicacaoId)
        {
            return _business.GenerateAnuidadesEmLote(anuidadeId, aplicacaoId);
        }

        public string GenerateAnuidadesEmLoteSoap(int anuidadeId, int aplicacaoId)
        {
            return _business.GenerateAnuidadesEmLote(anuidadeId, aplicacaoId);
        }

        /// <summary>
        /// Returns RetornoProcessoDePagamentoModel, the same result type as SaveNewCobranca and
        /// ProcessPagamento, which lets clients handle all three replies the same way.
        /// </summary>
        public RetornoProcessoDePagamentoModel GenerateAnuidadeUnicaJson(GeraAnuidadeModel model)
        {
            return _business.GenerateAnuidadeUnica(model);
        }

        public RetornoProcessoDePagamentoModel GenerateAnuidadeUnicaSoap(GeraAnuidadeModel model)
        {
            return _business.GenerateAnuidadeUnica(model);
        }
        #endregion

        /// <summary>
        /// Calls GetAnuidadeById with the id exactly as received.
        /// </summary>
        public AnuidadeModel GetAnuidadeByIdJson(int id)
        {
            return _business.GetAnuidadeById(id);
        }

        public AnuidadeModel GetAnuidadeByIdSoap(int id)
        {
            return _business.GetAnuidadeById(id);
        }

        /// <summary>
        /// Unpaged list of every boleto beneficiary returned by GetAllBeneficiarioBoleto.
        /// </summary>
        public List<BeneficiarioBoletoModel> GetAllBeneficiarioBoletoJson()
        {
            return _business.GetAllBeneficiarioBoleto();
        }

        public List<BeneficiarioBoletoModel> GetAllBeneficiarioBoletoSoap()
        {
            return _business.GetAllBeneficiarioBoleto();
        }

        /// <summary>
        /// Unpaged list of every card beneficiary returned by GetAllBeneficiarioCartao.
        /// </summary>
        public List<BeneficiarioCartaoModel> GetAllBeneficiarioCartaoJson()
        {
            return _business.GetAllBeneficiarioCartao();
        }

        public List<BeneficiarioCartaoModel> GetAllBeneficiarioCartaoSoap()
        {
            return _business.GetAllBeneficiarioCartao();
        }

        /// <summary>
        /// The business method is GetBeneficiarioById, without Boleto in its name, although it
        /// returns BeneficiarioBoletoModel.
        /// </summary>
        public BeneficiarioBoletoModel GetBeneficiarioBoletoByIdJson(int beneficiarioBoletoId)
        {
            return _business.GetBeneficiarioById(beneficiarioBoletoId);
        }

        public BeneficiarioBoletoModel GetBeneficiarioBoletoByIdSoap(int beneficiarioBoletoId)
        {
            return _business.GetBeneficiarioById(beneficiarioBoletoId);
        }

        /// <summary>
        /// Calls GetBeneficiarioCartaoById with the id exactly as received.
        /// </summary>
        public BeneficiarioCartaoModel GetBeneficiarioCartaoByIdJson(int beneficiarioCartaoId)
        {
            return _business.GetBeneficiarioCartaoById(beneficiarioCartaoId);
        }

        public BeneficiarioCartaoModel GetBeneficiarioCartaoByIdSoap(int beneficiarioCartaoId)
        {
            return _business.GetBeneficiarioCartaoById(beneficiarioCartaoId);
        }

        /// <summary>
        /// Calls UpdateBeneficiarioBoleto with the whole model.
        /// </summary>
        public string UpdateBeneficiarioBoletoJson(BeneficiarioBoletoModel model)
        {
            return _business.UpdateBeneficiarioBoleto(model);
        }
        
        public string UpdateBeneficiarioBoletoSoap(BeneficiarioBoletoModel model)
        {
            return _business.UpdateBeneficiarioBoleto(model);
        }


        /// <summary>
        /// Calls UpdateBeneficiarioCartao with the whole model.
        /// </summary>
        public string UpdateBeneficiarioCartaoJson(BeneficiarioCartaoModel model)
        {
            return _business.UpdateBeneficiarioCartao(model);
        }

        public string UpdateBeneficiarioCartaoSoap(BeneficiarioCartaoModel model)
        {
            return _business.UpdateBeneficiarioCartao(model);
        }

        /// <summary>
        /// Add and Update for beneficiaries take the same model type. Which operation a payload
        /// triggers is decided only by the endpoint called.
        /// </summary>
        public string AddBeneficiarioBoletoJson(BeneficiarioBoletoModel model)
        {
            return _business.AddBeneficiarioBoleto(model);
        }

        public string AddBeneficiarioBoletoSoap(BeneficiarioBoletoModel model)
        {
            return _business.AddBeneficiarioBoleto(model);
        }

        /// <summary>
        /// Calls AddBeneficiarioCartao with the whole model.
        /// </summary>
        public string AddBeneficiarioCartaoJson(BeneficiarioCartaoModel model)
        {
            return _business.AddBeneficiarioCartao(model);
        }

        public string AddBeneficiarioCartaoSoap(BeneficiarioCartaoModel model)
        {
            return _business.AddBeneficiarioCartao(model);
        }

        /// <summary>
        /// Returns the boleto beneficiaries linked to one anuidade.
        /// </summary>
        public List<BeneficiariosBoletoAnuidadeModel> GetBeneficiariosBoletoByAnuidadeIdJson(int anuidadeId)
        {
            return _business.GetBeneficiariosBoletoByAnuidadeId(anuidadeId);
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetBeneficiariosBoletoByAnuidadeIdSoap(int anuidadeId)
        {
            return _business.GetBeneficiariosBoletoByAnuidadeId(anuidadeId);
        }

        /// <summary>
        /// The Add…Anuidade and Save…Anuidade beneficiary calls, the latter further down, take the
        /// same two ints but call different business methods.
        /// </summary>
        public string AddBeneficiarioBoletoAnuidadeJson(int anuidadeId, int beneficiarioBoletoId)
        {
            return _business.AddBeneficiarioBoletoAnuidade(anuidadeId, beneficiarioBoletoId);
        }

        public string AddBeneficiarioBoletoAnuidadeSoap(int anuidadeId, int beneficiarioBoletoId)
        {
            return _business.AddBeneficiarioBoletoAnuidade(anuidadeId, beneficiarioBoletoId);
        }

        /// <summary>
        /// Forwards the event id and then the beneficiary id to AddBeneficiarioBoletoEvento.
        /// </summary>
        public string AddBeneficiarioBoletoEventoJson(int eventoId, int beneficiarioBoletoId)
        {
            return _business.AddBeneficiarioBoletoEvento(eventoId, beneficiarioBoletoId);
        }

        public string AddBeneficiarioBoletoEventoSoap(int eventoId, int beneficiarioBoletoId)
        {
            return _business.AddBeneficiarioBoletoEvento(eventoId, beneficiarioBoletoId);
        }

        /// <summary>
        /// Returns the card beneficiaries linked to one event.
        /// </summary>
        public List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoIdJson(int eventoId)
        {
            return _business.GetBeneficiarioCartaoEventoByEventoId(eventoId);
        }
       
        public List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoIdSoap(int eventoId)
        {
            return _business.GetBeneficiarioCartaoEventoByEventoId(eventoId);
        }

        /// <summary>
        /// Calls GetListBeneficiariosCartaoByAnuidadeId with the anuidade id.
        /// </summary>
        public List<BeneficiariosCartaoAnuidadeModel> GetListBeneficiariosCartaoByAnuidadeIdJson(int anuidadeId)
        {
            return _business.GetListBeneficiariosCartaoByAnuidadeId(anuidadeId);
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetListBeneficiariosCartaoByAnuidadeIdSoap(int anuidadeId)
        {
            return _business.GetListBeneficiariosCartaoByAnuidadeId(anuidadeId);
        }

        /// <summary>
        /// Forwards the anuidade id and then the card beneficiary id.
        /// </summary>
        public string AddBeneficiarioCartaoAnuidadeJson(int anuidadeId, int beneficiarioCartaoId)
        {
            return _business.AddBeneficiarioCartaoAnuidade(anuidadeId, beneficiarioCartaoId);
        }

        public string AddBeneficiarioCartaoAnuidadeSoap(int anuidadeId, int beneficiarioCartaoId)
        {
            return _business.AddBeneficiarioCartaoAnuidade(anuidadeId, beneficiarioCartaoId);
        }

        /// <summary>
        /// Forwards the event id and then the card beneficiary id.
        /// </summary>
        public string AddBeneficiarioCartaoEventoJson(int eventoId, int beneficiarioCartaoId)
        {
            return _business.AddBeneficiarioCartaoEvento(eventoId, beneficiarioCartaoId);
        }

        public string AddBeneficiarioCartaoEventoSoap(int eventoId, int beneficiarioCartaoId)
        {
            return _business.AddBeneficiarioCartaoEvento(eventoId, beneficiarioCartaoId);
        }

        /// <summary>
        /// Looks up by affiliation number instead of the primary id and returns
        /// BeneficiarioCartaoModel.
        /// </summary>
        public BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacaoJson(int numeroAfiliacao)
        {
            return _business.GetBeneficiarioCartaoByNumeroAfiliacao(numeroAfiliacao);
        }

        public BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacaoSoap(int numeroAfiliacao)
        {
            return _business.GetBeneficiarioCartaoByNumeroAfiliacao(numeroAfiliacao);
        }

        /// <summary>
        /// Calls GetAnuidadeCategoriaPrazoById with the id exactly as received.
        /// </summary>
        public AnuidadeCategoriaPrazoModel GetAnuidadeCategoriaPrazoByIdJson(int id)
        {
            return _business.GetAnuidadeCategoriaPrazoById(id);
        }
  
        public AnuidadeCategoriaPrazoModel GetAnuidadeCategoriaPrazoByIdSoap(int id)
        {
            return _business.GetAnuidadeCategoriaPrazoById(id);
        }

        /// <summary>
        /// The parameters are categoria first, then anuidadeId. This is the reverse of the order a
        /// reader might expect from the method name, and both are ints, so keep the order aligned
        /// with the business signature.
        /// </summary>
        public List<AnuidadeCategoriaPrazoModel> GetListAnuidadeCategoriaPrazoJson(int categoria, int anuidadeId)
        {
            return _business.GetListAnuidadeCategoriaPrazo(categoria, anuidadeId);
        }

        public List<AnuidadeCategoriaPrazoModel> GetListAnuidadeCategoriaPrazoSoap(int categoria, int anuidadeId)
        {
            return _business.GetListAnuidadeCategoriaPrazo(categoria, anuidadeId);
        }

        /// <summary>
        /// Calls GetAnuidadeGeradaById with the id exactly as received.
        /// </summary>
        public AnuidadeGeradaModel GetAnuidadeGeradaByIdJson(int id)
        {
            return _business.GetAnuidadeGeradaById(id);
        }

        public AnuidadeGeradaModel GetAnuidadeGeradaByIdSoap(int id)
        {
            return _business.GetAnuidadeGeradaById(id);
        }

        /// <summary>
        /// Unpaged list of all boleto beneficiary links for anuidades.
        /// </summary>
        public List<BeneficiariosBoletoAnuidadeModel> GetAllBeneficiarioBoletoAnuidadeJson()
        {
            return _business.GetAllBeneficiarioBoletoAnuidade();
        }

        public List<BeneficiariosBoletoAnuidadeModel> GetAllBeneficiarioBoletoAnuidadeSoap()
        {
            return _business.GetAllBeneficiarioBoletoAnuidade();
        }

        /// <summary>
        /// Unpaged list of all card beneficiary links for anuidades.
        /// </summary>
        public List<BeneficiariosCartaoAnuidadeModel> GetAllBeneficiarioCartaoAnuidadeJson()
        {
            return _business.GetAllBeneficiarioCartaoAnuidade();
        }

        public List<BeneficiariosCartaoAnuidadeModel> GetAllBeneficiarioCartaoAnuidadeSoap()
        {
            return _business.GetAllBeneficiarioCartaoAnuidade();
        }
        /// <summary>
        /// Takes no arguments and returns the aggregate BeneficiariosAnuidadeModel.
        /// </summary>
        public BeneficiariosAnuidadeModel GetBeneficiariosAnuidadeJson()
        {
            return _business.GetBeneficiariosAnuidade();
        }

        public BeneficiariosAnuidadeModel GetBeneficiariosAnuidadeSoap()
        {
            return _business.GetBeneficiariosAnuidade();
        }

        /// <summary>
        /// Takes no arguments and returns the aggregate BeneficiariosEventoModel.
        /// </summary>
        public BeneficiariosEventoModel GetBeneficiariosEventoJson()
        {
            return _business.GetBeneficiariosEvento();
        }

        public BeneficiariosEventoModel GetBeneficiariosEventoSoap()
        {
            return _business.GetBeneficiariosEvento();
        }

        /// <summary>
        /// Deletes a single generated anuidade by id. The array form below handles several in one
        /// call.
        /// </summary>
        public string DeleteAnuidadeGeradaJson(int model)
        {
            return _business.DeleteAnuidadeGerada(model);
        }
        
        public string DeleteAnuidadeGeradaSoap(int model)
        {
            return _business.DeleteAnuidadeGerada(model);
        }
        
        /// <summary>
        /// The int array goes straight to DeleteListAnuidadeGerada.
        /// DeleteListAnuidadeGeradaWithPagamento, later in the class, is a separate business call
        /// with the same input.
        /// </summary>
        public string DeleteListAnuidadeGeradaJson(int[] model)
        {
            return _business.DeleteListAnuidadeGerada(model);
        }

        public string DeleteListAnuidadeGeradaSoap(int[] model)
        {
            return _business.DeleteListAnuidadeGerada(model);
        }

        /// <summary>
        /// Paged, filtered listing of generated anuidades.
        /// </summary>
        public ListModel<ListaAnuidadeGeradaModel> GetAllAnuidadeGeradaByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetAllAnuidadeGeradaByFilter(model);
        }

        public ListModel<ListaAnuidadeGeradaModel> GetAllAnuidadeGeradaByFilterSoap(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetAllAnuidadeGeradaByFilter(model);
        }

        /// <summary>
        /// Returns the matching ids as one string, mirroring GetIdsCobrancaByFilter for charges.
        /// </summary>
        public string GetIdsAnuidadeGeradaByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetIdsAnuidadeGeradaByFilter(model);
        }

        public string GetIdsAnuidadeGeradaByFilterSoap(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetIdsAnuidadeGeradaByFilter(model);
        }
        #endregion

        #region Repasses

        /// <summary>
        /// Passes the array of generated-anuidade ids to StartProcessoRepasseAnuidadeGerada.
        /// </summary>
        public string StartProcessoRepasseAnuidadeGeradaJson(int[] model)
        {
            return _business.StartProcessoRepasseAnuidadeGerada(model);
        }

        public string StartProcessoRepasseAnuidadeGeradaSoap(int[] model)
        {
            return _business.StartProcessoRepasseAnuidadeGerada(model);
        }


        /// <summary>
        /// The SOAP counterpart is spelled GetAllAnuidadeGeradToRepasseaByFilterSoap. Both call
        /// GetAllAnuidadeGeradaToRepasseByFilter.
        /// </summary>
        public ListModel<ListRepasseModel> GetAllAnuidadeGeradaToRepasseByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetAllAnuidadeGeradaToRepasseByFilter(model);
        }

        public ListModel<ListRepasseModel> GetAllAnuidadeGeradToRepasseaByFilterSoap(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetAllAnuidadeGeradaToRepasseByFilter(model);
        }

        /// <summary>
        /// Returns the ids matching the repasse filter as one string.
        /// </summary>
        public string GetIdsAnuidadeGeradaToRepasseByFilterJson(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetIdsAnuidadeGeradaToRepasseByFilter(model);
        }
        public string GetIdsAnuidadeGeradaToRepasseByFilterSoap(ListModelWithFilter<AnuidadeGeradaFiltroModel> model)
        {
            return _business.GetIdsAnuidadeGeradaToRepasseByFilter(model);
        }

        /// <summary>
        /// Lists the generated anuidades of one user.
        /// </summary>
        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByUsuarioIdJson(int usuarioId)
        {
            return _business.GetListAnuidadeGeradaByUsuarioId(usuarioId);
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByUsuarioIdSoap(int usuarioId)
        {
            return _business.GetListAnuidadeGeradaByUsuarioId(usuarioId);
        }

        /// <summary>
        /// Lists the generated anuidades of one anuidade definition.
        /// </summary>
        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByAnuidadeIdJson(int anuidadeId)
        {
            return _business.GetListAnuidadeGeradaByAnuidadeId(anuidadeId);
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaByAnuidadeIdSoap(int anuidadeId)
        {
            return _business.GetListAnuidadeGeradaByAnuidadeId(anuidadeId);
        }

        /// <summary>
        /// Takes no arguments. Which items count as pending is decided by the business method.
        /// </summary>
        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaComPendenciaRepasseFebrasgoJson()
        {
            return _business.GetListAnuidadeGeradaComPendenciaRepasseFebrasgo();
        }

        public List<AnuidadeGeradaModel> GetListAnuidadeGeradaComPendenciaRepasseFebrasgoSoap()
        {
            return _business.GetListAnuidadeGeradaComPendenciaRepasseFebrasgo();
        }

        /// <summary>
        /// Maps ~/Arquivos/Anuidade through the current HttpContext. The tilde resolves against the
        /// application root, so the folder is the same whatever URL the call came in on. This
        /// overload differs from the earlier ExportLoteAnuidadesParaExcelJson only in taking no
        /// path argument.
        /// </summary>
        public string ExportLoteAnuidadesParaExcelJson(int anuidadeId)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"~/Arquivos/Anuidade");
            return _business.ExportLoteAnuidadesParaExcel(serverPath, anuidadeId);
        }

        /// <summary>
        /// Maps the same fixed folder as the Json overload above and needs a live HttpContext.
        /// </summary>
        public string ExportarLoteAnuidadesParaExcelSoap(int anuidadeId)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"~/Arquivos/Anuidade");
            return _business.ExportLoteAnuidadesParaExcel(serverPath, anuidadeId);
        }

        /// <summary>
        /// Lists the category deadlines of one anuidade.
        /// </summary>
        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnuidadeIdJson(int anuidadeId)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByAnuidadeId(anuidadeId);
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnuidadeIdSoap(int anuidadeId)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByAnuidadeId(anuidadeId);
        }

        /// <summary>
        /// The int is passed as the year-style key of GetAllAnuidadeCategoriaPrazoByAno. No range
        /// check is made here.
        /// </summary>
        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnoJson(int model)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByAno(model);
        }

        public List<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByAnoSoap(int model)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByAno(model);
        }

        /// <summary>
        /// ListModelWithFilter&lt;int&gt; carries both the paging values and a single int filter.
        /// GetAllAnuidadeCategoriaPrazoByFilter decides what that int selects.
        /// </summary>
        public ListModel<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByFilterJson(ListModelWithFilter<int> model)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByFilter(model);
        }

        public ListModel<AnuidadeCategoriaPrazoModel> GetAllAnuidadeCategoriaPrazoByFilterSoap(ListModelWithFilter<int> model)
        {
            return _business.GetAllAnuidadeCategoriaPrazoByFilter(model);
        }


        /// <summary>
        /// Passes four values, in this order: the physical application root, the Host header of
        /// this request, the fixed relative folder, and the ids. The relative folder literal is
        /// repeated in each of the four repasse methods, so changing it means editing all four.
        /// </summary>
        public string GenerateArquivoFebrasgoXmlJson(IEnumerable<int> model)
        {        
            var folderDoReleativePath = "/Arquivos/RepasseFebrasgo";
            var absolutePath = System.Web.HttpContext.Current.Server.MapPath(@"~/");
            return _business.GenerateArquivoFebrasgoXml(absolutePath,HttpContext.Current.Request.ServerVariables["HTTP_HOST"], folderDoReleativePath, model);
        }

        /// <summary>
        /// Same arguments as the Json variant. Request.ServerVariables comes from the same
        /// HttpContext, so both depend on an ASP.NET context being present.
        /// </summary>
        public string GenerateArquivoFebrasgoXmlSoap(IEnumerable<int> model)
        {
            var folderDoReleativePath = "/Arquivos/RepasseFebrasgo";
            var absolutePath = System.Web.HttpContext.Current.Server.MapPath(@"~/");
            return _business.GenerateArquivoFebrasgoXml(absolutePath, HttpContext.Current.Request.ServerVariables["HTTP_HOST"], folderDoReleativePath, model);
        }


        /// <summary>
        /// Unlike RegenerateAnuidadeJson, this checks the result of TryParse. "15" proceeds with
        /// 15, while "15a", "" or null return an error message at once, without reaching the
        /// business layer or HttpContext.
        /// </summary>
        public string RegenerateRepasseFebrasgoJson(string model)
        {
            int repasseId;

            if (!int.TryParse(model, out repasseId))
            {
                // The error string comes from UMessage.SendMessage with UMessageType.Error, so an
                // invalid id produces a reply in the same message format the business layer
                // returns.
                return Business.Utils.UMessage.SendMessage("O Id do repasse é inválido!", Business.Utils.UMessageType.Error);
            }

            // The folder and root are computed only after the id has parsed, so a rejected request
            // never touches HttpContext.
            var folderDoReleativePath = "/Arquivos/RepasseFebrasgo";
            var absolutePath = System.Web.HttpContext.Current.Server.MapPath(@"~/");
            return _business.RegenerateRepasseFebrasgo(absolutePath, HttpContext.Current.Request.ServerVariables["HTTP_HOST"], folderDoReleativePath, repasseId);
        }

        /// <summary>
        /// Same validation and argument order as the Json variant.
        /// </summary>
        public string RegenerateRepasseFebrasgoSoap(string model)
        {
            int repasseId;

            if (!int.TryParse(model, out repasseId))
            {
                return Business.Utils.UMessage.SendMessage("O Id do repasse é inválido!", Business.Utils.UMessageType.Error);
            }

            var folderDoReleativePath = "/Arquivos/RepasseFebrasgo";
            var absolutePath = System.Web.HttpContext.Current.Server.MapPath(@"~/");
            return _business.RegenerateRepasseFebrasgo(absolutePath, HttpContext.Current.Request.ServerVariables["HTTP_HOST"], folderDoReleativePath, repasseId);
        }

        #endregion

        #region Excel

        /// <summary>
        /// The physical folder comes from mapping ~/Arquivos/. The second argument is the Host
        /// header with "/Arquivos/" appended and no scheme added, so a Host of h:81 gives
        /// "h:81/Arquivos/". If the header is absent, only "/Arquivos/" is passed.
        /// </summary>
        public string GetTableCategoriasExcelJson()
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"~/Arquivos/");
            return _business.GetTableCategoriasExcel(serverPath, HttpContext.Current.Request.ServerVariables["HTTP_HOST"] + "/Arquivos/");
        }

        /// <summary>
        /// Builds the same two values as the Json variant and needs a live HttpContext.
        /// </summary>
        public string GetTableCategoriasExcelSoap()
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"~/Arquivos/");
            return _business.GetTableCategoriasExcel(serverPath, HttpContext.Current.Request.ServerVariables["HTTP_HOST"] + "/Arquivos/");
        }

        #endregion

        #region RepasseSGE

        /// <summary>
        /// Returns a string. The CPF goes to GetUsuarioSGEByCpf unchanged.
        /// </summary>
        public string GetUsuarioSGEByCpfJson(string model)
        {
            return _business.GetUsuarioSGEByCpf(model);
        }
        
        public string GetUsuarioSGEByCpfSoap(string model)
        {
            return _business.GetUsuarioSGEByCpf(model);
        }
        
        /// <summary>
        /// Returns only a bool, with no message for the not-found case.
        /// </summary>
        public bool ExisteLoginJson(string model)
        {
            return _business.ExisteLogin(model);
        }

        public bool ExisteLoginSoap(string model)
        {
            return _business.ExisteLogin(model);
        }
        
        /// <summary>
        /// Calls GetUsuariosSGEBySearch with the term and returns its string result.
        /// </summary>
        public string GetUsuariosSGEBySearchJson(string term)
        {
            return _business.GetUsuariosSGEBySearch(term);
        }

        public string GetUsuariosSGEBySearchSoap(string term)
        {
            return _business.GetUsuariosSGEBySearch(term);
        }

        /// <summary>
        /// Calls GetUsuariosInscritoSGEBySearch, which is separate from the search above.
        /// </summary>
        public string GetUsuariosInscritoSGEBySearchJson(string term)
        {
            return _business.GetUsuariosInscritoSGEBySearch(term);
        }

        public string GetUsuariosInscritoSGEBySearchSoap(string term)
        {
            return _business.GetUsuariosInscritoSGEBySearch(term);
        }

        /// <summary>
        /// The public name carries SGE, while the business method is GetCursosDisponiveisByEvento.
        /// The input type, EventoCredencialModel, is also used by GetCredencialPreInscrito.
        /// </summary>
        public string GetCursosDisponiveisByEventoSGEJson(EventoCredencialModel model)
        {
            return _business.GetCursosDisponiveisByEvento(model);
        }

    
        public string GetCursosDisponiveisByEventoSGESoap(EventoCredencialModel model)
        {
            return _business.GetCursosDisponiveisByEvento(model);
        }

        /// <summary>
        /// AddInscricaoSGE and AddInscricaoCursosSGE take the same InscricaoSGEModel but call
        /// different business methods.
        /// </summary>
        public string AddInscricaoSGEJson(InscricaoSGEModel model)
        {
            return _business.AddInscricaoSGE(model);
        }
      
        public string AddInscricaoSGESoap(InscricaoSGEModel model)
        {
            return _business.AddInscricaoSGE(model);
        }

        /// <summary>
        /// Calls AddInscricaoCursosSGE with the whole model.
        /// </summary>
        public string AddInscricaoCursosSGEJson(InscricaoSGEModel model)
        {
            return _business.AddInscricaoCursosSGE(model);
        }
     
        public string AddInscricaoCursosSGESoap(InscricaoSGEModel model)
        {
            return _business.AddInscricaoCursosSGE(model);
        }

        /// <summary>
        /// Takes no arguments. Everything the batch needs is chosen inside GenerateAnuidadesSGE.
        /// </summary>
        public string GenerateAnuidadesSGEJson()
        {
            return _business.GenerateAnuidadesSGE();
        }
     
        public string GenerateAnuidadesSGESoap()
        {
            return _business.GenerateAnuidadesSGE();
        }

        /// <summary>
        /// Passes the int to GetCodigoInscricaoBySGEId and returns its string result.
        /// </summary>
        public string GetCodigoInscricaoBySGEIdJson(int model)
        {
            return _business.GetCodigoInscricaoBySGEId(model);
        }
    
        public string GetCodigoInscricaoBySGEIdSoap(int model)
        {
            return _business.GetCodigoInscricaoBySGEId(model);
        }

        /// <summary>
        /// Takes no arguments. Which paid inscriptions receive emails is decided by
        /// SendEmailsInscricoesPaga.
        /// </summary>
        public string SendEmailsInscricoesPagaJson()
        {
            return _business.SendEmailsInscricoesPaga();
        }

        public string SendEmailsInscricoesPagaSoap()
        {
            return _business.SendEmailsInscricoesPaga();
        }
        #endregion

        #region InscricaoPresenca

        /// <summary>
        /// Returns only a bool. A failed receipt reaches the client as false with no detail.
        /// </summary>
        public bool ProcessRecebimentoBoletoOuCartaoJson(ProcessarRecebimentoBoletoModel model)
        {
            return _business.ProcessRecebimentoBoletoOuCartao(model);
        }

        public bool ProcessRecebimentoBoletoOuCartaoSoap(ProcessarRecebimentoBoletoModel model)
        {
            return _business.ProcessRecebimentoBoletoOuCartao(model);
        }
        #endregion

        #region Transacao Cartao

        /// <summary>
        /// Calls ProcessaTransacaoCartao with the whole PagamentoCartaoModel and returns its string
        /// reply.
        /// </summary>
        public string ProcessaTransacaoCartaoJson(PagamentoCartaoModel model)
        {
            return _business.ProcessaTransacaoCartao(model);
        }

        public string ProcessaTransacaoCartaoSoap(PagamentoCartaoModel model)
        {
            return _business.ProcessaTransacaoCartao(model);
        }

        #endregion

        #region Presenca

        /// <summary>
        /// UpdateStatusPresenca and UpdatePresencas, later in the class, are separate business
        /// calls. This one takes a bare List&lt;int&gt;.
        /// </summary>
        public string UpdateStatusPresencaJson(List<int> model)
        {
            return _business.UpdateStatusPresenca(model);
        }

        public string UpdateStatusPresencaSoap(List<int> model)
        {
            return _business.UpdateStatusPresenca(model);
        }
        #endregion

        /// <summary>
        /// Lists the category deadlines of one event.
        /// </summary>
        public List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoIdJson(int eventoId)
        {
            return _business.GetListEventoCategoriaPrazoByEventoId(eventoId);
        }

        public List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoIdSoap(int eventoId)
        {
            return _business.GetListEventoCategoriaPrazoByEventoId(eventoId);
        }

        /// <summary>
        /// Returns AssociadosNaoAssociadosModel filtered by event, while
        /// GetListNaoAssociadosAndAssociadosByEvento returns the Evento-specific model type.
        /// </summary>
        public AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoIdJson(int eventoId)
        {
            return _business.GetListEventoAssociadoNaoAssociadoByEventoId(eventoId);
        }

        public AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoIdSoap(int eventoId)
        {
            return _business.GetListEventoAssociadoNaoAssociadoByEventoId(eventoId);
        }

        /// <summary>
        /// The attendance list is given the same physical folder, ~/Arquivos/Anuidade, as the lot
        /// export, so both business calls receive one shared directory.
        /// </summary>
        public string GenerateListaPresencaJson(int eventoId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/Arquivos/Anuidade");
            return _business.GenerateListaPresenca(absolutePath, eventoId);
        }

        /// <summary>
        /// Same fixed folder and HttpContext precondition as the Json variant.
        /// </summary>
        public string GenerateListaPresencaSoap(int eventoId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/Arquivos/Anuidade");
            return _business.GenerateListaPresenca(absolutePath, eventoId);
        }

        /// <summary>
        /// Paged listing of anuidades. GetListAnuidade, further down, is the unpaged form.
        /// </summary>
        public ListModel<AnuidadeModel> GetAllAnuidadeJson(ListModel model)
        {
            return _business.GetAllAnuidade(model);
        }

        public ListModel<AnuidadeModel> GetAllAnuidadeSoap(ListModel model)
        {
            return _business.GetAllAnuidade(model);
        }

        /// <summary>
        /// Takes no arguments and returns GetAnuidadeGeradaFiltroViewModel's result.
        /// </summary>
        public AnuidadeGeradaFiltroViewModel GetAnuidadeGeradaFiltroViewModelJson()
        {
            return _business.GetAnuidadeGeradaFiltroViewModel();
        }

        public AnuidadeGeradaFiltroViewModel GetAnuidadeGeradaFiltroViewModelSoap()
        {
            return _business.GetAnuidadeGeradaFiltroViewModel();
        }

        /// <summary>
        /// Paged listing of RepasseFebrasgoXmlModel records.
        /// </summary>
        public ListModel<RepasseFebrasgoXmlModel> GetAllArquivosFebrasgoJson(ListModel model)
        {
            return _business.GetAllArquivosFebrasgo(model);
        }

        public ListModel<RepasseFebrasgoXmlModel> GetAllArquivosFebrasgoSoap(ListModel model)
        {
            return _business.GetAllArquivosFebrasgo(model);
        }

        #region Imovel.

        /// <summary>
        /// Maps a physical path through HttpContext and passes it as GravaDocumentoResidente's
        /// second argument, the same pattern used by SaveImagemPerfil.
        /// </summary>
        public string GravaDocumentoResidenteJson(GravaDocumentoResidenteModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GravaDocumentoResidente(model, serverPath);
        }

        public string GravaDocumentoResidenteSoap(GravaDocumentoResidenteModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GravaDocumentoResidente(model, serverPath);
        }

        /// <summary>
        /// Returns only a bool for the given user id.
        /// </summary>
        public bool DocumentoAprovadoJson(int usuarioId)
        {
            return _business.DocumentoAprovado(usuarioId);
        }

        public bool DocumentoAprovadoSoap(int usuarioId)
        {
            return _business.DocumentoAprovado(usuarioId);
        }

        /// <summary>
        /// Returns only a bool for the given user id. The meaning of true is set by
        /// ResidenteEnviouDocumento.
        /// </summary>
        public bool ResidenteEnviouDocumentoJson(int usuarioId)
        {
            return _business.ResidenteEnviouDocumento(usuarioId);
        }

        public bool ResidenteEnviouDocumentoSoap(int usuarioId)
        {
            return _business.ResidenteEnviouDocumento(usuarioId);
        }
       
        /// <summary>
        /// Unpacks the model positionally: model.Id becomes the first argument, MotivoReprovacao
        /// the second and UsuarioLogadoId the third. A null model throws here, before the business
        /// call.
        /// </summary>
        public string ValidaArquivoResidenteJson(ValidacaoDocumentoModel model)
        {
            return _business.ValidaArquivoResidente(model.Id, model.MotivoReprovacao, model.UsuarioLogadoId);
        }

        /// <summary>
        /// The SOAP variant takes the three values as separate parameters instead of a
        /// ValidacaoDocumentoModel, so the two bindings have different input shapes for the same
        /// business call.
        /// </summary>
        public string ValidaArquivoResidenteSoap(int usuarioId, string motivoReprovacao, int usuarioLogadoId)
        {
            return _business.ValidaArquivoResidente(usuarioId, motivoReprovacao, usuarioLogadoId);
        }

       


        #endregion

        /// <summary>
        /// Takes no arguments and returns the EstatisticasModel from GetEstatisticas.
        /// </summary>
        public EstatisticasModel GetEstatisticasJson()
        {
            return _business.GetEstatisticas();
        }

        public EstatisticasModel GetEstatisticasSoap()
        {
            return _business.GetEstatisticas();
        }

        #region Converte XML to HTML
        
        /// <summary>
        /// The path comes from the caller and is not mapped or checked here, so whatever string
        /// arrives is what ConvertXmlToHtmlTableByPath receives.
        /// </summary>
        public string ConvertXmlToHtmlTableByPathJson(string path)
        {
            return _business.ConvertXmlToHtmlTableByPath(path);
        }

        public string ConvertXmlToHtmlTableByPathSoap(string path)
        {
            return _business.ConvertXmlToHtmlTableByPath(path);
        }

        /// <summary>
        /// Unlike the ByPath variant, the server supplies the physical application root, and the
        /// client sends only the generated-anuidade id.
        /// </summary>
        public RepasseFebrasgoHtmlModel ConvertXmlToHtmlTableByAnuidadeGeradaIdJson(int anuidadeGeradaId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/");
            return _business.ConvertXmlToHtmlTableByAnuidadeGeradaId(absolutePath, anuidadeGeradaId);
        }

        /// <summary>
        /// Same root mapping as the Json variant, so a live HttpContext is needed.
        /// </summary>
        public RepasseFebrasgoHtmlModel ConvertXmlToHtmlTableByAnuidadeGeradaIdSoap(int anuidadeGeradaId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/");
            return _business.ConvertXmlToHtmlTableByAnuidadeGeradaId(absolutePath, anuidadeGeradaId);
        }

        #endregion
        #region Certificado

        /// <summary>
        /// The SOAP counterpart is named AtualizaStatusImpressaoCertificadoSoap. Both call
        /// UpdateStatusImpressaoCertificado.
        /// </summary>
        public string UpdateStatusImpressaoCertificadoJson(int inscricaoId)
        {
            return _business.UpdateStatusImpressaoCertificado(inscricaoId);
        }

        public string AtualizaStatusImpressaoCertificadoSoap(int inscricaoId)
        {
            return _business.UpdateStatusImpressaoCertificado(inscricaoId);
        }
        /// <summary>
        /// Paged listing of events.
        /// </summary>
        public ListModel<EventoModel> GetAllEventoJson(ListModel model)
        {
            return _business.GetAllEvento(model);
        }

        public ListModel<EventoModel> GetAllEventoSoap(ListModel model)
        {
            return _business.GetAllEvento(model);
        }

        /// <summary>
        /// The event lists below (all, para emissão de certificado, para inscrição, plain) all
        /// return List&lt;EventoModel&gt;. The selection differs only inside their business
        /// methods.
        /// </summary>
        public List<EventoModel> GetListAllEventosJson()
        {
            return _business.GetListAllEventos();
        }

        public List<EventoModel> GetListAllEventosSoap()
        {
            return _business.GetListAllEventos();
        }

        /// <summary>
        /// Unpaged list of anuidades.
        /// </summary>
        public List<AnuidadeModel> GetListAnuidadeJson()
        {
            return _business.GetListAnuidade();
        }

        public List<AnuidadeModel> GetListAnuidadeSoap()
        {
            return _business.GetListAnuidade();
        }

        /// <summary>
        /// Selects events by the login string passed in, with no session identity involved.
        /// </summary>
        public List<EventoModel> GetListEventosParaEmissaoCertificadoJson(string loginUsuario)
        {
            return _business.GetListEventosParaEmissaoCertificado(loginUsuario);
        }

        public List<EventoModel> GetListEventosParaEmissaoCertificadoSoap(string loginUsuario)
        {
            return _business.GetListEventosParaEmissaoCertificado(loginUsuario);
        }

        /// <summary>
        /// Takes no arguments. Which events are open for inscription is decided by
        /// GetListEventosParaInscricao.
        /// </summary>
        public List<EventoModel> GetListEventosParaInscricaoJson()
        {
            return _business.GetListEventosParaInscricao();
        }

        public List<EventoModel> GetListEventosParaInscricaoSoap()
        {
            return _business.GetListEventosParaInscricao();
        }

        /// <summary>
        /// Calls GetListEventos, which is separate from GetListAllEventos above.
        /// </summary>
        public List<EventoModel> GetListEventosJson()
        {
            return _business.GetListEventos();
        }

        public List<EventoModel> GetListEventosSoap()
        {
            return _business.GetListEventos();
        }

        /// <summary>
        /// The login string is forwarded unchanged to GetInscricoesByLoginUsuario.
        /// </summary>
        public List<InscricaoModel> GetInscricoesByLoginUsuarioJson(string model)
        {
            return _business.GetInscricoesByLoginUsuario(model);
        }

        public List<InscricaoModel> GetInscricoesByLoginUsuarioSoap(string model)
        {
            return _business.GetInscricoesByLoginUsuario(model);
        }

        /// <summary>
        /// The defaults for loginUsuario and statusImpressaoCertificado are inserted by the
        /// compiler only for C# callers that omit them. All three values are forwarded in order.
        /// </summary>
        public List<CertificadoModel> GetListCertificadosByListEventoJson(List<int> listaEventoId, string loginUsuario = "", bool statusImpressaoCertificado = false)
        {
            return _business.GetListCertificadosByListEvento(listaEventoId, loginUsuario, statusImpressaoCertificado);
        }

        public List<CertificadoModel> GetListCertificadosByListEventoSoap(List<int> listaEventoId, string loginUsuario = "", bool statusImpressaoCertificado = false)
        {
            return _business.GetListCertificadosByListEvento(listaEventoId, loginUsuario, statusImpressaoCertificado);
        }

        /// <summary>
        /// Same optional-parameter pattern as the list form, with a single event id instead.
        /// </summary>
        public List<CertificadoModel> GetListCertificadosByEventoIdJson(int eventoId, string loginUsuario = "", bool statusImpressaoCertificado = false)
        {
            return _business.GetListCertificadosByEventoId(eventoId, loginUsuario, statusImpressaoCertificado);
        }

        public List<CertificadoModel> GetListCertificadosByEventoIdSoap(int eventoId, string loginUsuario = "", bool statusImpressaoCertificado = false)
        {
            return _business.GetListCertificadosByEventoId(eventoId, loginUsuario, statusImpressaoCertificado);
        }

        #endregion

        #region PontuacaoCNA

        /// <summary>
        /// Lists the inscritos of one event together with their CNA scoring.
        /// </summary>
        public List<EventoPontuacaoCnaModel> GetInscritosEmEventoComPontuacaoCnaJson(int eventoId)
        {
            return _business.GetInscritosEmEventoComPontuacaoCna(eventoId);
        }

        public List<EventoPontuacaoCnaModel> GetInscritosEmEventoComPontuacaoCnaSoap(int eventoId)
        {
            return _business.GetInscritosEmEventoComPontuacaoCna(eventoId);
        }

        /// <summary>
        /// Takes no arguments and returns the events the business layer marks as having CNA
        /// scoring.
        /// </summary>
        public List<EventoModel> GetEventosComPontuacaoCnaJson()
        {
            return _business.GetEventosComPontuacaoCna();
        }

        public List<EventoModel> GetEventosComPontuacaoCnaSoap()
        {
            return _business.GetEventosComPontuacaoCna();
        }

        /// <summary>
        /// Maps ~/Arquivos/InscritosEventoPontuacaoCna, a folder of its own, separate from the
        /// ~/Arquivos/Anuidade folder used by other generated lists.
        /// </summary>
        public string GenerateListInscritosEmEventoComPontuacaoCnaJson(int eventoId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/Arquivos/InscritosEventoPontuacaoCna");
            return _business.GenerateListInscritosEmEventoComPontuacaoCna(absolutePath, eventoId);
        }

        public string GenerateListInscritosEmEventoComPontuacaoCnaSoap(int eventoId)
        {
            var absolutePath = HttpContext.Current.Server.MapPath(@"~/Arquivos/InscritosEventoPontuacaoCna");
            return _business.GenerateListInscritosEmEventoComPontuacaoCna(absolutePath, eventoId);
        }

        #endregion
        #region EventoCategoriaPrazo

        /// <summary>
        /// ListModelWithFilter&lt;int&gt; carries paging plus one int filter, the same pattern as
        /// the anuidade category-deadline listing.
        /// </summary>
        public ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilterJson(ListModelWithFilter<int> model)
        {
            return _business.GetAllEventoCategoriaPrazoByFilter(model);
        }

        public ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilterSoap(ListModelWithFilter<int> model)
        {
            return _business.GetAllEventoCategoriaPrazoByFilter(model);
        }

        /// <summary>
        /// Calls UpdateEventoCategoriaPrazo with the whole model.
        /// </summary>
        public string UpdateEventoCategoriaPrazoJson(EventoCategoriaPrazoModel model)
        {
            return _business.UpdateEventoCategoriaPrazo(model);
        }

        public string UpdateEventoCategoriaPrazoSoap(EventoCategoriaPrazoModel model)
        {
            return _business.UpdateEventoCategoriaPrazo(model);
        }
        #endregion
        #region Beneficiarios

        /// <summary>
        /// The Save…Beneficiarios methods call business methods separate from the Add…Beneficiario
        /// ones above, even though the arguments match.
        /// </summary>
        public string SaveBeneficiariosBoletoAnuidadeJson(int anuidadeId, int beneficiarioBoletoId)
        {
            return _business.SaveBeneficiariosBoletoAnuidade(anuidadeId, beneficiarioBoletoId);
        }

        public string SaveBeneficiariosBoletoAnuidadeSoap(int anuidadeId, int beneficiarioBoletoId)
        {
            return _business.SaveBeneficiariosBoletoAnuidade(anuidadeId, beneficiarioBoletoId);
        }

        /// <summary>
        /// Forwards the event id, then the boleto beneficiary id.
        /// </summary>
        public string SaveBeneficiariosBoletoEventoJson(int eventoId, int beneficiarioBoletoId)
        {
            return _business.SaveBeneficiariosBoletoEvento(eventoId, beneficiarioBoletoId);
        }

        public string SaveBeneficiariosBoletoEventoSoap(int eventoId, int beneficiarioBoletoId)
        {
            return _business.SaveBeneficiariosBoletoEvento(eventoId, beneficiarioBoletoId);
        }


        /// <summary>
        /// Forwards the anuidade id, then the card beneficiary id.
        /// </summary>
        public string SaveBeneficiariosCartaoAnuidadeJson(int anuidadeId, int beneficiarioCartaoId)
        {
            return _business.SaveBeneficiariosCartaoAnuidade(anuidadeId, beneficiarioCartaoId);
        }

        public string SaveBeneficiariosCartaoAnuidadeSoap(int anuidadeId, int beneficiarioCartaoId)
        {
            return _business.SaveBeneficiariosCartaoAnuidade(anuidadeId, beneficiarioCartaoId);
        }
        
        /// <summary>
        /// Forwards the event id, then the card beneficiary id.
        /// </summary>
        public string SaveBeneficiariosCartaoEventoJson(int eventoId, int beneficiarioCartaoId)
        {
            return _business.SaveBeneficiariosCartaoEvento(eventoId, beneficiarioCartaoId);
        }

        public string SaveBeneficiariosCartaoEventoSoap(int eventoId, int beneficiarioCartaoId)
        {
            return _business.SaveBeneficiariosCartaoEvento(eventoId, beneficiarioCartaoId);
        }

        /// <summary>
        /// The second id is a beneficiary-anuidade link id, not a raw beneficiary id. Both are
        /// ints, so passing the wrong one still compiles.
        /// </summary>
        public string SaveBeneficiarioBoletoAnuidadeGeradaStatusJson(int anuidadeGeradaId, int beneficiarioBoletoAnuidadeId)
        {
            return _business.SaveBeneficiarioBoletoAnuidadeGeradaStatus(anuidadeGeradaId, beneficiarioBoletoAnuidadeId);
        }
       
        public string SaveBeneficiarioBoletoAnuidadeGeradaStatusSoap(int anuidadeGeradaId, int beneficiarioBoletoAnuidadeId)
        {
            return _business.SaveBeneficiarioBoletoAnuidadeGeradaStatus(anuidadeGeradaId, beneficiarioBoletoAnuidadeId);
        }

        /// <summary>
        /// Same argument pattern as the boleto variant above, for the card link.
        /// </summary>
        public string SaveBeneficiarioCartaoAnuidadeGeradaStatusJson(int anuidadeGeradaId, int beneficiarioCartaoAnuidadeId)
        {
            return _business.SaveBeneficiarioCartaoAnuidadeGeradaStatus(anuidadeGeradaId, beneficiarioCartaoAnuidadeId);
        }

        public string SaveBeneficiarioCartaoAnuidadeGeradaStatusSoap(int anuidadeGeradaId, int beneficiarioCartaoAnuidadeId)
        {
            return _business.SaveBeneficiarioCartaoAnuidadeGeradaStatus(anuidadeGeradaId, beneficiarioCartaoAnuidadeId);
        }

        /// <summary>
        /// The second argument is a beneficiary-event link id, forwarded after the inscription id.
        /// </summary>
        public string SaveBeneficiarioBoletoInscricaoStatusJson(int inscricaoId, int beneficiarioBoletoEventoId)
        {
            return _business.SaveBeneficiarioBoletoInscricaoStatus(inscricaoId, beneficiarioBoletoEventoId);
        }

        public string SaveBeneficiarioBoletoInscricaoStatusSoap(int inscricaoId, int beneficiarioBoletoEventoId)
        {
            return _business.SaveBeneficiarioBoletoInscricaoStatus(inscricaoId, beneficiarioBoletoEventoId);
        }

        /// <summary>
        /// The card-link counterpart of the inscription status save above.
        /// </summary>
        public string SaveBeneficiarioCartaoInscricaoStatusJson(int inscricaoId, int beneficiarioCartaoEventoId)
        {
            return _business.SaveBeneficiarioCartaoInscricaoStatus(inscricaoId, beneficiarioCartaoEventoId);
        }

        public string SaveBeneficiarioCartaoInscricaoStatusSoap(int inscricaoId, int beneficiarioCartaoEventoId)
        {
            return _business.SaveBeneficiarioCartaoInscricaoStatus(inscricaoId, beneficiarioCartaoEventoId);
        }

        #endregion

        /// <summary>
        /// Returns the CobrancaUpdateModel that UpdateDadosCobranca accepts, so a client can fetch
        /// it, edit it and send it back.
        /// </summary>
        public CobrancaUpdateModel GetCobrancaUpdateJson(int cobrancaId)
        {
            return _business.GetCobrancaUpdate(cobrancaId);
        }

        public CobrancaUpdateModel GetCobrancaUpdateSoap(int cobrancaId)
        {
            return _business.GetCobrancaUpdate(cobrancaId);
        }

        /// <summary>
        /// Returns the billing address of the given user as an EnderecoModel.
        /// </summary>
        public EnderecoModel GetEnderecoDeCobrancaByUsuarioIdJson(int usuarioId)
        {
            return _business.GetEnderecoDeCobrancaByUsuarioId(usuarioId);
        }

        public EnderecoModel GetEnderecoDeCobrancaByUsuarioIdSoap(int usuarioId)
        {
            return _business.GetEnderecoDeCobrancaByUsuarioId(usuarioId);
        }

        /// <summary>
        /// Unpaged list of faculdades. GetAllFaculdades, further down, is the paged form.
        /// </summary>
        public List<FaculdadeModel> GetAllFaculdadeJson()
        {
            return _business.GetAllFaculdade();
        }

        public List<FaculdadeModel> GetAllFaculdadeSoap()
        {
            return _business.GetAllFaculdade();
        }

        /// <summary>
        /// Takes no arguments and returns a UsuarioFiltroModel, the same type GetAllUsers uses as
        /// its filter.
        /// </summary>
        public UsuarioFiltroModel GetUserFilterJson()
        {
            return _business.GetUserFilter();
        }

        public UsuarioFiltroModel GetUserFilterSoap()
        {
            return _business.GetUserFilter();
        }

        /// <summary>
        /// The ids go unchanged to GetUsersByListId.
        /// </summary>
        public List<UsuarioModel> GetUsersByListIdJson(List<int> model)
        {
            return _business.GetUsersByListId(model);
        }

        public List<UsuarioModel> GetUsersByListIdSoap(List<int> model)
        {
            return _business.GetUsersByListId(model);
        }

        /// <summary>
        /// The Guids travel as strings, so parsing and any rejection of malformed values happen in
        /// GetUsersByListGuid.
        /// </summary>
        public List<UsuarioModel> GetUsersByListGuidJson(List<string> model)
        {
            return _business.GetUsersByListGuid(model);
        }

        public List<UsuarioModel> GetUsersByListGuidSoap(List<string> model)
        {
            return _business.GetUsersByListGuid(model);
        }
        
        /// <summary>
        /// The report endpoints that follow each return a string built by their business method
        /// from a typed filter. No file path is computed here, unlike the Excel and list
        /// generators.
        /// </summary>
        public string GetRelMalaDiretaJson(MalaDiretaModel model)
        {
            return _business.GetRelMalaDireta(model);
        }
     
        public string GetRelMalaDiretaSoap(MalaDiretaModel model)
        {
            return _business.GetRelMalaDireta(model);
        }

        /// <summary>
        /// Calls GetRelAdimplentes with the filter model.
        /// </summary>
        public string GetRelAdimplentesJson(RelatorioAdimplentesModel model)
        {
            return _business.GetRelAdimplentes(model);
        }
    
        public string GetRelAdimplentesSoap(RelatorioAdimplentesModel model)
        {
            return _business.GetRelAdimplentes(model);
        }
        
        /// <summary>
        /// Calls GetRelPalestrantes with RelatorioParticipantesModel.
        /// </summary>
        public string GetRelPalestrantesJson(RelatorioParticipantesModel model)
        {
            return _business.GetRelPalestrantes(model);
        }
      
        public string GetRelPalestrantesSoap(RelatorioParticipantesModel model)
        {
            return _business.GetRelPalestrantes(model);
        }

        /// <summary>
        /// Calls GetRelDoacoes with the filter model.
        /// </summary>
        public string GetRelDoacoesJson(RelDoacoesModel model)
        {
            return _business.GetRelDoacoes(model);
        }
    
        public string GetRelDoacoesSoap(RelDoacoesModel model)
        {
            return _business.GetRelDoacoes(model);
        }

        /// <summary>
        /// Calls GetRelCertificados with the filter model.
        /// </summary>
        public string GetRelCertificadosJson(RelatorioCertificadosModel model)
        {
            return _business.GetRelCertificados(model);
        }
     
        public string GetRelCertificadosSoap(RelatorioCertificadosModel model)
        {
            return _business.GetRelCertificados(model);
        }

        /// <summary>
        /// Reuses CupomFiltroModel, the same filter type as the paged GetAllCupom listing.
        /// </summary>
        public string GetRelCuponsJson(CupomFiltroModel model)
        {
            return _business.GetRelCupons(model);
        }
     
        public string GetRelCuponsSoap(CupomFiltroModel model)
        {
            return _business.GetRelCupons(model);
        }

        /// <summary>
        /// RelatorioInscritosModel is shared by the inscritos, acompanhantes and não inscritos
        /// reports, so the same filter payload works for all three.
        /// </summary>
        public string GetRelInscritosJson(RelatorioInscritosModel model)
        {
            return _business.GetRelInscritos(model);
        }
     
        public string GetRelInscritosSoap(RelatorioInscritosModel model)
        {
            return _business.GetRelInscritos(model);
        }

        /// <summary>
        /// Calls GetRelAcompanhantes with the shared filter type.
        /// </summary>
        public string GetRelAcompanhantesJson(RelatorioInscritosModel model)
        {
            return _business.GetRelAcompanhantes(model);
        }

        public string GetRelAcompanhantesSoap(RelatorioInscritosModel model)
        {
            return _business.GetRelAcompanhantes(model);
        }
        /// <summary>
        /// Calls GetRelNaoInscritos with the shared filter type.
        /// </summary>
        public string GetRelNaoInscritosJson(RelatorioInscritosModel model)
        {
            return _business.GetRelNaoInscritos(model);
        }
    
        public string GetRelNaoInscritosSoap(RelatorioInscritosModel model)
        {
            return _business.GetRelNaoInscritos(model);
        }

        /// <summary>
        /// Takes MalaDiretaModel, the same filter type as GetRelMalaDireta.
        /// </summary>
        public string GetRelRepasseFebrasgoJson(MalaDiretaModel model)
        {
            return _business.GetRelRepasseFebrasgo(model);
        }
 
        public string GetRelRepasseFebrasgoSoap(MalaDiretaModel model)
        {
            return _business.GetRelRepasseFebrasgo(model);
        }
        /// <summary>
        /// Calls GetRelControleInscricoes with the filter model.
        /// </summary>
        public string GetRelControleInscricoesJson(RelControleInscricoesModel model)
        {
            return _business.GetRelControleInscricoes(model);
        }
    
        public string GetRelControleInscricoesSoap(RelControleInscricoesModel model)
        {
            return _business.GetRelControleInscricoes(model);
        }

        /// <summary>
        /// Calls GetRelProblemasCadastrais with the filter model.
        /// </summary>
        public string GetRelProblemasCadastraisJson(RelProblemasModel model)
        {
            return _business.GetRelProblemasCadastrais(model);
        }
  
        public string GetRelProblemasCadastraisSoap(RelProblemasModel model)
        {
            return _business.GetRelProblemasCadastrais(model);
        }

        /// <summary>
        /// Calls GetRelFechamentoCaixa with the filter model.
        /// </summary>
        public string GetRelFechamentoCaixaJson(RelatorioFechamentoCaixaModel model)
        {
            return _business.GetRelFechamentoCaixa(model);
        }

        public string GetRelFechamentoCaixaSoap(RelatorioFechamentoCaixaModel model)
        {
            return _business.GetRelFechamentoCaixa(model);
        }

        #region Pagamento

        /// <summary>
        /// Returns the PagamentoModel for one charge id.
        /// </summary>
        public PagamentoModel GetPagamentoByCobrancaIdJson(int cobrancaId)
        {
            return _business.GetPagamentoByCobrancaId(cobrancaId);
        }

        public PagamentoModel GetPagamentoByCobrancaIdSoap(int cobrancaId)
        {
            return _business.GetPagamentoByCobrancaId(cobrancaId);
        }

        #endregion

        #region Faculdade

        /// <summary>
        /// Calls GetFaculdadeById with the id exactly as received.
        /// </summary>
        public FaculdadeModel GetFaculdadeByIdJson(int model)
        {
            return _business.GetFaculdadeById(model);
        }

        public FaculdadeModel GetFaculdadeByIdSoap(int model)
        {
            return _business.GetFaculdadeById(model);
        }

        /// <summary>
        /// Paged listing of faculdades.
        /// </summary>
        public ListModel<FaculdadeModel> GetAllFaculdadesJson(ListModel model)
        {
            return _business.GetAllFaculdades(model);
        }

        public ListModel<FaculdadeModel> GetAllFaculdadesSoap(ListModel model)
        {
            return _business.GetAllFaculdades(model);
        }

        /// <summary>
        /// Calls SaveFaculdade with the whole model.
        /// </summary>
        public string SaveFaculdadeJson(FaculdadeModel model)
        {
            return _business.SaveFaculdade(model);
        }

        public string SaveFaculdadeSoap(FaculdadeModel model)
        {
            return _business.SaveFaculdade(model);
        }


        #endregion

        #region Notificacao
        /// <summary>
        /// Paged, filtered listing of notifications.
        /// </summary>
        public ListModel<NotificacaoModel> GetAllNotificacoesJson(ListModelWithFilter<NotificacaoFiltroModel> model)
        {
            return _business.GetAllNotificacoes(model);
        }

        public ListModel<NotificacaoModel> GetAllNotificacoesSoap(ListModelWithFilter<NotificacaoFiltroModel> model)
        {
            return _business.GetAllNotificacoes(model);
        }

        /// <summary>
        /// The string is forwarded unchanged. How it picks the notifications returned is defined by
        /// GetLastNotificacoes.
        /// </summary>
        public List<NotificacaoModel> GetLastNotificacoesJson(string model)
        {
            return _business.GetLastNotificacoes(model);
        }

        public List<NotificacaoModel> GetLastNotificacoesSoap(string model)
        {
            return _business.GetLastNotificacoes(model);
        }

        /// <summary>
        /// Calls ReadAllNotificacoes with the LerNotificacaoModel.
        /// </summary>
        public string ReadAllNotificacoesJson(LerNotificacaoModel model)
        {
            return _business.ReadAllNotificacoes(model);
        }

        public string ReadAllNotificacoesSoap(LerNotificacaoModel model)
        {
            return _business.ReadAllNotificacoes(model);
        }

        /// <summary>
        /// Deletes one notification by id.
        /// </summary>
        public string DeleteNotificacaoJson(int model)
        {
            return _business.DeleteNotificacao(model);
        }

        public string DeleteNotificacaoSoap(int model)
        {
            return _business.DeleteNotificacao(model);
        }
        #endregion

       
        /// <summary>
        /// Paged listing of inscriptions without a filter.
        /// </summary>
        public ListModel<InscricaoModel> GetAllInscricaoJson(ListModel model)
        {
            return _business.GetAllInscricao(model);
        }

        public ListModel<InscricaoModel> GetAllInscricaoSoap(ListModel model)
        {
            return _business.GetAllInscricao(model);
        }

        #region Cupom

        /// <summary>
        /// Paged listing with a CupomFiltroModel filter. The rows are CupomItemListModel, not
        /// CupomModel.
        /// </summary>
        public ListModel<CupomItemListModel> GetAllCupomJson(ListModelWithFilter<CupomFiltroModel> model)
        {
            return _business.GetAllCupom(model);
        }

        public ListModel<CupomItemListModel> GetAllCupomSoap(ListModelWithFilter<CupomFiltroModel> model)
        {
            return _business.GetAllCupom(model);
        }
     
        /// <summary>
        /// Calls UpdateCupom with the whole CupomModel.
        /// </summary>
        public string UpdateCupomJson(CupomModel model)
        {
            return _business.UpdateCupom(model);
        }

        public string UpdateCupomSoap(CupomModel model)
        {
            return _business.UpdateCupom(model);
        }
        
        /// <summary>
        /// Deletes one coupon by id.
        /// </summary>
        public string DeleteCupomJson(int model)
        {
            return _business.DeleteCupom(model);
        }

        public string DeleteCupomSoap(int model)
        {
            return _business.DeleteCupom(model);
        }

        /// <summary>
        /// Returns Data.Entities.Usuario objects rather than a model type, so the entity's own
        /// shape is what gets serialized to clients.
        /// </summary>
        public List<Usuario> GetUsuariosCupomJson(int idCupom)
        {
            return _business.GetUsuariosCupom(idCupom);
        }

        public List<Usuario> GetUsuariosCupomSoap(int idCupom)
        {
            return _business.GetUsuariosCupom(idCupom);
        }

        #endregion
        /// <summary>
        /// Calls GetEstatisticasByEvento with the filter model.
        /// </summary>
        public EstatisticasEventoModel GetEstatisticasByEventoJson(EstatisticasFilterModel model)
        {
            return _business.GetEstatisticasByEvento(model);
        }

        public EstatisticasEventoModel GetEstatisticasByEventoSoap(EstatisticasFilterModel model)
        {
            return _business.GetEstatisticasByEvento(model);
        }

        /// <summary>
        /// The public name mentions Anuidades and Evento, while the business call is
        /// GetEstatisticasByAnuidade and returns EstatisticasAnuidadeModel.
        /// </summary>
        public EstatisticasAnuidadeModel GetEstatisticasAnuidadesByEventoJson(EstatisticasFilterModel model)
        {
            return _business.GetEstatisticasByAnuidade(model);
        }

        public EstatisticasAnuidadeModel GetEstatisticasAnuidadesByEventoSoap(EstatisticasFilterModel model)
        {
            return _business.GetEstatisticasByAnuidade(model);
        }

        #region APC
        /// <summary>
        /// Lists the paid events of one user id.
        /// </summary>
        public List<EventoModel> GetEventosPagosByUsuarioIdJson(int idUsuario)
        {
            return _business.GetEventosPagosByUsuarioId(idUsuario);
        }

        public List<EventoModel> GetEventosPagosByUsuarioIdSoap(int idUsuario)
        {
            return _business.GetEventosPagosByUsuarioId(idUsuario);
        }

        /// <summary>
        /// Forwards EventoCredencialModel to GetCredencialPreInscrito and returns a string.
        /// </summary>
        public string GetCredencialPreInscritoJson(EventoCredencialModel model)
        {
            return _business.GetCredencialPreInscrito(model);
        }

        public string GetCredencialPreInscritoSoap(EventoCredencialModel model)
        {
            return _business.GetCredencialPreInscrito(model);
        }

        /// <summary>
        /// Takes EventoUsuarioModel, the same input type as GetInscricaoByUsuarioAndEvento.
        /// </summary>
        public string GetCredencialEmCasaJson(EventoUsuarioModel model)
        {
            return _business.GetCredencialEmCasa(model);
        }

        public string GetCredencialEmCasaSoap(EventoUsuarioModel model)
        {
            return _business.GetCredencialEmCasa(model);
        }

        /// <summary>
        /// A separate login path from LoginJson. Both take LoginModel, but they call different
        /// business methods.
        /// </summary>
        public string LoginAPCJson(LoginModel model)
        {
            return _business.LoginAPC(model);
        }

        public string LoginAPCSoap(LoginModel model)
        {
            return _business.LoginAPC(model);
        }

        /// <summary>
        /// Returns a string rather than UsuarioModel.
        /// </summary>
        public string GetUsuarioForApcByIdJson(int model)
        {
            return _business.GetUsuarioForApcById(model);
        }

        public string GetUsuarioForApcByIdSoap(int model)
        {
            return _business.GetUsuarioForApcById(model);
        }

        /// <summary>
        /// Returns the public information as a string, for one user id.
        /// </summary>
        public string GetUsuarioInformacoesPublicasJson(int model)
        {
            return _business.GetUsuarioInformacoesPublicas(model);
        }

        public string GetUsuarioInformacoesPublicasSoap(int model)
        {
            return _business.GetUsuarioInformacoesPublicas(model);
        }

        /// <summary>
        /// UpdatePermissaoCalendario and SaveDeviceData share UsuarioMobileModel. Which fields
        /// matter is decided by each business method.
        /// </summary>
        public string UpdatePermissaoCalendarioJson(UsuarioMobileModel model)
        {
            return _business.UpdatePermissaoCalendario(model);
        }

        public string UpdatePermissaoCalendarioSoap(UsuarioMobileModel model)
        {
            return _business.UpdatePermissaoCalendario(model);
        }

        /// <summary>
        /// Calls SaveDeviceData with the same model type as the calendar permission update.
        /// </summary>
        public string SaveDeviceDataJson(UsuarioMobileModel model)
        {
            return _business.SaveDeviceData(model);
        }

        public string SaveDeviceDataSoap(UsuarioMobileModel model)
        {
            return _business.SaveDeviceData(model);
        }

        /// <summary>
        /// Calls SendPushNotification with the whole model.
        /// </summary>
        public string SendPushNotificationJson(SendPushNotificationModel model)
        {
            return _business.SendPushNotification(model);
        }

        public string SendPushNotificationSoap(SendPushNotificationModel model)
        {
            return _business.SendPushNotification(model);
        }

        /// <summary>
        /// UpdateUsuarioGeral and UpdateUsuarioSocial both take ApcUsuarioModel and differ only in
        /// the business call.
        /// </summary>
        public string UpdateUsuarioGeralJson(ApcUsuarioModel model)
        {
            return _business.UpdateUsuarioGeral(model);
        }

        public string UpdateUsuarioGeralSoap(ApcUsuarioModel model)
        {
            return _business.UpdateUsuarioGeral(model);
        }

        /// <summary>
        /// Calls UpdateUsuarioSocial with the whole ApcUsuarioModel.
        /// </summary>
        public string UpdateUsuarioSocialJson(ApcUsuarioModel model)
        {
            return _business.UpdateUsuarioSocial(model);
        }

        public string UpdateUsuarioSocialSoap(ApcUsuarioModel model)
        {
            return _business.UpdateUsuarioSocial(model);
        }
        #endregion
        
        #region Recibo
        /// <summary>
        /// GenerateRecibo and GenerateRecibos take the same ReciboModel but call separate business
        /// methods.
        /// </summary>
        public string GenerateReciboJson(ReciboModel model)
        {
            return _business.GenerateRecibo(model);
        }

        public string GenerateReciboSoap(ReciboModel model)
        {
            return _business.GenerateRecibo(model);
        }

        /// <summary>
        /// Calls GenerateRecibos, the plural variant, with the same model.
        /// </summary>
        public string GenerateRecibosJson(ReciboModel model)
        {
            return _business.GenerateRecibos(model);
        }

        public string GenerateRecibosSoap(ReciboModel model)
        {
            return _business.GenerateRecibos(model);
        }

        /// <summary>
        /// Maps a physical path through HttpContext and hands it to UploadInscritos with the model.
        /// </summary>
        public string UploadInscritosJson(UploadInscritosModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadInscritos(model,serverPath);
        }

        public string UploadInscritosSoap(UploadInscritosModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadInscritos(model, serverPath);
        }

        /// <summary>
        /// Same path pattern as the inscritos upload, for presences.
        /// </summary>
        public string UploadPresencasJson(UploadPresencasModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadPresencas(model, serverPath);
        }

        public string UploadPresencasSoap(UploadPresencasModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadPresencas(model, serverPath);
        }

        /// <summary>
        /// The certificate business call receives a physical path, so this needs a live HttpContext
        /// like the other path-mapping operations.
        /// </summary>
        public string GetCertificadoJson(CertificadoModel model)
        {
            string serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GetCertificado(model, serverPath);
        }

        public string GetCertificadoSoap(CertificadoModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GetCertificado(model, serverPath);
        }

        /// <summary>
        /// Same path mapping, for the work certificate.
        /// </summary>
        public string GetCertificadoTrabalhoJson(CertificadoTrabalhoModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GetCertificadoTrabalho(model, serverPath);
        }

        public string GetCertificadoTrabalhoSoap(CertificadoTrabalhoModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath("");
            return _business.GetCertificadoTrabalho(model, serverPath);
        }

        /// <summary>
        /// Calls EditTrabalho with the whole TrabalhoModel.
        /// </summary>
        public string EditTrabalhoJson(TrabalhoModel model)
        {
            return _business.EditTrabalho(model);
        }

        public string EditTrabalhoSoap(TrabalhoModel model)
        {
            return _business.EditTrabalho(model);
        }
        #endregion

        #region Congresso
        /// <summary>
        /// Takes no arguments and returns the event list from GetAllCongressos.
        /// </summary>
        public List<EventoModel> GetAllCongressosJson()
        {
            return _business.GetAllCongressos();
        }

        public List<EventoModel> GetAllCongressosSoap()
        {
            return _business.GetAllCongressos();
        }

        /// <summary>
        /// Takes no arguments and returns the event list from GetAllEventsWithClasses.
        /// </summary>
        public List<EventoModel> GetAllEventsWithClassesJson()
        {
            return _business.GetAllEventsWithClasses();
        }

        public List<EventoModel> GetAllEventsWithClassesSoap()
        {
            return _business.GetAllEventsWithClasses();
        }
        #endregion

        #region InscricaoCongressoLiberado
        /// <summary>
        /// The logins go as a List&lt;string&gt; to GetInscricoesForCongressoLiberadoByLogins.
        /// </summary>
        public List<InscricaoModel> GetInscricoesForCongressoLiberadoByLoginsJson(List<string> model)
        {
            return _business.GetInscricoesForCongressoLiberadoByLogins(model);
        }

        public List<InscricaoModel> GetInscricoesForCongressoLiberadoByLoginsSoap(List<string> model)
        {
            return _business.GetInscricoesForCongressoLiberadoByLogins(model);
        }

        /// <summary>
        /// The parameter is a string even though the business method's name says UsuarioId, so any
        /// numeric parsing happens there.
        /// </summary>
        public InscricaoLiberadaModel GetCongressoLiberadoByUsuarioIdJson(string model)
        {
            return _business.GetCongressoLiberadoByUsuarioId(model);
        }

        public InscricaoLiberadaModel GetCongressoLiberadoByUsuarioIdSoap(string model)
        {
            return _business.GetCongressoLiberadoByUsuarioId(model);
        }

        /// <summary>
        /// Takes no arguments and returns a single EventoModel from GetCongressoLiberado.
        /// </summary>
        public EventoModel GetCongressoLiberadoJson()
        {
            return _business.GetCongressoLiberado();
        }

        public EventoModel GetCongressoLiberadoSoap()
        {
            return _business.GetCongressoLiberado();
        }
        #endregion
        
        /// <summary>
        /// Calls SaveResidencia with the whole InstituicaoResidenciaModel.
        /// </summary>
        public string SaveResidenciaJson(InstituicaoResidenciaModel model)
        {
            return _business.SaveResidencia(model);
        }

        public string SaveResidenciaSoap(InstituicaoResidenciaModel model)
        {
            return _business.SaveResidencia(model);
        }

        /// <summary>
        /// Passes the user id to SetAtualizado.
        /// </summary>
        public string SetAtualizadoJson(int idUsuario)
        {
            return _business.SetAtualizado(idUsuario);
        }

        public string SetAtualizadoSoap(int idUsuario)
        {
            return _business.SetAtualizado(idUsuario);
        }

        /// <summary>
        /// The identifier arrives as a string, like RemoveCobranca, and is forwarded unparsed.
        /// </summary>
        public string DeleteCobrancaWithPagamentoJson(string model)
        {
            return _business.DeleteCobrancaWithPagamento(model);
        }

        public string DeleteCobrancaWithPagamentoSoap(string model)
        {
            return _business.DeleteCobrancaWithPagamento(model);
        }

        /// <summary>
        /// The WithPagamento variant of DeleteListAnuidadeGerada, with the same int array input.
        /// </summary>
        public string DeleteListAnuidadeGeradaWithPagamentoJson(int[] model)
        {
            return _business.DeleteListAnuidadeGeradaWithPagamento(model);
        }
    
        public string DeleteListAnuidadeGeradaWithPagamentoSoap(int[] model)
        {
            return _business.DeleteListAnuidadeGeradaWithPagamento(model);
        }

        /// <summary>
        /// The WithPagamento counterpart of RemoveInscricao, taking the same id type.
        /// </summary>
        public string DeleteInscricaoWithPagamentoJson(int model)
        {
            return _business.DeleteInscricaoWithPagamento(model);
        }

        public string DeleteInscricaoWithPagamentoSoap(int model)
        {
            return _business.DeleteInscricaoWithPagamento(model);
        }

        /// <summary>
        /// Passes the user id to DeleteUsuario.
        /// </summary>
        public string DeleteUsuarioJson(int usuarioId)
        {
            return _business.DeleteUsuario(usuarioId);
        }

        public string DeleteUsuarioSoap(int usuarioId)
        {
            return _business.DeleteUsuario(usuarioId);
        }

        /// <summary>
        /// The input type is spelled GelLastLoteCupomModel and the output is LastLoteCupomModel.
        /// </summary>
        public LastLoteCupomModel GetLastLoteCupomJson(GelLastLoteCupomModel model)
        {
            return _business.GetLastLoteCupom(model);
        }

        public LastLoteCupomModel GetLastLoteCupomSoap(GelLastLoteCupomModel model)
        {
            return _business.GetLastLoteCupom(model);
        }

        #region Adequecao

        /// <summary>
        /// Takes no arguments. The set of users processed is chosen inside
        /// AtualizaEnderecoUsuarios.
        /// </summary>
        public string AtualizaEnderecoUsuariosJson()
        {
            return _business.AtualizaEnderecoUsuarios();
        }

        public string AtualizaEnderecoUsuariosSoap()
        {
            return _business.AtualizaEnderecoUsuarios();
        }

        #endregion

        #region AcaoSocial

        /// <summary>
        /// Resolves a user from an inscription id and returns the full UsuarioModel.
        /// </summary>
        public UsuarioModel GetUsuarioByInscricaoIdJson(int model)
        {
            return _business.GetUsuarioByInscricaoId(model);
        }

        public UsuarioModel GetUsuarioByInscricaoIdSoap(int model)
        {
            return _business.GetUsuarioByInscricaoId(model);
        }

        /// <summary>
        /// Same lookup key as the method above, but it returns the smaller
        /// UsuarioDadosMinimosModel.
        /// </summary>
        public UsuarioDadosMinimosModel GetUsuarioDadosMinimosByInscricaoIdJson(int model)
        {
            return _business.GetUsuarioDadosMinimosByInscricaoId(model);
        }
        
        public UsuarioDadosMinimosModel GetUsuarioDadosMinimosByInscricaoIdSoap(int model)
        {
            return _business.GetUsuarioDadosMinimosByInscricaoId(model);
        }

        /// <summary>
        /// If UrlPath is missing, AppSettings returns null, and C# concatenation treats null as
        /// empty, so path becomes only the fixed suffix beginning with "/Arquivos/Caderno/". The
        /// file name is a fixed literal, so pointing to another document means changing this code
        /// in both bindings.
        /// </summary>
        public string SaveProtocoloCadernoJson(ProtocoloCadernoModel model)
        {
            var UrlPath = ConfigurationManager.AppSettings["UrlPath"];
            var path = UrlPath + @"/Arquivos/Caderno/Garnezo_Congr2015_CadernoComerc-0310B.pdf";
            return _business.SaveProtocoloCaderno(model, path);
        }
       
        /// <summary>
        /// Builds the same path from the same setting and literal as the Json variant.
        /// </summary>
        public string SaveProtocoloCadernoSoap(ProtocoloCadernoModel model)
        {
            var UrlPath = ConfigurationManager.AppSettings["UrlPath"];
            var path = UrlPath + @"/Arquivos/Caderno/Garnezo_Congr2015_CadernoComerc-0310B.pdf";
            return _business.SaveProtocoloCaderno(model, path);
        }

        /// <summary>
        /// The CNPJ string is forwarded unchanged.
        /// </summary>
        public string GetEmpresaCadernoByCnpjJson(string model)
        {
            return _business.GetEmpresaCadernoByCnpj(model);
        }

        public string GetEmpresaCadernoByCnpjSoap(string model)
        {
            return _business.GetEmpresaCadernoByCnpj(model);
        }
        
        /// <summary>
        /// The model type is fully qualified under SgunModels.Models.AcaoSocial, which keeps it
        /// apart from any same-named type in the imported namespaces.
        /// </summary>
        public string SaveDoacaoJson(SgunModels.Models.AcaoSocial.DoacaoModel model)
        {
            return _business.SaveDoacao(model);
        }

        public string SaveDoacaoSoap(SgunModels.Models.AcaoSocial.DoacaoModel model)
        {
            return _business.SaveDoacao(model);
        }


        /// <summary>
        /// Calls SaveDoacaoLaboratorio with DoacaoLaboratorioModel.
        /// </summary>
        public string SaveDoacaoLaboratorioJson(DoacaoLaboratorioModel model)
        {
            return _business.SaveDoacaoLaboratorio(model);
        }

        public string SaveDoacaoLaboratorioSoap(DoacaoLaboratorioModel model)
        {
            return _business.SaveDoacaoLaboratorio(model);
        }

        #endregion

        /// <summary>
        /// Calls UpdatePresencas with UpdatePresencaModel. It is separate from
        /// UpdateStatusPresenca.
        /// </summary>
        public string UpdatePresencasJson(UpdatePresencaModel model)
        {
            return _business.UpdatePresencas(model);
        }

        public string UpdatePresencasSoap(UpdatePresencaModel model)
        {
            return _business.UpdatePresencas(model);
        }

        /// <summary>
        /// The SOAP counterpart is spelled AtualizarAgregadossSoap. Both call AtualizarAgregados
        /// with no arguments.
        /// </summary>
        public string AtualizarAgregadosJson()
        {
            return _business.AtualizarAgregados();
        }

        public string AtualizarAgregadossSoap()
        {
            return _business.AtualizarAgregados();
        }

        /// <summary>
        /// Takes no arguments. Which categories change is decided by AtualizarCategoriasAnual.
        /// </summary>
        public string AtualizarCategoriasAnualJson()
        {
            return _business.AtualizarCategoriasAnual();
        }

        public string AtualizarCategoriasAnualSoap()
        {
            return _business.AtualizarCategoriasAnual();
        }

        /// <summary>
        /// The business method name is spelled ConfirmarPresenaByInscricaoId, without the c, and
        /// that is the name to search for.
        /// </summary>
        public string ConfirmarPresenaByInscricaoIdJson(int model)
        {
            return _business.ConfirmarPresenaByInscricaoId(model);
        }

        public string ConfirmarPresenaByInscricaoIdSoap(int model)
        {
            return _business.ConfirmarPresenaByInscricaoId(model);
        }

        /// <summary>
        /// The list form of the confirmation above, forwarded as a List&lt;int&gt;.
        /// </summary>
        public string ConfirmarPresenaByListInscricaoIdJson(List<int> model)
        {
            return _business.ConfirmarPresenaByListInscricaoId(model);
        }

        public string ConfirmarPresenaByListInscricaoIdSoap(List<int> model)
        {
            return _business.ConfirmarPresenaByListInscricaoId(model);
        }

        /// <summary>
        /// Returns only a bool for the given user id.
        /// </summary>
        public bool IsSocioJson(int model)
        {
            return _business.IsSocio(model);
        }

        public bool IsSocioSoap(int model)
        {
            return _business.IsSocio(model);
        }

        /// <summary>
        /// Returns only a bool for the given user id.
        /// </summary>
        public bool IsAdimplenteJson(int model)
        {
            return _business.IsAdimplente(model);
        }

        public bool IsAdimplenteSoap(int model)
        {
            return _business.IsAdimplente(model);
        }

        /// <summary>
        /// The user and the event travel together in UsuarioAndEventoModel, and the category
        /// deadline chosen for them is returned.
        /// </summary>
        public EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEventoJson(UsuarioAndEventoModel model)
        {
            return _business.GetCategoriaInscricaoToUsuarioInEvento(model);
        }

        public EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEventoSoap(UsuarioAndEventoModel model)
        {
            return _business.GetCategoriaInscricaoToUsuarioInEvento(model);
        }

        /// <summary>
        /// Returns UsuarioStatusModel for one user id.
        /// </summary>
        public UsuarioStatusModel GetStatusUsuarioJson(int model)
        {
            return _business.GetStatusUsuario(model);
        }

        public UsuarioStatusModel GetStatusUsuarioSoap(int model)
        {
            return _business.GetStatusUsuario(model);
        }

        /// <summary>
        /// UpdateSocial and UpdateLattes take the same UpdateSocialModel. Which of its fields each
        /// one reads is decided in the business layer.
        /// </summary>
        public string UpdateSocialJson(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return _business.UpdateSocial(model);
        }

        public string UpdateSocialSoap(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return _business.UpdateSocial(model);
        }

        /// <summary>
        /// Calls UpdateLattes with the shared model type.
        /// </summary>
        public string UpdateLattesJson(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return _business.UpdateLattes(model);
        }

        public string UpdateLattesSoap(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return _business.UpdateLattes(model);
        }

        /// <summary>
        /// Returns the business layer's string result for one user id.
        /// </summary>
        public string GetPorcentagemPerfilUsuarioJson(int model)
        {
            return _business.GetPorcentagemPerfilUsuario(model);
        }

        public string GetPorcentagemPerfilUsuarioSoap(int model)
        {
            return _business.GetPorcentagemPerfilUsuario(model);
        }

        #region PEC
        /// <summary>
        /// LoginPEC and LoginPECWithCupom take the same LoginModel and call separate business
        /// methods.
        /// </summary>
        public string LoginPECJson(LoginModel model)
        {
            return _business.LoginPEC(model);
        }

        public string LoginPECSoap(LoginModel model)
        {
            return _business.LoginPEC(model);
        }

        /// <summary>
        /// Calls LoginPECWithCupom with the whole model.
        /// </summary>
        public string LoginPECWithCupomJson(LoginModel model)
        {
            return _business.LoginPECWithCupom(model);
        }

        public string LoginPECWithCupomSoap(LoginModel model)
        {
            return _business.LoginPECWithCupom(model);
        }

        /// <summary>
        /// Calls AddUserPEC with NovoUsuarioPECModel.
        /// </summary>
        public string AddUserPECJson(NovoUsuarioPECModel model)
        {
            return _business.AddUserPEC(model);
        }

        public string AddUserPECSoap(NovoUsuarioPECModel model)
        {
            return _business.AddUserPEC(model);
        }

        /// <summary>
        /// Maps a physical path through HttpContext for UploadCategoriaPEC, the same pattern as the
        /// other upload operations.
        /// </summary>
        public string UploadCategoriaPECJson(UploadCategoriaModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadCategoriaPEC(model, serverPath);
        }

        public string UploadCategoriaPECSoap(UploadCategoriaModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath("");
            return _business.UploadCategoriaPEC(model, serverPath);
        }
        #endregion

        #region Receber Crachá

            /// <summary>
            /// Takes ReceberCrachaEmCasaModel and returns a string.
            /// ReceberCrachaEmCasaForInscricaoIdJson takes ReceberCrachaModel and returns a bool.
            /// </summary>
            public string ReceberCrachaEmCasaJson(ReceberCrachaEmCasaModel model)
            {
                return _business.ReceberCrachaEmCasa(model);
            }

            public string ReceberCrachaEmCasaSoap(ReceberCrachaEmCasaModel model)
            {
               
                return _business.ReceberCrachaEmCasa(model);
            }
        #endregion

        #region NecessidadeEspecial

            /// <summary>
            /// Forwards AlterarNecessidadeSpecialModel to ChangeInscNecessidadeEspecial.
            /// </summary>
            public string ChangeInscNecessidadeEspecialJson(AlterarNecessidadeSpecialModel model)
            {
                return _business.ChangeInscNecessidadeEspecial(model);
            }
        #endregion
        /// <summary>
        /// Unlike the string-returning login operations, this returns the UsuarioModel itself.
        /// </summary>
        public UsuarioModel LoginGarnezoSiteJson(LoginModel model)
        {
            return _business.LoginGarnezoSite(model);
        }

        public UsuarioModel LoginGarnezoSiteSoap(LoginModel model)
        {
            return _business.LoginGarnezoSite(model);
        }

        #region Estatisticas

        /// <summary>
        /// The string is forwarded unchanged to GetEstatisticasByUser.
        /// </summary>
        public UsuarioEstatisticasModel GetEstatisticasByUserJson(string model)
        {
            return _business.GetEstatisticasByUser(model);
        }

        public UsuarioEstatisticasModel GetEstatisticasByUserSoap(string model)
        {
            return _business.GetEstatisticasByUser(model);
        }

        #endregion

        #region ModeloCertificado

        /// <summary>
        /// The local is named url, but it holds a physical path from MapPath, which is passed as
        /// UpdateModeloCertificado's second argument.
        /// </summary>
        public string UpdateModeloCertificadoJson(UpdateModeloCertificadoModel model)
        {
            var url = HttpContext.Current.Server.MapPath("");
            return _business.UpdateModeloCertificado(model, url);
        }

        public string UpdateModeloCertificadoSoap(UpdateModeloCertificadoModel model)
        {
            var url = HttpContext.Current.Server.MapPath("");
            return _business.UpdateModeloCertificado(model, url);
        }
        #endregion


        /// <summary>
        /// Calls UpdateCargoUsuario with the whole CargoUsuarioModel.
        /// </summary>
        public string UpdateCargoUsuarioJson(CargoUsuarioModel model)
        {
            return _business.UpdateCargoUsuario(model);
        }

        public string UpdateCargoUsuarioSoap(CargoUsuarioModel model)
        {
            return _business.UpdateCargoUsuario(model);
        }

        /// <summary>
        /// Takes no arguments and returns the list from GetCargos.
        /// </summary>
        public List<CargoModel> GetCargosJson()
        {
            return _business.GetCargos();
        }

        public List<CargoModel> GetCargosSoap()
        {
            return _business.GetCargos();
        }

        /// <summary>
        /// Takes no arguments and returns the list from GetUsuariosCargo.
        /// </summary>
        public List<UsuarioCargoModel> GetUsuariosCargoJson()
        {
            return _business.GetUsuariosCargo();
        }

        public List<UsuarioCargoModel> GetUsuariosCargoSoap()
        {
            return _business.GetUsuariosCargo();
        }
       
        #region Credito

        /// <summary>
        /// ListModelWithFilter&lt;int&gt; carries paging plus an int filter to
        /// GetCreditosUtilizadosByUser.
        /// </summary>
        public ListModel<UsuarioCreditoUtilizadoModel> GetCreditosUtilizadosByUserJson(ListModelWithFilter<int> model)
        {
            return _business.GetCreditosUtilizadosByUser(model);
        }

        public ListModel<UsuarioCreditoUtilizadoModel> GetCreditosUtilizadosByUserSoap(ListModelWithFilter<int> model)
        {
            return _business.GetCreditosUtilizadosByUser(model);
        }

        /// <summary>
        /// Returns the available credit model for one user id.
        /// </summary>
        public UsuarioCreditoDisponivelModel GetCreditoDisponivelByUserJson(int model)
        {
            return _business.GetCreditoDisponivelByUser(model);
        }

        public UsuarioCreditoDisponivelModel GetCreditoDisponivelByUserSoap(int model)
        {
            return _business.GetCreditoDisponivelByUser(model);
        }

        /// <summary>
        /// The same model type is input and output, so values filled in come back only in the
        /// returned instance.
        /// </summary>
        public CobrancaUsuarioModel GetDadosCobrancaByIdJson(CobrancaUsuarioModel model)
        {
            return _business.GetDadosCobrancaById(model);
        }

        public CobrancaUsuarioModel GetDadosCobrancaByIdSoap(CobrancaUsuarioModel model)
        {
            return _business.GetDadosCobrancaById(model);
        }

        /// <summary>
        /// Calls BaixaManualDeCredito with the whole CreditoBaixaManual.
        /// </summary>
        public string BaixaManualDeCreditoJson(CreditoBaixaManual model)
        {
            return _business.BaixaManualDeCredito(model);
        }

        public string BaixaManualDeCreditoSoap(CreditoBaixaManual model)
        {
            return _business.BaixaManualDeCredito(model);
        }

        /// <summary>
        /// The public names add a second Credito, while the business call is ZerarCreditos.
        /// </summary>
        public string ZerarCreditosCreditoJson(ZerarCreditosModel model)
        {
            return _business.ZerarCreditos(model);
        }

        public string ZerarCreditosCreditoSoap(ZerarCreditosModel model)
        {
            return _business.ZerarCreditos(model);
        }

        #endregion

        #region Paises

        /// <summary>
        /// Returns a plain List&lt;string&gt; with no model wrapper.
        /// </summary>
        public List<string> GetPaisesJson()
        {
            return _business.GetPaises();
        }


        public List<string> GetPaisesSoap()
        {
            return _business.GetPaises();
        }

        #endregion

        #region ProdutosBrinde
        /// <summary>
        /// Calls GetListProdutoEvento and returns its list.
        /// </summary>
        public List<ProdutoBrindeModel> GetListProdutoEventoJson()
        {
            return _business.GetListProdutoEvento();
        }

        public List<ProdutoBrindeModel> GetListProdutoEventoSoap()
        {
            return new List<ProdutoBrindeModel>();
        }

        /// <summary>
        /// CpfBrinde and Brinde take the same VerificaBrindeModel and call separate business
        /// methods.
        /// </summary>
        public string CpfBrindeSoap(VerificaBrindeModel model)
        {
            return _business.CpfBrinde(model);
        }
        public string CpfBrindeJson(VerificaBrindeModel model)
        {
            return _business.CpfBrinde(model);
        }
        /// <summary>
        /// Calls Brinde with the shared model type.
        /// </summary>
        public string BrindeSoap(VerificaBrindeModel model)
        {
            return _business.Brinde(model);
        }
        public string BrindeJson(VerificaBrindeModel model)
        {
            return _business.Brinde(model);
        }
        #endregion

        #region Socio

        /// <summary>
        /// The string is forwarded unchanged to ConfirmaSocio.
        /// </summary>
        public string ConfirmaSocioSoap(string model)
        {
            return _business.ConfirmaSocio(model);
        }

        public string ConfirmaSocioJson(string model)
        {
            return _business.ConfirmaSocio(model);
        }
        #endregion

        /// <summary>
        /// The login string is forwarded unchanged to GetUsuarioForProntMed.
        /// </summary>
        public string GetUsuarioForProntMedJson(string usuarioLogin)
        {
            return _business.GetUsuarioForProntMed(usuarioLogin);
        }

        public string GetUsuarioForProntMedSoap(string usuarioLogin)
        {
            return _business.GetUsuarioForProntMed(usuarioLogin);
        }

        /// <summary>
        /// ChangeLoginEmail and ChangeCategoryEmail both take EmailUpdateModel, the same type as
        /// EmailUpdate.
        /// </summary>
        public string ChangeLoginEmailJson(EmailUpdateModel model)
        {
            return _business.ChangeLoginEmail(model);
        }

        public string ChangeLoginEmailSoap(EmailUpdateModel model)
        {
            return _business.ChangeLoginEmail(model);
        }

        /// <summary>
        /// Calls ChangeCategoryEmail with the shared model type.
        /// </summary>
        public string ChangeCategoryEmailJson(EmailUpdateModel model)
        {
            return _business.ChangeCategoryEmail(model);
        }

        public string ChangeCategoryEmailSoap(EmailUpdateModel model)
        {
            return  _business.ChangeCategoryEmail(model);
        }


        #region Observacao

        /// <summary>
        /// Calls SaveObservacao with the whole UsuarioObservacaoModel.
        /// </summary>
        public string SaveObservacaoJson(UsuarioObservacaoModel model)
        {
            return _business.SaveObservacao(model);
        }

        public string SaveObservacaoSoap(UsuarioObservacaoModel model)
        {
            return _business.SaveObservacao(model);
        }

        /// <summary>
        /// Calls SaveObservacoesLidas with ObservacoesLidasModel, the same type the read, unread
        /// and total queries below take.
        /// </summary>
        public string SaveObservacoesLidasJson(ObservacoesLidasModel model)
        {
            return _business.SaveObservacoesLidas(model);
        }

        public string SaveObservacoesLidasSoap(ObservacoesLidasModel model)
        {
            return _business.SaveObservacoesLidas(model);
        }

        /// <summary>
        /// The business call is GetListObservacoes and takes no arguments.
        /// </summary>
        public List<UsuarioObservacaoModel> GetObservacoesJson()
        {
            return _business.GetListObservacoes();
        }

        public List<UsuarioObservacaoModel> GetObservacoesSoap()
        {
            return _business.GetListObservacoes();
        }

        /// <summary>
        /// Calls GetListObservacoesUser with one user id.
        /// </summary>
        public List<UsuarioObservacaoModel> GetObservacoesUserJson(int idUser)
        {
            return _business.GetListObservacoesUser(idUser);
        }

        public List<UsuarioObservacaoModel> GetObservacoesUserSoap(int idUser)
        {
            return _business.GetListObservacoesUser(idUser);
        }

        /// <summary>
        /// ObservacoesLidasModel serves as the query for the read list, the unread list and the
        /// total alike.
        /// </summary>
        public List<ObservacoesLidasModel> GetObservacoesLidasJson(ObservacoesLidasModel model)
        {
            return _business.GetListObservacoesLidas(model);
        }

        public List<ObservacoesLidasModel> GetObservacoesLidasSoap(ObservacoesLidasModel model)
        {
            return _business.GetListObservacoesLidas(model);
        }

        /// <summary>
        /// Calls GetListObservacoesNaoLidas with the query model.
        /// </summary>
        public List<ObservacoesLidasModel> GetObservacoesNaoLidasJson(ObservacoesLidasModel model)
        {
            return _business.GetListObservacoesNaoLidas(model);
        }

        public List<ObservacoesLidasModel> GetObservacoesNaoLidasSoap(ObservacoesLidasModel model)
        {
            return _business.GetListObservacoesNaoLidas(model);
        }

        /// <summary>
        /// Returns a bare int count computed by GetTotalObservacoes.
        /// </summary>
        public int GetTotalObservacoesJson(ObservacoesLidasModel model)
        {
            return _business.GetTotalObservacoes(model);
        }

        public int GetTotalObservacoesSoap(ObservacoesLidasModel model)
        {
            return _business.GetTotalObservacoes(model);
        }

              
        #endregion

        /// <summary>
        /// The business method's name is spelled UpdateAsoociacaoAgregados, and the call passes it
        /// no arguments.
        /// </summary>
        public string UpdateAssociacaoAgregadosJson(string model)
        {
            return _business.UpdateAsoociacaoAgregados();
        }

        public string UpdateAssociacaoAgregadosSoap(string model)
        {
            return _business.UpdateAsoociacaoAgregados();
        }
        /// <summary>
        /// The group form of AddEventoCategoriaPrazo, taking GroupEventoCategoriaPrazoAddModel.
        /// </summary>
        public string AddGroupEventoCategoriaPrazoJson(GroupEventoCategoriaPrazoAddModel model)
        {
            return _business.AddGroupEventoCategoriaPrazo(model);
        }

        public string AddGroupEventoCategoriaPrazoSoap(GroupEventoCategoriaPrazoAddModel model)
        {
            return _business.AddGroupEventoCategoriaPrazo(model);
        }

        /// <summary>
        /// Calls AddAcompanhantes with the whole model.
        /// </summary>
        public string AddAcompanhantesJson(AddAcompanhantesModel model)
        {
            return _business.AddAcompanhantes(model);
        }

        public string AddAcompanhantesSoap(AddAcompanhantesModel model)
        {
            return _business.AddAcompanhantes(model);
        }

        /// <summary>
        /// The pair is unpacked positionally, Key first and Value second, into RemoveArquivo's two
        /// int parameters. Both are ints, so the order here must match the business signature.
        /// </summary>
        public string RemoveArquivoJson(KeyValuePair<int,int> model)
        {
            return _business.RemoveArquivo(model.Key,model.Value);
        }

        public string RemoveArquivoSoap(KeyValuePair<int,int> model)
        {
            return _business.RemoveArquivo(model.Key, model.Value);
        }

        #region APCAtividadesDaInscricao
        /// <summary>
        /// Named without a Json or Soap suffix and forwards the int to GetAPC.
        /// </summary>
        public EventoApcModel GetAPC(int model)
        {
            return _business.GetAPC(model);
        }

        /// <summary>
        /// Buscar todos as Atividades
        /// - Os dados a partir de evento
        /// - mas com filtro especial quando usuarios logado evento,usuarioid == 0, mostrar atividade apc(mais2) da inscricao, e marcados se ela ja fez check-in
        /// </summary>
        public List<ApcAtividadesInscricaoModel> GetAtividadesInscricaoAPC(EventoApcAtividadesModelFilter model)
        {
            // The filter model is passed whole, so the special case for a zero user id described
            // above is handled in GetAtividadesInscricaoAPC, not here.
            return _business.GetAtividadesInscricaoAPC(model);
        }

        /// <summary>
        /// Adicionar saida sem ticket / inclur usuario logado como participante de uma atividade 
        /// </summary>
        public string AddRemoveAtividadesInscricaoAPC(ApcAtividadesInscricaoModel model)
        {
            // A single entry point serves both adding and removing. Which one happens is decided
            // by the business method from the model contents.
            return _business.AddRemoveAtividadesInscricaoAPC(model);
        }

        #endregion

        /// <summary>
        /// Returns ListArquivosEventoModel for one event id.
        /// </summary>
        public ListArquivosEventoModel GetArquivosByEventoIdJson(int model)
        {
            return _business.GetArquivosByEventoId(model);
        }

        public ListArquivosEventoModel GetArquivosByEventoIdSoap(int model)
        {
            return _business.GetArquivosByEventoId(model);
        }

        /// <summary>
        /// Passes the source event id to DuplicateEvent and returns its string reply.
        /// </summary>
        public string DuplicateEventJson(int model)
        {
            return _business.DuplicateEvent(model);
        }

        public string DuplicateEventSoap(int model)
        {
            return _business.DuplicateEvent(model);
        }

        /// <summary>
        /// Takes UsuarioLiberadoBoletoModel, not the UsuarioLiberadoEventoModel used by
        /// LiberarInscricao.
        /// </summary>
        public string LiberarBoletoJson(UsuarioLiberadoBoletoModel model)
        {
            return _business.LiberarBoleto(model);
        }

        public string LiberarBoletoSoap(UsuarioLiberadoBoletoModel model)
        {
            return _business.LiberarBoleto(model);
        }

        #region TrabalhoCientifico

        /// <summary>
        /// The SOAP counterpart below is named GetAllTrabalhosSoap, without ByEvento, yet both call
        /// GetAllTrabalhosByEvento with the same paged int filter.
        /// </summary>
        public ListModel<TrabalhoModel> GetAllTrabalhosByEventoJson(ListModelWithFilter<int> model)
        {
            return _business.GetAllTrabalhosByEvento(model);
        }

        public ListModel<TrabalhoModel> GetAllTrabalhosSoap(ListModelWithFilter<int> model)
        {
            return _business.GetAllTrabalhosByEvento(model);
        }

        /// <summary>
        /// The whole list goes to UpdateTrabalhosCientificos in one call.
        /// </summary>
        public string UpdateTrabalhosCientificosJson(List<TrabalhoModel> model)
        {
            return _business.UpdateTrabalhosCientificos(model);
        }

        public string UpdateTrabalhosCientificosSoap(List<TrabalhoModel> model)
        {
            return _business.UpdateTrabalhosCientificos(model);
        }
        #endregion

        /// <summary>
        /// The SOAP counterpart is spelled GetpagSeguroNotificationSoap, with a lowercase p. Both
        /// call GetPagSeguroNotification.
        /// </summary>
        public string GetPagSeguroNotificationJson(PagSeguroNotificationModel model)
        {
            return _business.GetPagSeguroNotification(model);
        }

        public string GetpagSeguroNotificationSoap(PagSeguroNotificationModel model)
        {
            return _business.GetPagSeguroNotification(model);
        }

        #region PagSeguroSession
        /// <summary>
        /// Takes no arguments and returns the string produced by CreatePagSeguroSession.
        /// </summary>
        public string CreatePagSeguroSessionJson()
        {
            return _business.CreatePagSeguroSession();
        }

        public string CreatePagSeguroSessionSoap()
        {
            return _business.CreatePagSeguroSession();
        }
        #endregion


        #region Importa Anuidade

        /// <summary>
        /// Paged, filtered listing of ImportaAnuidadeModel records.
        /// </summary>
        public ListModel<ImportaAnuidadeModel> GetAllImportaAnuidadeJson(ListModelWithFilter<BuscaImportaAnuidadeModel> model)
        {
            return _business.GetAllImportaAnuidade(model);
        }

        /// <summary>
        /// Calls GetImportaAnuidadeById with the id exactly as received.
        /// </summary>
        public ImportaAnuidadeModel GetImportaAnuidadeByIdJson(int model)
        {
            return _business.GetImportaAnuidadeById(model);
        }

        /// <summary>
        /// Maps a physical path through HttpContext and passes it as the second argument to
        /// ProcessArquivoDeImportaAnuidade, following the same pattern as
        /// ProcessArquivoRetornoJson.
        /// </summary>
        public string ProcessArquivoImportaAnuidadeJson(ImportaAnuidadeSendModel model)
        {
            var serverPath = HttpContext.Current.Server.MapPath(@"");
            return _business.ProcessArquivoDeImportaAnuidade(model, serverPath);
        }
        #endregion

    }
}
