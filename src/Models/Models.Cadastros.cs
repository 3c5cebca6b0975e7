using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class AplicacaoModel
    {
    }

    public class AplicacaoServicoModel
    {
    }

    public class AssociadoModel
    {
    }

    public class AssociadoUpdateModel
    {
    }

    public class AssociadosNaoAssociadosModel
    {
    }

    public class CargoModel
    {
    }

    public class CargoUsuarioModel
    {
    }

    public class CidadeRegionalModel
    {
    }

    public class FaculdadeModel
    {
    }

    public class LerNotificacaoModel
    {
    }

    public class NaoAssociadoModel
    {
    }

    public class NotificacaoFiltroModel
    {
    }

    public class NotificacaoModel
    {
    }

    public class RegionalModel
    {
    }

    public class SendPushNotificationModel
    {
    }

    public class ServicoModel
    {
    }

    public class UsuarioCargoModel
    {
    }

    public class UsuarioMobileModel
    {
    }
}

namespace SgunModels.Reports
{
    public class RelNaoAssociadoModel
    {
    }

    public class RelUsuarioAssociadoModel
    {
    }
}
