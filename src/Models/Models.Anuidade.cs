/*
 * Declares property-only models used around Anuidade records: filters and result lists for
 * generated entries, boleto and card beneficiary links, import and generation requests, and
 * repasse payloads in HTML or XML form. None of the types have behaviour. Several are empty
 * subclasses that reuse a parent's shape under another name. Partial declarations add properties
 * to AnuidadeGeradaModel and UsuarioModel, and to the Usuario entity in Data.Entities.
 */
using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class AnuidadeCategoriaPrazoAddModel : AnuidadeCategoriaPrazoModel { }

    public class AnuidadeGeradaFiltroModel
    {
        public int AnuidadeId { get; set; }
        /// <summary>
        /// Nullable, so unlike AnuidadeId it can hold true, false or null when no value is set.
        /// </summary>
        public bool? Paga { get; set; }
    }

    public class AnuidadeGeradaFiltroViewModel
    {
        public List<AnuidadeModel> Anuidades { get; set; }
    }

    public class BeneficiariosAnuidadeModel
    {
        public List<BeneficiariosBoletoAnuidadeModel> Boletos { get; set; }
        public List<BeneficiariosCartaoAnuidadeModel> Cartoes { get; set; }
    }

    public class BeneficiariosBoletoAnuidadeModel
    {
        public int Id { get; set; }
        public int AnuidadeId { get; set; }
        public int BeneficiarioId { get; set; }
    }

    /// <summary>
    /// Adds nothing, so a card link carries exactly the same Id, AnuidadeId and BeneficiarioId as a
    /// boleto link.
    /// </summary>
    public class BeneficiariosCartaoAnuidadeModel : BeneficiariosBoletoAnuidadeModel { }

    /// <summary>
    /// Declares no members, so an instance carries no data beyond its type.
    /// </summary>
    public class BuscaImportaAnuidadeModel
    {
    }

    public class FebrasgoModel
    {
        public string Cpf { get; set; }
        public bool Adimplente { get; set; }
    }

    public class GeraAnuidadeModel
    {
        public int AnuidadeId { get; set; }
        public int UsuarioId { get; set; }
    }

    public class ImportaAnuidadeModel
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Not initialised here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<string> Erros { get; set; }
    }

    public class ImportaAnuidadeSendModel
    {
        public string Arquivo { get; set; }
    }

    public partial class AnuidadeGeradaModel
    {
        /// <summary>
        /// Both link ids are plain int, so an absent link reads as 0 rather than null.
        /// </summary>
        public int BeneficiarioBoletoAnuidadeId { get; set; }
        public int BeneficiarioCartaoAnuidadeId { get; set; }
        public bool RepassePendente { get; set; }
        public int RepasseId { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
    }

    /// <summary>
    /// Adds nothing to AnuidadeGeradaModel, so it has every property of that partial class,
    /// including the ones declared just above.
    /// </summary>
    public class ListRepasseModel : AnuidadeGeradaModel { }

    public class ListaAnuidadeGeradaModel : AnuidadeGeradaModel { }

    public class RepasseFebrasgoHtmlModel
    {
        public string Html { get; set; }
    }

    public class RepasseFebrasgoXmlModel
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public string Url { get; set; }
    }

    public partial class UsuarioModel
    {
        /// <summary>
        /// Defaults to null rather than an empty list when not assigned.
        /// </summary>
        public List<AnuidadeGeradaModel> AnuidadesGeradas { get; set; }
    }
}

namespace Data.Entities
{
    public partial class Usuario
    {
        public bool FebrasgoAdimplente { get; set; }
        /// <summary>
        /// Nullable, unlike FebrasgoAdimplente, so a user can have no CategoriaFutura at all.
        /// </summary>
        public int? CategoriaFutura { get; set; }
    }
}
