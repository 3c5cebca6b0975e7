/*
 * User list and document shapes. ListaUsuarioModel is the base row, with id, name, CPF, e-mail and
 * category, and it is extended for residents with pending documents and for Excel export. Other
 * classes carry a resident document upload, user notes and which ones were read, status flags,
 * counts and a document review result. A second partial part gives Usuario resident-document and
 * aggregate-membership fields.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    /// <summary>
    /// Has the same Id, Nome, Valor and Descricao as the AcaoSocial donation model, under a
    /// separate name.
    /// </summary>
    public class DoacaoLaboratorioModel : AcaoSocial.DoacaoModel
    {
    }

    public class FiltroExportarUsuarioModel : UsuarioFiltroModel
    {
    }

    public class GravaDocumentoResidenteModel
    {
        public int UsuarioId { get; set; }
        public string NomeArquivo { get; set; }
        public string Arquivo { get; set; }
    }

    /// <summary>
    /// Adds the document to the base row, and RetornoUsuariosComPendenciaModel returns a list of
    /// these.
    /// </summary>
    public class ListaResidentePendenteModel : ListaUsuarioModel
    {
        public string DocumentoResidente { get; set; }
    }

    public class ListaUsuarioModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
        public int Categoria { get; set; }
    }

    /// <summary>
    /// Inherits Id, UsuarioId and Texto, and adds the id of the note marked as read.
    /// </summary>
    public class ObservacoesLidasModel : UsuarioObservacaoModel
    {
        public int ObservacaoId { get; set; }
    }

    public class ProtocoloCadernoModel
    {
        public int Id { get; set; }
        public string Empresa { get; set; }
        public string Cnpj { get; set; }
        public string Email { get; set; }
    }

    public class RetornoUsuariosComPendenciaModel
    {
        public List<ListaResidentePendenteModel> Usuarios { get; set; }
    }

    public class UploadCategoriaModel
    {
        public string Arquivo { get; set; }
    }

    public class UsuarioEstatisticasModel
    {
        public int Inscricoes { get; set; }
        public int AnuidadesPagas { get; set; }
    }

    public class UsuarioExcelModel : ListaUsuarioModel
    {
    }

    public class UsuarioFiltroModel
    {
        /// <summary>
        /// Categoria is nullable, so a filter can leave it unset with null, while EventoId is not
        /// nullable and defaults to zero.
        /// </summary>
        public int? Categoria { get; set; }
        public string Tipo { get; set; }
        public List<int> Categorias { get; set; }
        public int EventoId { get; set; }
    }

    public class UsuarioObservacaoModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Texto { get; set; }
    }

    public class UsuarioStatusModel
    {
        public bool Socio { get; set; }
        public bool Adimplente { get; set; }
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
        public int Id { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
    }
}

namespace Data.Entities
{
    public partial class Usuario
    {
        public string DocumentoResidente { get; set; }
        public bool DocumentoAprovado { get; set; }
        public string MotivoReprovacao { get; set; }
        public bool Agregado { get; set; }
        /// <summary>
        /// AgregadoAte is nullable, while the two category fields are plain ints that read zero
        /// when never set.
        /// </summary>
        public DateTime? AgregadoAte { get; set; }
        public int CategoriaAgregado { get; set; }
        public int CategoriaAposAgregado { get; set; }
    }
}
