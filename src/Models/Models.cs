/*
 * Core shapes for the web service: paging wrappers, the user model that inherits the Usuario
 * entity, and the base parts of partial models for addresses, events, category price deadlines,
 * enrollments, charges, payments, coupons, annuities, generated annuities and payees. Records
 * point to each other by plain int ids, such as InscricaoModel.CobrancaId and
 * CobrancaModel.InscricaoId, not by object references. Money is decimal and dates are DateTime,
 * nullable only for payment dates.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    /// <summary>
    /// Base of both paging forms: ListModel&lt;T&gt; adds the returned Items and a Total,
    /// ListModelWithFilter&lt;T&gt; adds a typed Filter, and both share Page, PageSize and Search.
    /// </summary>
    public class ListModel
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Search { get; set; }
    }

    public class ListModel<T> : ListModel
    {
        public List<T> Items { get; set; }
        /// <summary>
        /// Total is kept apart from Items, so it can count every match while Items holds a single
        /// page.
        /// </summary>
        public int Total { get; set; }
    }

    public class ListModelWithFilter<T> : ListModel
    {
        public T Filter { get; set; }
    }

    public partial class UsuarioModel : Data.Entities.Usuario
    {
    }

    public partial class EnderecoModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Cep { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// Principal and Cobranca are independent flags, so one address can be both.
        /// </summary>
        public bool Principal { get; set; }
        public bool Cobranca { get; set; }
    }

    public partial class EventoModel
    {
        public int Id { get; set; }
        public int AplicacaoId { get; set; }
        public string Nome { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public bool Congresso { get; set; }
        public bool InscricoesAbertas { get; set; }
        public int PontuacaoCna { get; set; }
    }

    public partial class EventoCategoriaPrazoModel
    {
        public int Id { get; set; }
        public int EventoId { get; set; }
        public int Categoria { get; set; }
        public DateTime Prazo { get; set; }
        public decimal Valor { get; set; }
    }

    public partial class InscricaoModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public int EventoId { get; set; }
        /// <summary>
        /// CobrancaModel also links back through InscricaoId, which gives two ids for the same
        /// relation.
        /// </summary>
        public int CobrancaId { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string CodigoCupom { get; set; }
        public bool Paga { get; set; }
        public bool Liberada { get; set; }
        public bool Presente { get; set; }
    }

    public partial class CobrancaModel
    {
        public int Id { get; set; }
        public string Token { get; set; }
        public int UsuarioId { get; set; }
        public int InscricaoId { get; set; }
        /// <summary>
        /// InscricaoId and AnuidadeGeradaId are plain ints, so an unset link reads as zero.
        /// </summary>
        public int AnuidadeGeradaId { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Nullable, unlike DataVencimento, so null can stand for a charge with no payment yet.
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        public string FormaPagamento { get; set; }
        public string NossoNumero { get; set; }
        public string Status { get; set; }
    }

    public partial class PagamentoModel
    {
        public int Id { get; set; }
        public int CobrancaId { get; set; }
        public decimal Valor { get; set; }
        public DateTime Data { get; set; }
        public string FormaPagamento { get; set; }
    }

    public partial class CupomModel
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public int EventoId { get; set; }
        public decimal Desconto { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public int Quantidade { get; set; }
        public int Utilizados { get; set; }
        /// <summary>
        /// Lote sits alongside QuantidadeLote, which the coupon file's partial part adds to this
        /// class.
        /// </summary>
        public int Lote { get; set; }
    }

    public partial class AnuidadeModel
    {
        public int Id { get; set; }
        public int AplicacaoId { get; set; }
        public int Ano { get; set; }
        public string Descricao { get; set; }
        public DateTime DataVencimento { get; set; }
    }

    public partial class AnuidadeCategoriaPrazoModel
    {
        public int Id { get; set; }
        public int AnuidadeId { get; set; }
        public int Categoria { get; set; }
        public DateTime Prazo { get; set; }
        public decimal Valor { get; set; }
    }

    public partial class AnuidadeGeradaModel
    {
        public int Id { get; set; }
        public int AnuidadeId { get; set; }
        public int UsuarioId { get; set; }
        public int Ano { get; set; }
        public decimal Valor { get; set; }
        public int CobrancaId { get; set; }
        public bool Paga { get; set; }
        public DateTime? DataPagamento { get; set; }
    }

    public partial class BeneficiarioBoletoModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string Banco { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public string Carteira { get; set; }
    }

    public partial class BeneficiarioCartaoModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// NumeroAfiliacao is an int, unlike the string account fields of the slip payee.
        /// </summary>
        public int NumeroAfiliacao { get; set; }
    }
}
