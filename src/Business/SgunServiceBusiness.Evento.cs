/*
 * Administers events and everything attached to them: price tiers per category and deadline,
 * locations, files, boleto and card beneficiaries, APC activity check-ins, scientific works and
 * giveaway pickup. It also holds the small helpers that the other partial files share. Resposta
 * turns a bool into the standard success or error text, SalvarLinha saves or else inserts, Existe
 * checks an id, Lista filters a full list in memory and Copiar inserts altered rows. Most public
 * methods chain these with &&, so later steps run only when earlier checks pass.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Data.Entities;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        public BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacao(int numeroAfiliacao)
        {
            // Returns the first beneficiary with that affiliation number, or null if none exists.
            return Lista<BeneficiarioCartaoModel>(b => b.NumeroAfiliacao == numeroAfiliacao).FirstOrDefault();
        }

        public string AddBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public string AddBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public string UpdateBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public string UpdateBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public BeneficiarioCartaoModel GetBeneficiarioCartaoById(int beneficiarioCartaoId)
        {
            return DataStore.Get<BeneficiarioCartaoModel>(beneficiarioCartaoId);
        }

        public List<BeneficiarioCartaoModel> GetAllBeneficiarioCartao()
        {
            return DataStore.List<BeneficiarioCartaoModel>();
        }

        public List<BeneficiarioBoletoModel> GetAllBeneficiarioBoleto()
        {
            return DataStore.List<BeneficiarioBoletoModel>();
        }

        public BeneficiarioBoletoModel GetBeneficiarioById(int beneficiarioBoletoId)
        {
            return DataStore.Get<BeneficiarioBoletoModel>(beneficiarioBoletoId);
        }

        public string AddBeneficiarioBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            // Passing false keeps the event's existing boleto links, so several beneficiaries can
            // be linked to one event.
            return Resposta(Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, false));
        }

        public List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoId(int eventoId)
        {
            return Lista<BeneficiariosCartaoEventoModel>(b => b.EventoId == eventoId);
        }

        public string AddBeneficiarioCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            return Resposta(Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, false));
        }

        public BeneficiariosEventoModel GetBeneficiariosEvento()
        {
            return new BeneficiariosEventoModel { Boletos = DataStore.List<BeneficiariosBoletoEventoModel>(), Cartoes = DataStore.List<BeneficiariosCartaoEventoModel>() };
        }

        public List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoId(int eventoId)
        {
            // Tiers are returned in Prazo order.
            return Lista<EventoCategoriaPrazoModel>(p => p.EventoId == eventoId).OrderBy(p => p.Prazo).ToList();
        }

        public AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoId(int eventoId)
        {
            var usuarios = Inscritos(i => i.EventoId == eventoId).Select(x => x.Usuario).ToList();
            // An associate or non-associate is included when its Id appears in the AssociadosIds
            // or NaoAssociadosIds of any user inscribed in the event; null id lists never match.
            return new AssociadosNaoAssociadosModel { Associados = GetAllAssociados().FindAll(a => usuarios.Any(x => x.AssociadosIds?.Contains(a.Id) == true)), NaoAssociados = GetAllNaoAssociados().FindAll(a => usuarios.Any(x => x.NaoAssociadosIds?.Contains(a.Id) == true)) };
        }

        public EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEvento(UsuarioAndEventoModel model)
        {
            var usuario = DataStore.Get<Usuario>(model.UsuarioId);
            // A missing user gives null; otherwise PrecoVigente picks the tier for the user's
            // category.
            return usuario == null ? null : PrecoVigente(model.EventoId, usuario.Categoria);
        }

        public string AddGroupEventoCategoriaPrazo(GroupEventoCategoriaPrazoAddModel model)
        {
            return AddPrazos(model, model.Categorias);
        }

        public string RemoveArquivo(int eventoId, int arquivoId)
        {
            // Both ids must match, so a file cannot be removed through another event.
            return Resposta(DataStore.Delete<ArquivoEventoModel>(a => a.Id == arquivoId && a.EventoId == eventoId) > 0);
        }

        public ListArquivosEventoModel GetArquivosByEventoId(int model)
        {
            return new ListArquivosEventoModel { Arquivos = Lista<ArquivoEventoModel>(a => a.EventoId == model) };
        }

        public string DuplicateEvent(int model)
        {
            var evento = DataStore.Get<EventoModel>(model);
            // The event is inserted first with " (Cópia)" appended. Its tiers and locations are
            // then read by the original id still held in model and pointed at evento.Id as it
            // stands after that insert. Copiar always returns true, so the reply depends only on
            // the event being found.
            return Resposta(evento != null && Copiar(new[] { evento }, e => e.Nome += " (Cópia)") && Copiar(GetListEventoCategoriaPrazoByEventoId(model), p => p.EventoId = evento.Id) && Copiar(Lista<EnderecoModel>(l => l.EventoId == model), l => l.EventoId = evento.Id));
        }

        #region Associado

        public AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEvento(int eventoId)
        {
            var inscritos = Lista<InscricaoModel>(i => i.EventoId == eventoId).Select(i => i.UsuarioId).ToList();
            var usuarios = Lista<Usuario>(u => inscritos.Contains(u.Id)).Select(u => ModeloUsuario(u)).ToList();
            // Inscribed users are split by the Socio flag on the model that ModeloUsuario builds.
            return new AssociadosNaoAssociadosEventoModel { Associados = usuarios.Where(u => u.Socio).ToList(), NaoAssociados = usuarios.Where(u => !u.Socio).ToList() };
        }
        #endregion

        #region Evento

        public string AddEvento(EventoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public List<EventoModel> GetEventoByFilter(EventoFiltroModel filtro)
        {
            return Lista<EventoModel>(e => Contem(e.Nome, filtro.Nome));
        }

        public EventoModel GetEventoById(int eventoId)
        {
            return Evento(eventoId, true, true);
        }

        public EventoModel GetEventoByIdWithoutInscricao(int eventoId)
        {
            return Evento(eventoId, false, true);
        }

        public EventoModel GetEventoByIdManualEletronico(int eventoId)
        {
            return Evento(eventoId, false, false);
        }

        public string RemoveEnderecoEvento(int enderecoId)
        {
            // EventoId > 0 limits removal to event locations and leaves user addresses, such as
            // billing ones, untouched.
            return Resposta(DataStore.Delete<EnderecoModel>(e => e.Id == enderecoId && e.EventoId > 0) > 0);
        }

        public string UpdateEvento(EventoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public string UpdateLocalEvento(LocalEventoAddModel model)
        {
            return Resposta(Existe<EventoModel>(model.EventoId) && SalvarLinha<EnderecoModel>(model));
        }

        public string UpdateMultiplosLocaisEvento(LocalEventoMultiploUpdateModel model)
        {
            // Replaces all locations: the old ones are deleted and the new list inserted; ">= 0"
            // keeps the chain going when the event had none.
            return Resposta(Existe<EventoModel>(model.EventoId) && DataStore.Delete<EnderecoModel>(e => e.EventoId == model.EventoId) >= 0 && Copiar(model.Locais, l => l.EventoId = model.EventoId));
        }
        #endregion

        #region EventoCategoriaPrazo

        public string AddEventoCategoriaPrazo(EventoCategoriaPrazoAddModel model)
        {
            // A single category goes through the same path as a group of categories.
            return AddPrazos(model, new[] { model.Categoria });
        }

        public string RemoveEventoCategoriaPrazo(IEnumerable<int> listIds)
        {
            return Resposta(DataStore.Delete<EventoCategoriaPrazoModel>(p => listIds.Contains(p.Id)) > 0);
        }

        public ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilter(ListModelWithFilter<int> model)
        {
            return Paginar(model, GetListEventoCategoriaPrazoByEventoId(model.Filter));
        }

        public string UpdateEventoCategoriaPrazo(EventoCategoriaPrazoModel model)
        {
            return Resposta(DataStore.Save(model));
        }
        #endregion

        #region Beneficiarios

        public string UpdateBeneficiariosEvento(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto)
        {
            // Both links replace the event's existing ones. If the boleto link fails, the card
            // link is not attempted. If only the card link fails, the boleto link has already been
            // replaced.
            return Resposta(Existe<BeneficiarioCartaoModel>(beneficiarioCartaoId) && Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, true, parcelas, desconto) && Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, true, parcelas, desconto));
        }

        public string RemoveBeneficiarioBoletoEvento(IEnumerable<int> model)
        {
            return Resposta(DataStore.Delete<BeneficiariosBoletoEventoModel>(b => model.Contains(b.Id)) > 0);
        }

        public string RemoveBeneficiarioCartaoEvento(IEnumerable<int> model)
        {
            return Resposta(DataStore.Delete<BeneficiariosCartaoEventoModel>(b => model.Contains(b.Id)) > 0);
        }

        public string SaveBeneficiariosBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            return Resposta(Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, true));
        }

        public string SaveBeneficiariosCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            return Resposta(Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, true));
        }

        public string SaveBeneficiarioBoletoInscricaoStatus(int inscricaoId, int beneficiarioBoletoEventoId)
        {
            // The link must exist before the inscription is pointed at it; a missing inscription
            // makes Update return null and the reply fail.
            return Resposta(Existe<BeneficiariosBoletoEventoModel>(beneficiarioBoletoEventoId) && DataStore.Update<InscricaoModel>(inscricaoId, i => i.BeneficiarioBoletoEventoId = beneficiarioBoletoEventoId) != null);
        }

        public string SaveBeneficiarioCartaoInscricaoStatus(int inscricaoId, int beneficiarioCartaoEventoId)
        {
            return Resposta(Existe<BeneficiariosCartaoEventoModel>(beneficiarioCartaoEventoId) && DataStore.Update<InscricaoModel>(inscricaoId, i => i.BeneficiarioCartaoEventoId = beneficiarioCartaoEventoId) != null);
        }
        #endregion

        #region Certificado

        public ListModel<EventoModel> GetAllEvento(ListModel model)
        {
            return Paginar(model, Lista<EventoModel>(e => Contem(e.Nome, model.Search)));
        }

        public List<EventoModel> GetListAllEventos()
        {
            return DataStore.List<EventoModel>();
        }

        public List<EventoModel> GetListEventosParaInscricao()
        {
            // Events open for inscription whose end date is today or later.
            return Lista<EventoModel>(e => e.InscricoesAbertas && e.DataFim >= DateTime.Today);
        }

        public List<EventoModel> GetListEventos()
        {
            return Lista<EventoModel>(e => e.DataFim >= DateTime.Today);
        }
        #endregion

        #region APC

        public List<EventoModel> GetEventosPagosByUsuarioId(int idUsuario)
        {
            // Events for which the user holds a paid inscription.
            var pagos = Lista<InscricaoModel>(i => i.UsuarioId == idUsuario && i.Paga).Select(i => i.EventoId).ToList();
            return Lista<EventoModel>(e => pagos.Contains(e.Id));
        }
        #endregion

        #region Recibo

        public string EditTrabalho(TrabalhoModel model)
        {
            return Resposta(DataStore.Save(model));
        }
        #endregion

        #region Congresso

        public List<EventoModel> GetAllCongressos()
        {
            return Lista<EventoModel>(e => e.Congresso);
        }

        public List<EventoModel> GetAllEventsWithClasses()
        {
            return Lista<EventoModel>(e => e.PossuiAulas);
        }
        #endregion

        #region ProdutosBrinde

        public List<ProdutoBrindeModel> GetListProdutoEvento()
        {
            return DataStore.List<ProdutoBrindeModel>();
        }

        public string CpfBrinde(VerificaBrindeModel model)
        {
            // Eligible means the CPF's user has an inscription in the event with no giveaway
            // recorded yet.
            return InscricaoBrinde(model) == null ? Erro("CPF sem inscrição no evento ou brinde já retirado!") : Sucesso("CPF liberado para o brinde!");
        }

        public string Brinde(VerificaBrindeModel model)
        {
            var inscricao = InscricaoBrinde(model);
            // Recording the product id ends eligibility, so a second pickup for the same
            // inscription is refused.
            return Resposta(inscricao != null && Existe<ProdutoBrindeModel>(model.ProdutoId) && DataStore.Update<InscricaoModel>(inscricao.Id, i => i.ProdutoBrindeId = model.ProdutoId) != null);
        }
        #endregion

        #region APCAtividadesDaInscricao

        public EventoApcModel GetAPC(int model)
        {
            var apc = Converter<EventoApcModel>(DataStore.Get<EventoModel>(model));
            if (apc != null)
            {
                // Activities are attached only when the event exists; otherwise null is returned.
                apc.Atividades = Lista<AtividadeApcModel>(a => a.EventoId == model);
            }
            return apc;
        }

        public List<ApcAtividadesInscricaoModel> GetAtividadesInscricaoAPC(EventoApcAtividadesModelFilter model)
        {
            // Without an inscription a blank one stands in, so InscricaoId comes out as its
            // default value.
            var inscricao = Lista<InscricaoModel>(i => i.UsuarioId == model.UsuarioId && i.EventoId == model.EventoId).FirstOrDefault() ?? new InscricaoModel();
            // CheckIn is true when a check-in row exists for this inscription and activity; each
            // activity scans all check-in rows.
            return Lista<AtividadeApcModel>(a => a.EventoId == model.EventoId).Select(a => new ApcAtividadesInscricaoModel { AtividadeId = a.Id, InscricaoId = inscricao.Id, Nome = a.Nome, CheckIn = Lista<ApcAtividadesInscricaoModel>(p => p.InscricaoId == inscricao.Id && p.AtividadeId == a.Id).Any() }).ToList();
        }

        public string AddRemoveAtividadesInscricaoAPC(ApcAtividadesInscricaoModel model)
        {
            // Toggles attendance: an existing check-in is deleted, and a new one is inserted only
            // when nothing was deleted.
            return Resposta(Existe<AtividadeApcModel>(model.AtividadeId) && Existe<InscricaoModel>(model.InscricaoId) && (DataStore.Delete<ApcAtividadesInscricaoModel>(p => p.AtividadeId == model.AtividadeId && p.InscricaoId == model.InscricaoId) > 0 || DataStore.Insert(model) != null));
        }
        #endregion

        #region TrabalhoCientifico

        public ListModel<TrabalhoModel> GetAllTrabalhosByEvento(ListModelWithFilter<int> model)
        {
            // The search text is matched against the title and authors joined together.
            return Paginar(model, Lista<TrabalhoModel>(t => t.EventoId == model.Filter && Contem(t.Titulo + t.Autores, model.Search)));
        }

        public string UpdateTrabalhosCientificos(List<TrabalhoModel> model)
        {
            // All stops at the first failed save and leaves earlier works saved; an empty list
            // succeeds.
            return Resposta(model.All(SalvarLinha));
        }
        #endregion

        private static string Resposta(bool ok)
        {
            return ok ? Sucesso("Operação realizada com sucesso!") : Erro("Id inválido ou dados incompletos!");
        }

        private static bool SalvarLinha<T>(T linha)
        {
            // Save is tried first; Insert runs only when Save returns false.
            return DataStore.Save(linha) || DataStore.Insert(linha) != null;
        }

        private static bool Existe<T>(int id) where T : class
        {
            return DataStore.Get<T>(id) != null;
        }

        private static List<T> Lista<T>(Func<T, bool> onde)
        {
            // Loads the whole list and filters it in memory.
            return DataStore.List<T>().Where(onde).ToList();
        }

        private static bool Copiar<T>(IEnumerable<T> linhas, Action<T> alterar)
        {
            foreach (var linha in linhas)
            {
                alterar(linha);
                DataStore.Insert(linha);
            }
            // Always true, even for an empty sequence, so callers' && chains never fail on
            // copying.
            return true;
        }

        private EventoModel Evento(int eventoId, bool inscricoes, bool locais)
        {
            var evento = DataStore.Get<EventoModel>(eventoId);
            if (evento != null)
            {
                evento.Prazos = GetListEventoCategoriaPrazoByEventoId(eventoId);
                // Tiers are always attached; locations and inscriptions are attached only when
                // asked for and are otherwise set to null.
                evento.Locais = locais ? Lista<EnderecoModel>(e => e.EventoId == eventoId) : null;
                evento.Inscricoes = inscricoes ? Lista<InscricaoModel>(i => i.EventoId == eventoId) : null;
            }
            return evento;
        }

        private static string AddPrazos(EventoCategoriaPrazoModel model, IEnumerable<int> categorias)
        {
            // Creates one tier per category, all with the same deadline and value; ToList forces
            // the inserts, and an empty category list inserts nothing and reports failure.
            return Resposta(Existe<EventoModel>(model.EventoId) && categorias.Select(c => DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = model.EventoId, Categoria = c, Prazo = model.Prazo, Valor = model.Valor })).ToList().Count > 0);
        }

        private static InscricaoModel InscricaoBrinde(VerificaBrindeModel model)
        {
            var usuario = UsuarioPorCpf(model.Cpf);
            // An unknown CPF leaves usuario?.Id null, which matches no inscription.
            return Lista<InscricaoModel>(i => i.UsuarioId == usuario?.Id && i.EventoId == model.EventoId && i.ProdutoBrindeId == 0).FirstOrDefault();
        }

        private static bool Vincular<TVinculo, TBeneficiario>(int eventoId, int beneficiarioId, bool substituir, int parcelas = 0, int desconto = 0) where TVinculo : BeneficiariosBoletoEventoModel, new() where TBeneficiario : class
        {
            // The constraint lets one method serve both link types through the boleto link base
            // type. With substituir, the event's existing links of that type are deleted first.
            // Without it, the predicate is always false and nothing is deleted. ">= 0" lets the
            // chain continue either way.
            return Existe<EventoModel>(eventoId) && Existe<TBeneficiario>(beneficiarioId) && DataStore.Delete<TVinculo>(v => substituir && v.EventoId == eventoId) >= 0 && DataStore.Insert(new TVinculo { EventoId = eventoId, BeneficiarioId = beneficiarioId, Parcelas = parcelas, Desconto = desconto }) != null;
        }
    }
}
