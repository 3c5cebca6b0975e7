using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class DoacaoLaboratorioModel
    {
    }

    public class FiltroExportarUsuarioModel
    {
    }

    public class GravaDocumentoResidenteModel
    {
    }

    public class ListModelWithFilter
    {
    }

    public class ListaResidentePendenteModel
    {
    }

    public class ListaUsuarioModel
    {
    }

    public class ObservacoesLidasModel
    {
    }

    public class ProtocoloCadernoModel
    {
    }

    public class RetornoUsuariosComPendenciaModel
    {
    }

    public class UploadCategoriaModel
    {
    }

    public class UsuarioEstatisticasModel
    {
    }

    public class UsuarioExcelModel
    {
    }

    public class UsuarioFiltroModel
    {
    }

    public class UsuarioObservacaoModel
    {
    }

    public class UsuarioStatusModel
    {
    }

    public class ValidacaoDocumentoModel
    {
        public int Id { get; set; }
        public string MotivoReprovacao { get; set; }
        public int UsuarioLogadoId { get; set; }
    }
}

namespace SgunModels.Models.AcaoSocial
{
    public class DoacaoModel
    {
    }
}
