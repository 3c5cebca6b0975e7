using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class BaixaAvulsaModel
    {
    }

    public class BuscaCnabModel
    {
    }

    public class CnabModel
    {
    }

    public class CnabSendModel
    {
    }

    public class CobrancaUsuarioModel
    {
    }

    public class ProcessarRecebimentoBoletoModel
    {
    }

    public class RecebivelModel
    {
    }

    public class ReciboModel
    {
    }

    public class UsuarioCreditoDisponivelModel
    {
    }

    public class UsuarioCreditoUtilizadoModel
    {
    }

    public class ValorCreditoInscricaoModel
    {
    }

    public class ZerarCreditosModel
    {
    }
}
