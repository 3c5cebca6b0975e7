using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class AddAcompanhantesModel
    {
    }

    public class AddInscricaoModel
    {
    }

    public class AlterarNecessidadeSpecialModel
    {
    }

    public class AtualizaInscricoesUsuariosModel
    {
    }

    public class CertificadoModel
    {
    }

    public class CertificadoTrabalhoModel
    {
    }

    public class EventoCredencialModel
    {
    }

    public class EventoPontuacaoCnaModel
    {
    }

    public class EventoUsuarioModel
    {
    }

    public class InscricaoFiltroModel
    {
    }

    public class InscricaoLiberadaModel
    {
    }

    public class InscricaoSGEModel
    {
    }

    public class ReceberCrachaEmCasaModel
    {
    }

    public class ReceberCrachaModel
    {
    }

    public class UpdateCredenciaisModel
    {
    }

    public class UpdateModeloCertificadoModel
    {
    }

    public class UpdatePresencaModel
    {
    }

    public class UploadInscritosModel
    {
    }

    public class UploadPresencasModel
    {
    }

    public class UsuarioDadosMinimosModel
    {
    }

    public class UsuarioEventoModel
    {
    }

    public class UsuarioLiberadoEventoModel
    {
    }
}
