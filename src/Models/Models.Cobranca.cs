using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class BuscaAvancadaCobrancaFiltroModel
    {
    }

    public class BuscaAvancadaCobrancaModel
    {
    }

    public class CancelaCobrancaModel
    {
    }

    public class CobrancaFiltroModel
    {
    }

    public class CobrancaListaModel
    {
    }

    public class CobrancaNovaModel
    {
    }

    public class CobrancaUpdateModel
    {
    }

    public class DadosPagamentoModel
    {
    }

    public class EnderecoCobrancaModel
    {
    }

    public class LogTransacaoModel
    {
    }

    public class LogTransacaoModelFiltro
    {
    }

    public class PagSeguroNotificationModel
    {
    }

    public class PagamentoCartaoModel
    {
    }

    public class RetornoProcessoDePagamentoModel
    {
    }

    public class UpdateInscricaoModel
    {
    }

    public class UsuarioCobrancaModel
    {
    }

    public class UsuarioLiberadoBoletoModel
    {
    }
}
