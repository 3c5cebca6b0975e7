using System;
using System.Collections.Generic;

namespace SgunModels.Reports
{
    public class EstatisticasAnuidadeModel
    {
    }

    public class EstatisticasEventoModel
    {
    }

    public class EstatisticasFilterModel
    {
    }

    public class EstatisticasModel
    {
    }

    public class MalaDiretaModel
    {
    }

    public class RelControleInscricoesModel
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
    }

    public class RelatorioCertificadosModel
    {
    }

    public class RelatorioFechamentoCaixaModel
    {
    }

    public class RelatorioInscritosModel
    {
    }

    public class RelatorioParticipantesModel
    {
    }
}
