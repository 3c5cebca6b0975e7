using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class ApcAtividadesInscricaoModel
    {
    }

    public class AssociadosNaoAssociadosEventoModel
    {
    }

    public class BeneficiariosCartaoEventoModel
    {
    }

    public class BeneficiariosEventoModel
    {
    }

    public class EventoApcAtividadesModelFilter
    {
    }

    public class EventoApcModel
    {
    }

    public class EventoCategoriaPrazoAddModel
    {
    }

    public class EventoFiltroModel
    {
    }

    public class GroupEventoCategoriaPrazoAddModel
    {
    }

    public class ListArquivosEventoModel
    {
    }

    public class LocalEventoAddModel
    {
    }

    public class LocalEventoMultiploUpdateModel
    {
    }

    public class ProdutoBrindeModel
    {
    }

    public class TrabalhoModel
    {
    }

    public class UsuarioAndEventoModel
    {
    }

    public class VerificaBrindeModel
    {
    }
}
