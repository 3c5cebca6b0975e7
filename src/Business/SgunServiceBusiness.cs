/*
 * Shared helpers of the partial SgunServiceBusiness class cover JSON reply strings, in-memory
 * paging and search, JSON-based copying, mail and file output, and password hashing. They also
 * hold the price, coupon and charge rules. All storage goes through DataStore, where every call
 * rewrites a whole file under its own lock, so several calls in a row are not atomic. NovaCobranca
 * inserts charges; BaixarCobranca records payments and, once a charge is fully paid, marks its
 * linked registrations and annuities as paid.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using Business.Utils;
    using Data.Entities;
    using Newtonsoft.Json;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        private readonly bool _isHomologacao;

        public SgunServiceBusiness(bool isHomologacao)
        {
            _isHomologacao = isHomologacao;
        }

        #region Utilitarios

        /// <summary>
        /// Wraps the text in the UMessage JSON reply with Type "Success"; Erro below differs only
        /// in giving Type "Error".
        /// </summary>
        private static string Sucesso(string texto)
        {
            return UMessage.SendMessage(texto, UMessageType.Success);
        }

        private static string Erro(string texto)
        {
            return UMessage.SendMessage(texto, UMessageType.Error);
        }

        /// <summary>
        /// Total counts every item before paging, and Search is only copied, never applied. A
        /// PageSize at or below zero becomes 10, and a Page at or below zero becomes 1. Example: 23
        /// items with Page 3 and PageSize 10 skip 20 and return 3 items with Total 23; Page 4
        /// returns no items but still Total 23.
        /// </summary>
        private static ListModel<T> Paginar<T>(ListModel model, IEnumerable<T> lista)
        {
            var itens = lista.ToList();
            var tamanho = model.PageSize > 0 ? model.PageSize : 10;
            var pagina = model.Page > 0 ? model.Page : 1;
            return new ListModel<T>
            {
                Page = pagina,
                PageSize = tamanho,
                Search = model.Search,
                Total = itens.Count,
                Items = itens.Skip((pagina - 1) * tamanho).Take(tamanho).ToList()
            };
        }

        /// <summary>
        /// A null or empty search matches everything, and null text counts as empty. The test is an
        /// ordinal, case-insensitive substring match: Contem("Maria Silva", "SIL") is true.
        /// </summary>
        private static bool Contem(string texto, string busca)
        {
            return string.IsNullOrEmpty(busca) || (texto ?? "").IndexOf(busca, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Copies through a JSON round trip, matching members by name; members that T lacks are
        /// dropped and a new object is returned. Null input gives default(T).
        /// </summary>
        private static T Converter<T>(object origem)
        {
            return origem == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));
        }

        /// <summary>
        /// A pickup-directory setting is resolved against the application folder and created first,
        /// because SmtpClient needs an absolute, existing folder. An absolute setting passes
        /// through Path.Combine unchanged. Send errors propagate to the caller.
        /// </summary>
        private static void EnviarEmail(string para, string assunto, string corpo)
        {
            using (var smtp = new SmtpClient())
            using (var mensagem = new MailMessage("nao-responda@sgun.org.br", para, assunto, corpo) { IsBodyHtml = true })
            {
                var configuracao = (System.Net.Configuration.SmtpSection)System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                if (configuracao.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuracao.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                }
                smtp.Send(mensagem);
            }
        }

        private static string GravarArquivo(string pasta, string nome, byte[] conteudo)
        {
            Directory.CreateDirectory(pasta);
            var caminho = Path.Combine(pasta, nome);
            File.WriteAllBytes(caminho, conteudo);
            return caminho;
        }

        /// <summary>
        /// Base64 of the SHA-256 of the UTF-8 bytes, so the result is always 44 characters; null
        /// hashes the same as an empty string.
        /// </summary>
        private static string HashSenha(string senha)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(senha ?? "")));
            }
        }

        /// <summary>
        /// Takes the earliest deadline that is today or later. Example: tiers ending 5 days ago, in
        /// 3 days and in 30 days give the 3-day tier; once every deadline has passed, the result is
        /// null.
        /// </summary>
        private static EventoCategoriaPrazoModel PrecoVigente(int eventoId, int categoria)
        {
            return DataStore.List<EventoCategoriaPrazoModel>()
                .Where(p => p.EventoId == eventoId && p.Categoria == categoria && p.Prazo >= DateTime.Today)
                .OrderBy(p => p.Prazo)
                .FirstOrDefault();
        }

        /// <summary>
        /// Takes the first coupon whose code matches, ignoring case. The reason is the first check
        /// that fails: not found, outside its dates (start compared with now, end with today), used
        /// up, or another event. Quantidade 0 means no limit, and an EventoId of 0 on either side
        /// skips the event check. Utilizados is not changed here.
        /// </summary>
        private static CupomModel CupomValido(string codigo, int eventoId, out string motivo)
        {
            var cupom = DataStore.List<CupomModel>().FirstOrDefault(c => string.Equals(c.Codigo, codigo, StringComparison.OrdinalIgnoreCase));
            motivo = cupom == null ? "Cupom não encontrado!"
                : DateTime.Now < cupom.DataInicio || DateTime.Today > cupom.DataFim ? "Cupom fora do período de validade!"
                : cupom.Quantidade > 0 && cupom.Utilizados >= cupom.Quantidade ? "Cupom esgotado!"
                : cupom.EventoId > 0 && eventoId > 0 && cupom.EventoId != eventoId ? "Cupom não vale para este evento!"
                : null;
            return motivo == null ? cupom : null;
        }

        /// <summary>
        /// Token is 32 hex digits, and a missing due date means today plus 5 days. A value of 0 or
        /// less is stored as Paga with no payment row. Pass 0 for ids that aren't linked.
        /// </summary>
        private static CobrancaModel NovaCobranca(int usuarioId, decimal valor, string descricao, int inscricaoId, int anuidadeGeradaId, DateTime vencimento = default(DateTime))
        {
            return DataStore.Insert(new CobrancaModel
            {
                Token = Guid.NewGuid().ToString("N"),
                UsuarioId = usuarioId,
                Valor = valor,
                Descricao = descricao,
                InscricaoId = inscricaoId,
                AnuidadeGeradaId = anuidadeGeradaId,
                DataVencimento = vencimento == default(DateTime) ? DateTime.Today.AddDays(5) : vencimento,
                Status = valor > 0 ? "Aberta" : "Paga"
            });
        }

        /// <summary>
        /// Adds to ValorPago, so payments accumulate: Valor 100 paid 40 becomes Parcial, and a
        /// later 60 makes it Paga; overpaying also gives Paga. An unknown id returns without a
        /// payment row. Because &amp;&amp; binds tighter than ||, rows match by CobrancaId or by
        /// the charge's own link when that id is above 0. A later payment on a paid charge reruns
        /// the marking and overwrites DataPagamento.
        /// </summary>
        private void BaixarCobranca(int cobrancaId, decimal valor, DateTime data, string formaPagamento)
        {
            var cobranca = DataStore.Update<CobrancaModel>(cobrancaId, c =>
            {
                c.ValorPago += valor;
                c.DataPagamento = data;
                c.FormaPagamento = formaPagamento;
                c.Status = c.ValorPago >= c.Valor ? "Paga" : "Parcial";
            });
            if (cobranca == null)
            {
                return;
            }
            DataStore.Insert(new PagamentoModel { CobrancaId = cobrancaId, Valor = valor, Data = data, FormaPagamento = formaPagamento });
            if (cobranca.Status != "Paga")
            {
                return;
            }
            DataStore.UpdateAll<InscricaoModel>(i => i.CobrancaId == cobrancaId || i.Id == cobranca.InscricaoId && cobranca.InscricaoId > 0, i => i.Paga = true);
            DataStore.UpdateAll<AnuidadeGeradaModel>(a => a.CobrancaId == cobrancaId || a.Id == cobranca.AnuidadeGeradaId && cobranca.AnuidadeGeradaId > 0, a =>
            {
                a.Paga = true;
                a.DataPagamento = data;
            });
        }

        #endregion
    }
}
