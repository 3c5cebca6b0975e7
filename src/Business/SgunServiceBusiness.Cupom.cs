namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using Business.Business;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    public partial class SgunServiceBusiness
    {
        #region Cupom

        public string AddCupom(CupomAddModel model)
        {
            throw new NotImplementedException();
        }

        public CupomModel GetCupomById(int model)
        {
            throw new NotImplementedException();
        }

        public CupomModel GetCupomByCode(string model)
        {
            throw new NotImplementedException();
        }

        public List<CupomModel> GetCupomByLote(CupomModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveCupom(CupomModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveLoteCupom(CupomModel model)
        {
            throw new NotImplementedException();
        }

        public string GenerateLoteCupom(CupomModel model)
        {
            throw new NotImplementedException();
        }

        public string GenerateCodigoCupom()
        {
            throw new NotImplementedException();
        }

        public ListModel<CupomItemListModel> GetAllCupom(ListModelWithFilter<CupomFiltroModel> model)
        {
            throw new NotImplementedException();
        }

        public string UpdateCupom(CupomModel model)
        {
            throw new NotImplementedException();
        }

        public string DeleteCupom(int model)
        {
            throw new NotImplementedException();
        }

        public List<Usuario> GetUsuariosCupom(int idCupom)
        {
            throw new NotImplementedException();
        }
        #endregion

        public List<InscricaoModel> GetListInscricaoByCodigoCupom(string model)
        {
            throw new NotImplementedException();
        }

        public LastLoteCupomModel GetLastLoteCupom(GelLastLoteCupomModel model)
        {
            throw new NotImplementedException();
        }

        #region ValidaCupom

        public string ValidaCupom(ValidaCupomModel model)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
