/*
 * Declares property-only models for Cobranca handling: search filters, cancellation and listing,
 * payment data for card or boleto, transaction logs, and the result of a payment attempt.
 * CobrancaModel and RetornoProcessoDePagamentoModel are partial, and the properties declared here
 * are merged into them. CobrancaNovaModel and EnderecoCobrancaModel add nothing to their base
 * types.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class BuscaAvancadaCobrancaFiltroModel
    {
        public string Busca { get; set; }
        /// <summary>
        /// Status here is one string, while BuscaAvancadaCobrancaModel.Status is a list of strings.
        /// </summary>
        public string Status { get; set; }
    }

    public class BuscaAvancadaCobrancaModel
    {
        public List<string> Status { get; set; }
    }

    public class CancelaCobrancaModel
    {
        public int CobrancaId { get; set; }
    }

    public class CobrancaFiltroModel
    {
        public int UsuarioId { get; set; }
    }

    public class CobrancaListaModel
    {
        /// <summary>
        /// Holds a whole CobrancaModel as a member rather than inheriting it, so its JSON nests the
        /// charge under Cobranca.
        /// </summary>
        public CobrancaModel Cobranca { get; set; }
        public string Nome { get; set; }
    }

    public class CobrancaNovaModel : CobrancaModel
    {
    }

    public partial class CobrancaModel
    {
        public string LinkBoleto { get; set; }
    }

    public class CobrancaUpdateModel
    {
        public UsuarioCobrancaModel Usuario { get; set; }
        public EnderecoCobrancaModel Endereco { get; set; }
    }

    public class DadosPagamentoModel
    {
        public string FormaPagamento { get; set; }
        /// <summary>
        /// PagamentoCartaoModel inherits these two fields and adds TokenCobranca.
        /// </summary>
        public string TokenCartao { get; set; }
    }

    public class EnderecoCobrancaModel : EnderecoModel
    {
    }

    public class LogTransacaoModel
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public string Operacao { get; set; }
        public string Resposta { get; set; }
    }

    public class LogTransacaoModelFiltro
    {
        public string Referencia { get; set; }
    }

    public class PagSeguroNotificationModel
    {
        public string NotificationCode { get; set; }
    }

    public class PagamentoCartaoModel : DadosPagamentoModel
    {
        public string TokenCobranca { get; set; }
    }

    public partial class RetornoProcessoDePagamentoModel
    {
        /// <summary>
        /// Defaults to false, so an instance that is never set reports failure.
        /// </summary>
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public string Token { get; set; }
        public string UrlBoleto { get; set; }
    }

    public class UpdateInscricaoModel
    {
        public int InscricaoId { get; set; }
        public string FormaPagamento { get; set; }
    }

    public class UsuarioCobrancaModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class UsuarioLiberadoBoletoModel
    {
        public int InscricaoId { get; set; }
    }
}
