/*
 * Report request and result shapes. Most filters derive from RelatorioInscritosModel and so carry
 * an EventoId, while others carry a year or a date range. EstatisticasModel wraps a list of
 * EstatisticaItemModel rows, each holding counts and decimal totals for one category and status.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Reports
{
    public class EstatisticaItemModel
    {
        public int Categoria { get; set; }
        public string Status { get; set; }
        public int Total { get; set; }
        public int Pagas { get; set; }
        public int Presentes { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
    }

    /// <summary>
    /// Derives from the single item, not from the list wrapper, so annuity statistics come back as
    /// one row of totals.
    /// </summary>
    public class EstatisticasAnuidadeModel : EstatisticaItemModel
    {
    }

    public class EstatisticasEventoModel : EstatisticasModel
    {
    }

    /// <summary>
    /// Filters on an inherited event and on an annuity id together.
    /// </summary>
    public class EstatisticasFilterModel : RelatorioInscritosModel
    {
        public int AnuidadeId { get; set; }
    }

    public class EstatisticasModel
    {
        public List<EstatisticaItemModel> Itens { get; set; }
    }

    public class MalaDiretaModel : RelatorioAdimplentesModel
    {
        public int Categoria { get; set; }
    }

    public class RelControleInscricoesModel : RelatorioInscritosModel
    {
    }

    public class RelDoacoesModel
    {
    }

    public class RelProblemasModel
    {
    }

    public class RelatorioAdimplentesModel
    {
        public int Ano { get; set; }
    }

    public class RelatorioCertificadosModel : RelatorioInscritosModel
    {
    }

    public class RelatorioFechamentoCaixaModel
    {
        /// <summary>
        /// Both ends are non-nullable DateTime, so a bound left unset is DateTime.MinValue.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
    }

    public class RelatorioInscritosModel
    {
        public int EventoId { get; set; }
    }

    public class RelatorioParticipantesModel : RelatorioInscritosModel
    {
    }
}
