using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class AnuidadeCategoriaPrazoAddModel
    {
    }

    public class AnuidadeGeradaFiltroModel
    {
    }

    public class AnuidadeGeradaFiltroViewModel
    {
    }

    public class BeneficiariosAnuidadeModel
    {
    }

    public class BeneficiariosBoletoAnuidadeModel
    {
    }

    public class BeneficiariosCartaoAnuidadeModel
    {
    }

    public class BuscaImportaAnuidadeModel
    {
    }

    public class FebrasgoModel
    {
    }

    public class GeraAnuidadeModel
    {
    }

    public class ImportaAnuidadeModel
    {
    }

    public class ImportaAnuidadeSendModel
    {
    }

    public class ListRepasseModel
    {
    }

    public class ListaAnuidadeGeradaModel
    {
    }

    public class RepasseFebrasgoHtmlModel
    {
    }

    public class RepasseFebrasgoXmlModel
    {
    }
}
