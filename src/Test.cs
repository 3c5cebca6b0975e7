/*
 * Constructing Test creates a SgunService instance held only in a local.
 */
using WebServiceBusiness.Model;

namespace WebService
{
    public class Test
    {
        public Test()
        {
            SgunService service = new SgunService();
        }    
    }
}
