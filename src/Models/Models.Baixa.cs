/*
 * Declares property-only models around Baixa operations: manual payment input, CNAB file upload
 * and its lines, receivables, receipt date ranges and user credit. ProcessarRecebimentoBoletoModel
 * reuses BaixaAvulsaModel's fields, and UsuarioCreditoUtilizadoModel inherits the
 * CreditoBaixaManual entity. Any change to those base types therefore changes these models too.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class BaixaAvulsaModel
    {
        public int CobrancaId { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Nullable, so the date may be omitted, while Valor always has a value and is 0 when
        /// unset.
        /// </summary>
        public DateTime? Data { get; set; }
        public string FormaPagamento { get; set; }
    }

    public class BuscaCnabModel
    {
    }

    public class CnabModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<string> Linhas { get; set; }
    }

    public class CnabSendModel
    {
        public string Nome { get; set; }
        public string Arquivo { get; set; }
    }

    public class CobrancaUsuarioModel : CobrancaModel
    {
    }

    public class ProcessarRecebimentoBoletoModel : BaixaAvulsaModel
    {
    }

    public class RecebivelModel
    {
        public int Id { get; set; }
        public int CobrancaId { get; set; }
        public decimal Valor { get; set; }
    }

    public class ReciboModel
    {
        public int CobrancaId { get; set; }
        public int UsuarioId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
    }

    public class UsuarioCreditoDisponivelModel
    {
        public int UsuarioId { get; set; }
        public decimal Valor { get; set; }
    }

    /// <summary>
    /// Inherits every member of the CreditoBaixaManual entity and adds none.
    /// </summary>
    public class UsuarioCreditoUtilizadoModel : Data.Entities.CreditoBaixaManual
    {
    }

    public class ValorCreditoInscricaoModel
    {
        public int InscricaoId { get; set; }
        public decimal Valor { get; set; }
    }

    public class ZerarCreditosModel
    {
        public int UsuarioId { get; set; }
    }
}
