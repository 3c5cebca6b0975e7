/*
 * Manages charges (cobranças) from start to finish. It lists and filters them, creates and edits
 * them while they are still open, and deletes them with or without their payments. It turns a
 * charge into a payment request either through the PagSeguro gateway or as a locally built boleto
 * HTML page. Every gateway call goes through Gateway, which logs the JSON response so
 * GetListLogTransacaoByFilter can search it later. Recusa is the shared gate: edits, payments,
 * boletos and notifications go ahead only for a charge that exists and whose Status is neither
 * "Paga" nor "Cancelada". The amount charged is always Valor minus ValorPago, so partial payments
 * reduce later boletos and transactions.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Data.Entities;
    using Newtonsoft.Json;
    using SgunModels.Models;
    using Stubs;

    public partial class SgunServiceBusiness
    {
        #region Cobranca

        public List<CobrancaModel> GetListCobrancaByFilter(CobrancaFiltroModel filtroModel)
        {
            // Plain equality on UsuarioId; no status or date filter is applied.
            return DataStore.List<CobrancaModel>().Where(c => c.UsuarioId == filtroModel.UsuarioId).ToList();
        }

        public List<CobrancaListaModel> GetListCobrancaByFilter(BuscaAvancadaCobrancaFiltroModel filtroModel)
        {
            // Inner join, so charges whose UsuarioId has no Usuario row are dropped; a null filter
            // reaches Contem as null text for both name and status.
            return (from c in DataStore.List<CobrancaModel>()
                    join u in DataStore.List<Usuario>() on c.UsuarioId equals u.Id
                    where Contem(u.Nome, filtroModel?.Busca) && Contem(c.Status, filtroModel?.Status)
                    select new CobrancaListaModel { Cobranca = c, Nome = u.Nome }).ToList();
        }

        public List<LogTransacaoModel> GetListLogTransacaoByFilter(LogTransacaoModelFiltro model)
        {
            // Matches by substring of the logged JSON response, so any log entry whose serialized
            // gateway response contains the reference text is returned.
            return DataStore.List<LogTransacaoModel>().Where(l => Contem(l.Resposta, model.Referencia)).ToList();
        }

        public string SaveCobranca(CobrancaModel cobranca)
        {
            var nova = Converter<CobrancaNovaModel>(cobranca);
            // The result is reduced to one of two messages, and the only failure it can report is
            // a missing user.
            return SaveCobranca(ref nova).Sucesso ? Sucesso("Cobrança salva!") : Erro("Usuário não encontrado!");
        }

        public RetornoProcessoDePagamentoModel SaveCobranca(ref CobrancaNovaModel cobranca)
        {
            // NovaCobranca is called only after the user is found; otherwise c stays null and
            // nothing is created.
            var c = DataStore.Get<Usuario>(cobranca.UsuarioId) == null ? null : NovaCobranca(cobranca.UsuarioId, cobranca.Valor, cobranca.Descricao, cobranca.InscricaoId, cobranca.AnuidadeGeradaId, cobranca.DataVencimento);
            return new RetornoProcessoDePagamentoModel { Sucesso = c != null, Token = c?.Token, Mensagem = c == null ? "Usuário não encontrado!" : "Cobrança salva!" };
        }

        public string UpdateCobranca(CobrancaModel model)
        {
            // Alterar refuses charges that are missing, paid or cancelled, so only open ones
            // receive the new value, description and due date.
            return Alterar(model.Id, c => { c.Valor = model.Valor; c.Descricao = model.Descricao; c.DataVencimento = model.DataVencimento; }, "Cobrança atualizada!");
        }

        public string CancelaCobranca(CancelaCobrancaModel model)
        {
            // Cancelling a charge that is already cancelled or paid is refused by Alterar with "A
            // cobrança não está em aberto!".
            return Alterar(model.CobrancaId, c => c.Status = "Cancelada", "Cobrança cancelada!");
        }

        public string RemoveCobranca(string model)
        {
            // An unknown token becomes id 0, which matches no charge and yields "Cobrança não
            // encontrada!"; passing false keeps any charge that has a payment.
            return RemoverCobrancas(new[] { PorToken(model)?.Id ?? 0 }, false);
        }

        public string RemoveListCobranca(int[] model)
        {
            return RemoverCobrancas(model, false);
        }

        public CobrancaModel GetCobranca(int cobrancaId)
        {
            return DataStore.Get<CobrancaModel>(cobrancaId);
        }

        public CobrancaModel GetCobrancaByTokenCobranca(string model)
        {
            return PorToken(model);
        }

        public bool HasCobrancaByToken(string token)
        {
            return PorToken(token) != null;
        }

        public BuscaAvancadaCobrancaModel GetBuscaAvancadaCobranca()
        {
            // Fixed status list for the advanced search; it must match the literal Status strings
            // used by Recusa and CancelaCobranca.
            return new BuscaAvancadaCobrancaModel { Status = new List<string> { "Aberta", "Paga", "Parcial", "Cancelada" } };
        }

        public ListModel<CobrancaModel> GetAllCobranca(ListModel model)
        {
            return Paginar(model, DataStore.List<CobrancaModel>().Where(c => Contem(c.Descricao, model.Search)));
        }

        public ListModel<CobrancaListaModel> GetAllCobrancaByFilter(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            return Paginar(model, GetListCobrancaByFilter(model.Filter));
        }

        public string GetIdsCobrancaByFilter(ListModelWithFilter<BuscaAvancadaCobrancaFiltroModel> model)
        {
            // Returns the ids as comma-separated text, e.g. charges 3, 7 and 12 give "3,7,12"; an
            // empty result gives an empty string.
            return string.Join(",", GetListCobrancaByFilter(model.Filter).Select(c => c.Cobranca.Id));
        }

        public RetornoProcessoDePagamentoModel ProcessPagamento(string token, DadosPagamentoModel dados)
        {
            var c = PorToken(token);
            // Without payment data or a form, the request is treated as a boleto.
            var forma = dados?.FormaPagamento ?? "Boleto";
            // The gateway is called only when Recusa approves the charge, and it is asked for the
            // outstanding balance: a 100.00 charge with 40.00 already paid creates a 60.00
            // transaction.
            var t = Recusa(c) == null ? Gateway(forma, g => g.CriarTransacao(forma, token, c.Valor - c.ValorPago, dados?.TokenCartao)) : null;
            // With no transaction the update is aimed at id 0; otherwise the returned link and the
            // chosen form are stored on the charge, where BoletoPagSeguro later reuses LinkBoleto.
            DataStore.Update<CobrancaModel>(t == null ? 0 : c.Id, x => { x.LinkBoleto = t.Link; x.FormaPagamento = forma; });
            return new RetornoProcessoDePagamentoModel { Sucesso = t != null, UrlBoleto = t?.Link, Mensagem = Recusa(c) ?? "Aguardando pagamento." };
        }
        #endregion

        #region DadosCobranca

        public string UpdateDadosCobranca(CobrancaUpdateModel model)
        {
            // The address is tied to the payer before saving so UpdateEnderecoCobranca finds that
            // user's billing address; the user update's message is discarded and only the address
            // result is returned.
            model.Endereco.UsuarioId = model.Usuario.Id;
            UpdateUsuarioCobranca(model.Usuario);
            return UpdateEnderecoCobranca(model.Endereco);
        }

        public string UpdateUsuarioCobranca(UsuarioCobrancaModel model)
        {
            return DataStore.Update<Usuario>(model.Id, u => u.Nome = model.Nome) == null ? Erro("Usuário não encontrado!") : Sucesso("Dados do pagador salvos!");
        }

        public string UpdateEnderecoCobranca(EnderecoCobrancaModel model)
        {
            // Flags the address as the billing one and reuses the Id of the user's existing
            // billing address, so SalvarLinha updates it in place or, with Id 0, inserts a new
            // one.
            model.Cobranca = true;
            model.Id = GetEnderecoDeCobrancaByUsuarioId(model.UsuarioId)?.Id ?? 0;
            return DataStore.Get<Usuario>(model.UsuarioId) == null ? Erro("Usuário não encontrado!") : Sucesso(SalvarLinha<EnderecoModel>(model) ? "Endereço de cobrança salvo!" : "");
        }
        #endregion

        public string SaveBoletoParaCobrancaEmAbertoInscricoes()
        {
            // Issues boletos for every inscription charge that has no NossoNumero yet; Boleto
            // fills NossoNumero, so a second run skips them, and only results starting with "/"
            // are counted as generated.
            return Sucesso(DataStore.List<CobrancaModel>().Where(c => c.InscricaoId > 0 && c.NossoNumero == null).Count(c => Boleto(c, false).StartsWith("/")) + " boleto(s) gerado(s)!");
        }

        public string SaveFormaPagamentoInscricao(UpdateInscricaoModel model)
        {
            // The charge is reached through the inscription's CobrancaId; a missing inscription
            // gives id 0 and Alterar reports the charge as not found.
            return Alterar(DataStore.Get<InscricaoModel>(model.InscricaoId)?.CobrancaId ?? 0, c => c.FormaPagamento = model.FormaPagamento, "Forma de pagamento salva!");
        }

        public InscricaoModel GetInscricaoByTokenCobranca(string token)
        {
            var c = PorToken(token);
            // An unknown token leaves c?.Id null, which equals no int CobrancaId, so the result is
            // null.
            return DataStore.List<InscricaoModel>().Find(i => i.CobrancaId == c?.Id);
        }

        public string GenerateSegundaViaBoleto(string tokenCobranca)
        {
            // Passing false keeps the stored due date; the "nova via" methods pass true to move it
            // to five days from today.
            return Boleto(PorToken(tokenCobranca), false);
        }

        public string GenerateNovaViaBoleto(string tokenCobranca)
        {
            return Boleto(PorToken(tokenCobranca), true);
        }

        public string GenerateSegundaViaBoletoById(int cobrancaId)
        {
            return Boleto(DataStore.Get<CobrancaModel>(cobrancaId), false);
        }

        public string GenerateSegundaViaBoletoPagSeguro(KeyValuePair<int, string> model)
        {
            // Only the charge id in Key is used; the string in the pair is ignored.
            return BoletoPagSeguro(DataStore.Get<CobrancaModel>(model.Key), false);
        }

        public string GenerateNovaViaBoletoById(int cobrancaId)
        {
            return Boleto(DataStore.Get<CobrancaModel>(cobrancaId), true);
        }

        public string GenerateNovaViaBoletoPagseguroById(KeyValuePair<int, string> model)
        {
            return BoletoPagSeguro(DataStore.Get<CobrancaModel>(model.Key), true);
        }

        public string GenerateNovaViaBoletoPagseguroByToken(KeyValuePair<string, string> model)
        {
            return BoletoPagSeguro(PorToken(model.Key), true);
        }

        public CobrancaUpdateModel GetCobrancaUpdate(int cobrancaId)
        {
            var c = DataStore.Get<CobrancaModel>(cobrancaId);
            // Builds the edit form from the charge's payer and that payer's billing address; a
            // missing charge gives null.
            return c == null ? null : new CobrancaUpdateModel { Usuario = Converter<UsuarioCobrancaModel>(DataStore.Get<Usuario>(c.UsuarioId)), Endereco = Converter<EnderecoCobrancaModel>(GetEnderecoDeCobrancaByUsuarioId(c.UsuarioId)) };
        }

        public EnderecoModel GetEnderecoDeCobrancaByUsuarioId(int usuarioId)
        {
            // Only the first address flagged Cobranca for the user counts, which is the same one
            // UpdateEnderecoCobranca overwrites.
            return DataStore.List<EnderecoModel>().Find(e => e.UsuarioId == usuarioId && e.Cobranca);
        }

        public string DeleteCobrancaWithPagamento(string model)
        {
            return RemoverCobrancas(new[] { PorToken(model)?.Id ?? 0 }, true);
        }

        public string DeleteInscricaoWithPagamento(int model)
        {
            // Removes the inscription's charge and all its payments first and ignores that result,
            // so the inscription is deleted even when it had no charge.
            RemoverCobrancas(new[] { DataStore.Get<InscricaoModel>(model)?.CobrancaId ?? 0 }, true);
            return DataStore.Delete<InscricaoModel>(i => i.Id == model) > 0 ? Sucesso("Inscrição removida!") : Erro("Inscrição não encontrada!");
        }

        public string LiberarBoleto(UsuarioLiberadoBoletoModel model)
        {
            // Always issues a fresh boleto, with a new due date, for the inscription's charge.
            return Boleto(DataStore.Get<CobrancaModel>(DataStore.Get<InscricaoModel>(model.InscricaoId)?.CobrancaId ?? 0), true);
        }

        public string GetPagSeguroNotification(PagSeguroNotificationModel model)
        {
            // Looks up the transaction by the notification code; like every gateway call, the
            // lookup is logged.
            var t = Gateway("Notificacao", g => g.Consultar(model.NotificationCode));
            var c = PorToken(t?.Referencia);
            // Settles only when the gateway reports the transaction paid and the charge is still
            // open, passing the whole outstanding balance, the current time and the charge's
            // stored FormaPagamento to BaixarCobranca.
            if (t?.Paga == true && Recusa(c) == null)
            {
                BaixarCobranca(c.Id, c.Valor - c.ValorPago, DateTime.Now, c.FormaPagamento);
            }
            // The reply depends only on whether the charge was found, not on whether it was
            // settled.
            return c == null ? Erro("Transação não encontrada!") : Sucesso("Notificação processada!");
        }

        #region Transacao Cartao

        public string ProcessaTransacaoCartao(PagamentoCartaoModel model)
        {
            // Forces the card form before reusing ProcessPagamento, which also passes the model's
            // TokenCartao to the gateway.
            model.FormaPagamento = "Cartao";
            var r = ProcessPagamento(model.TokenCobranca, model);
            return r.Sucesso ? Sucesso(r.Mensagem) : Erro(r.Mensagem);
        }
        #endregion

        #region Pagamento

        public PagamentoModel GetPagamentoByCobrancaId(int cobrancaId)
        {
            // FindLast returns the last matching payment in list order.
            return DataStore.List<PagamentoModel>().FindLast(p => p.CobrancaId == cobrancaId);
        }
        #endregion

        #region PagSeguroSession

        public string CreatePagSeguroSession()
        {
            return Gateway("Sessao", g => g.CriarSessao());
        }
        #endregion

        private static CobrancaModel PorToken(string token)
        {
            // Token match is exact and case-sensitive; if tokens repeat, the first one in list
            // order wins.
            return DataStore.List<CobrancaModel>().Find(c => c.Token == token);
        }

        private static string Recusa(CobrancaModel c)
        {
            // Returns null when the charge may be acted on, otherwise the message to show; any
            // other status, such as "Aberta" or "Parcial", counts as open.
            return c == null ? "Cobrança não encontrada!" : c.Status == "Paga" || c.Status == "Cancelada" ? "A cobrança não está em aberto!" : null;
        }

        private static string Alterar(int id, Action<CobrancaModel> alterar, string texto)
        {
            // The change runs only after Recusa approves, so paid or cancelled charges are never
            // modified here.
            var recusa = Recusa(DataStore.Get<CobrancaModel>(id));
            if (recusa == null)
            {
                DataStore.Update(id, alterar);
            }
            return recusa == null ? Sucesso(texto) : Erro(recusa);
        }

        private static string RemoverCobrancas(int[] ids, bool comPagamento)
        {
            // Without comPagamento, one payment on any of the ids blocks the whole batch and
            // nothing is deleted.
            if (!comPagamento && DataStore.List<PagamentoModel>().Any(p => ids.Contains(p.CobrancaId)))
            {
                return Erro("A cobrança possui pagamento!");
            }
            // Payments are deleted first so none is left pointing at a removed charge; the reply
            // reflects only whether any charge row was removed.
            DataStore.Delete<PagamentoModel>(p => ids.Contains(p.CobrancaId));
            return DataStore.Delete<CobrancaModel>(c => ids.Contains(c.Id)) > 0 ? Sucesso("Cobrança removida!") : Erro("Cobrança não encontrada!");
        }

        private T Gateway<T>(string operacao, Func<PagSeguro, T> chamada)
        {
            // A new PagSeguro client is used for each call; the response is logged, even when it
            // is null, before it is returned.
            var resposta = chamada(new PagSeguro());
            DataStore.Insert(new LogTransacaoModel { Data = DateTime.Now, Operacao = operacao, Resposta = JsonConvert.SerializeObject(resposta) });
            return resposta;
        }

        private string BoletoPagSeguro(CobrancaModel c, bool nova)
        {
            // A gateway request is made only for a new via or when no link is stored; otherwise
            // the stored LinkBoleto is returned unchanged.
            var r = nova || c?.LinkBoleto == null ? ProcessPagamento(c?.Token, new DadosPagamentoModel()) : null;
            return r == null ? c.LinkBoleto : r.Sucesso ? r.UrlBoleto : Erro(r.Mensagem);
        }

        private string Boleto(CobrancaModel c, bool nova, string pagador = null)
        {
            var inscricao = DataStore.Get<InscricaoModel>(c?.InscricaoId ?? 0);
            var gerada = DataStore.Get<AnuidadeGeradaModel>(c?.AnuidadeGeradaId ?? 0);
            // Beneficiary choice starts with the event links of the charge's inscription. They are
            // sorted so the link the inscription chose comes first, because false sorts before
            // true. If no event link matches, the annuity links are tried the same way.
            var vinculo = DataStore.List<BeneficiariosBoletoEventoModel>().OrderBy(v => v.Id != inscricao?.BeneficiarioBoletoEventoId).FirstOrDefault(v => v.EventoId == inscricao?.EventoId)?.BeneficiarioId
                ?? DataStore.List<BeneficiariosBoletoAnuidadeModel>().OrderBy(v => v.Id != gerada?.BeneficiarioBoletoAnuidadeId).FirstOrDefault(v => v.AnuidadeId == gerada?.AnuidadeId)?.BeneficiarioId;
            // Falls back to the first stored beneficiary when no link resolves.
            var b = DataStore.Get<BeneficiarioBoletoModel>(vinculo ?? 0) ?? DataStore.List<BeneficiarioBoletoModel>().FirstOrDefault();
            if (Recusa(c) != null || b == null)
            {
                return Erro(Recusa(c) ?? "Beneficiário não cadastrado!");
            }
            // NossoNumero is the charge Id padded to 11 digits, e.g. Id 42 gives "00000000042"; a
            // new via also moves the due date to five days from today, and the updated charge is
            // used from here on.
            c = DataStore.Update<CobrancaModel>(c.Id, x => { x.NossoNumero = x.Id.ToString("D11"); x.DataVencimento = nova ? DateTime.Today.AddDays(5) : x.DataVencimento; });
            // Free field of 25 digits: agency 4, wallet 2, NossoNumero 11, account 7 and a
            // trailing "0".
            var livre = Digitos(b.Agencia, 4) + Digitos(b.Carteira, 2) + c.NossoNumero + Digitos(b.Conta, 7) + "0";
            // 43 digits before the check digit: bank 3, a literal "9", a four-digit due-date
            // factor, the outstanding amount in cents over 10 digits (60.00 gives "0000006000")
            // and the free field. The factor is days since the fixed base date minus 1000, modulo
            // 9000, plus 1000, so 9500 days gives 9500 and 10000 days wraps to 1000.
            var codigo = Digitos(b.Banco, 3) + "9" + (((c.DataVencimento - new DateTime(1997, 10, 7)).Days - 1000) % 9000 + 1000) + ((c.Valor - c.ValorPago) * 100).ToString("0000000000") + livre;
            // The modulo-11 check digit of those 43 digits is inserted at index 4, giving the
            // 44-digit code.
            codigo = codigo.Insert(4, Dv(codigo, false) + "");
            // Each printed field gets its modulo-10 digit appended and a dot after its fifth
            // character.
            Func<string, string> campo = s => (s + Dv(s, true)).Insert(5, ".") + " ";
            // The typed line is three such fields (code prefix plus free digits 0 to 4, free
            // digits 5 to 14, free digits 15 to 24), then the general check digit, then the factor
            // and amount; the HTML goes through Publicar into a file named after the charge token.
            return Publicar("Boletos", c.Token + ".html", caminho => File.WriteAllText(caminho,
                $"<meta charset=\"utf-8\"><p>{b.Nome} {b.Cnpj}<br>{pagador ?? DataStore.Get<Usuario>(c.UsuarioId)?.Nome}<br>{c.DataVencimento:dd/MM/yyyy} R$ {c.Valor - c.ValorPago:0.00} {c.NossoNumero}<br>"
                + campo(codigo.Substring(0, 4) + livre.Substring(0, 5)) + campo(livre.Substring(5, 10)) + campo(livre.Substring(15)) + codigo[4] + " " + codigo.Substring(5, 14) + $"<br>{codigo}</p>"));
        }

        private static string Digitos(string texto, int tamanho)
        {
            // Keeps only the part before the first "-", pads it with zeros and keeps the rightmost
            // digits: Digitos("1234-5", 2) gives "34", and Digitos(null, 3) gives "000".
            var d = (texto ?? "").Split('-')[0].PadLeft(tamanho, '0');
            return d.Substring(d.Length - tamanho);
        }

        private static int Dv(string numero, bool modulo10)
        {
            // Weights run from the rightmost digit: modulo 10 alternates 2, 1, 2, ... and reduces
            // products above 9 by 9, while modulo 11 cycles through 2 to 9.
            var soma = numero.Reverse().Select((d, i) => (d - '0') * (modulo10 ? 2 - i % 2 : i % 8 + 2)).Sum(p => modulo10 && p > 9 ? p - 9 : p);
            // Modulo 10 gives (10 - sum % 10) % 10, so "12" (4 + 1 = 5) gives 5; modulo 11 gives
            // 11 - sum % 11, replaced by 1 when that is 10 or 11, so "12" (4 + 3 = 7) gives 4.
            return modulo10 ? (10 - soma % 10) % 10 : 11 - soma % 11 > 9 ? 1 : 11 - soma % 11;
        }
    }
}
